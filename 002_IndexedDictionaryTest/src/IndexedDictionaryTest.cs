using Microsoft.VisualStudio.TestTools.UnitTesting;
using IndexedDictionary;

namespace IndexedDictionaryTest
{
    [TestClass]
    public class IndexedDictionaryTest
    {
        public IndexedDictionaryTest()
        {
            
        }
        private TestContext testContextInstance;
        private int _addTestValue = 155;
        private string _addTestKey = "AddTestKey";

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        [TestMethod]
        public void IndexedDictionaryInitializationTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();

            int val1 = 10;
            int val2 = 20;
            int val3 = 15;
            
            dic.Add("key1",val1);
            dic.Add("key2",val2);

            // Inserting at position 1 puts "key1.5" between "key1" and "key2"; removing it by key
            // must leave "key2" back at position 1.
            dic.AddAt(1, "key1.5", val3);
            dic.Remove("key1.5");
            // After removing position 0, "key2" is the only entry and moves to position 0, so
            // lookup by key and by position must both give 20.
            dic.RemoveAt(0);

            int testVal1 = dic["key2"];
            int testVal2 = dic[0];

            Assert.AreEqual(testVal1, val2);
            Assert.AreEqual(testVal2, val2);
        }

        [TestMethod]
        public void IndexedDictionaryAddEventTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.BeforeAdd += dic_BeforeAdd;
            dic.AfterAdd += dic_AfterAdd;
            // The handlers assert inside the events, so this test fails only if an event is raised
            // with the wrong key or value; it does not fail when an event is never raised.
            dic.Add(_addTestKey, _addTestValue);
            
        }

        void dic_BeforeAdd(object sender, DictionaryBeforeEventArgs<string, int> e)
        {
            Assert.IsTrue(e.Key == _addTestKey);
            Assert.IsTrue(e.Value == _addTestValue);
        }

        void dic_AfterAdd(object sender, DictionaryEventArgs<string, int> e)
        {
            Assert.IsTrue(e.Key == _addTestKey);
            // Reading the value back through the sender checks that the entry is already stored
            // when AfterAdd is raised.
            Assert.IsTrue(((IndexedDictionary<string, int>)sender)[_addTestKey] == e.Value);
        }

        [TestMethod]
        public void IndexedDictionaryFindKeyTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            int testItemNum = 10;
            string KEY_STRING = "key";
            
            for (int i = 0; i < 100; ++i)
            {
                dic.Add(KEY_STRING + i, i * testItemNum);
            }

            for (int i = 0; i < 100; ++i)
            {
                // Positions must follow insertion order: position i holds "key" + i with value i *
                // 10.
                string key = dic.GetKeyByIndex(i);
                Assert.AreEqual(key, KEY_STRING + i);
                Assert.AreEqual(dic[key], i * testItemNum);
            }
        }

        [TestMethod]
        public void IndexedDictionaryFindIndexByKeyTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            int testItemNum = 10;
            string KEY_STRING = "key";
            
            for (int i = 0; i < 100; ++i)
            {
                dic.Add(KEY_STRING + i, i * testItemNum);
            }

            for (int testParam = 0; testParam < 100; ++testParam)
            {
                // The condition is tested against keys, and its result must be the position of the
                // one key that matches.
                int itemIndex = dic.GetIndex(s => s == KEY_STRING + testParam);
                Assert.AreEqual(dic.GetKeyByIndex(itemIndex), KEY_STRING + testParam);
                Assert.AreEqual(dic[itemIndex], testParam * testItemNum);
            }
        }
    }
}
