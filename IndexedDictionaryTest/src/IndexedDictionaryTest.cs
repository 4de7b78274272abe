/*
 * Tests, with MSTest, a dictionary whose entries can be reached both by key and by position.
 * Positions follow insertion order unless AddAt places an entry elsewhere. Each test builds its
 * own dictionary with string keys and changes it through Add, AddAt, Remove, RemoveAt, the
 * indexers and Clear, then checks the key order through the Keys helper. The event tests attach
 * handlers that record or assert, and a Before handler can cancel a change by setting Bubble to
 * false. The accessor tests wrap live objects with AttachShadow, so reads and writes of private
 * fields through a wrapper act on the wrapped instance.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using IndexedDictionary;
using System.Collections.Generic;

namespace IndexedDictionaryTest
{
    [TestClass]
    public class IndexedDictionaryTest
    {
        public IndexedDictionaryTest()
        {
            
        }
        private TestContext testContextInstance;
        /// <summary>
        /// Key and value passed to Add in the add-event test; both event handlers compare the event
        /// data against these fields.
        /// </summary>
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
            
            // After these two adds, position 0 holds key1 with 10 and position 1 holds key2 with
            // 20.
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
            // The handlers are attached before Add so that they run during it.
            dic.BeforeAdd += dic_BeforeAdd;
            dic.AfterAdd += dic_AfterAdd;
            // The handlers assert inside the events, so this test fails only if an event is raised
            // with the wrong key or value; it does not fail when an event is never raised.
            dic.Add(_addTestKey, _addTestValue);
            
        }

        void dic_BeforeAdd(object sender, DictionaryBeforeEventArgs<string, int> e)
        {
            // BeforeAdd carries both the key and the value that were passed to Add.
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
            int valueFactor = 10;
            string KEY_STRING = "key";
            
            // Builds 100 entries, key0 to key99, with values 0, 10, up to 990.
            for (int i = 0; i < 100; ++i)
            {
                dic.Add(KEY_STRING + i, i * valueFactor);
            }

            for (int i = 0; i < 100; ++i)
            {
                // Positions must follow insertion order: position i holds "key" + i with value i *
                // 10.
                string key = dic.GetKeyByIndex(i);
                // For example, i = 7 must give "key7", and looking that key up must give 70.
                Assert.AreEqual(key, KEY_STRING + i);
                Assert.AreEqual(dic[key], i * valueFactor);
            }
        }

        [TestMethod]
        public void IndexedDictionaryFindIndexByKeyTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            int valueFactor = 10;
            string KEY_STRING = "key";
            
            for (int i = 0; i < 100; ++i)
            {
                dic.Add(KEY_STRING + i, i * valueFactor);
            }

            for (int testParam = 0; testParam < 100; ++testParam)
            {
                // The condition is tested against keys, and its result must be the position of the
                // one key that matches.
                int itemIndex = dic.GetIndex(s => s == KEY_STRING + testParam);
                Assert.AreEqual(dic.GetKeyByIndex(itemIndex), KEY_STRING + testParam);
                Assert.AreEqual(dic[itemIndex], testParam * valueFactor);
            }
        }

        #region IndexedDictionary
        [TestMethod]
        public void IndexedDictionaryCreateTest()
        {
            IndexedDictionary<string, int> plain = new IndexedDictionary<string, int>();
            // The assertions show that the first argument sets ReplaceDuplicateKeys and the second
            // sets ThrowErrorOnInvalidRemove; the parameterless constructor leaves both false.
            IndexedDictionary<string, int> strict = new IndexedDictionary<string, int>(true, true);

            Assert.IsFalse(plain.ReplaceDuplicateKeys);
            Assert.IsFalse(plain.ThrowErrorOnInvalidRemove);
            Assert.IsTrue(strict.ReplaceDuplicateKeys);
            Assert.IsTrue(strict.ThrowErrorOnInvalidRemove);
            // An int key would make this[TKey] and this[int] the same call.
            Assert.ThrowsExactly<IndexedDictionaryException>(() => new IndexedDictionary<int, int>());
        }

        [TestMethod]
        public void IndexedDictionaryAddTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.Add("a", 1);
            dic.Add("c", 3);
            dic.AddAt(1, "b", 2);
            Assert.AreEqual("a,b,c", string.Join(",", Keys(dic)));
            // Without ReplaceDuplicateKeys, adding a key that already exists throws
            // ArgumentException and leaves the stored value of 1 unchanged.
            Assert.ThrowsExactly<System.ArgumentException>(() => dic.Add("a", 9));
            Assert.AreEqual(1, dic["a"]);

            IndexedDictionary<string, int> replacing = new IndexedDictionary<string, int>(true, false);
            replacing.Add("a", 1);
            replacing.Add("b", 2);
            // With replacing on, adding "a" again moves it from position 0 to the end, so a,b
            // becomes b,a and "a" now holds 9.
            replacing.Add("a", 9);
            Assert.AreEqual("b,a", string.Join(",", Keys(replacing)));
            // AddAt with an existing key moves that key to the given position and replaces its
            // value, so b,a becomes a,b and Count stays at 2.
            replacing.AddAt(0, "a", 8);
            Assert.AreEqual("a,b", string.Join(",", Keys(replacing)));
            Assert.AreEqual(8, replacing[0]);
            Assert.AreEqual(2, replacing.Count);
        }

        [TestMethod]
        public void IndexedDictionaryRemoveTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.Add("a", 1);
            dic.Add("b", 2);
            dic.Add("c", 3);
            // RemoveAt(1) drops "b". By default, removing a key that is not present does nothing
            // and throws nothing.
            dic.RemoveAt(1);
            dic.Remove("missing");
            Assert.AreEqual("a,c", string.Join(",", Keys(dic)));
            Assert.IsFalse(dic.ContainsKey("b"));
            // Removing "a" from a,c shifts "c" down from position 1 to position 0.
            dic.Remove("a");
            Assert.AreEqual("c", dic.GetKeyByIndex(0));
            Assert.AreEqual(1, dic.Count);

            IndexedDictionary<string, int> strict = new IndexedDictionary<string, int>(false, true);
            strict.Add("a", 1);
            // With ThrowErrorOnInvalidRemove, a missing key and a position past the end both
            // throw, and Count stays at 1, so nothing was removed.
            Assert.ThrowsExactly<IndexedDictionaryException>(() => strict.Remove("missing"));
            Assert.ThrowsExactly<IndexedDictionaryException>(() => strict.RemoveAt(1));
            Assert.AreEqual(1, strict.Count);
        }

        [TestMethod]
        public void IndexedDictionaryLookupTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.Add("a", 1);
            dic.Add("b", 2);
            dic["a"] = 10;
            // Both setters change an existing entry in place; position 1 is "b", so this write
            // changes the value of "b".
            dic[1] = 20;
            Assert.AreEqual(10, dic[0]);
            Assert.AreEqual(20, dic["b"]);
            // Entries come in only through Add, so keys and positions stay in step.
            Assert.ThrowsExactly<IndexedDictionaryException>(() => dic["c"] = 3);
            // The failed set added nothing.
            Assert.AreEqual(2, dic.Count);
        }

        [TestMethod]
        public void IndexedDictionaryGetIndexNoMatchTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.Add("a", 1);
            dic.Add("ab", 2);
            // GetIndex returns the first match in position order; "a" and "ab" both start with
            // "a", so the result is 0, and no match gives -1.
            Assert.AreEqual(0, dic.GetIndex(s => s.StartsWith("a")));
            Assert.AreEqual(-1, dic.GetIndex(s => s == "z"));
        }

        [TestMethod]
        public void IndexedDictionaryContainsTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.Add("a", 1);
            // Contains and ContainsKey give the same answer for a key that is present and for one
            // that is absent.
            Assert.IsTrue(dic.Contains("a"));
            Assert.IsTrue(dic.ContainsKey("a"));
            Assert.IsFalse(dic.Contains("b"));
            Assert.IsFalse(dic.ContainsKey("b"));
        }

        [TestMethod]
        public void IndexedDictionaryClearTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.Add("a", 1);
            dic.Add("b", 2);
            dic.Clear();
            Assert.AreEqual(0, dic.Count);
            // Clear also empties the positions, so even a condition that always matches finds
            // nothing.
            Assert.AreEqual(-1, dic.GetIndex(s => true));
            dic.Add("b", 3);
            // Re-adding "b" puts it at position 0 with the new value 3, which shows that the old
            // entry is gone.
            Assert.AreEqual(3, dic[0]);
        }

        [TestMethod]
        public void IndexedDictionaryEventsTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            List<string> raised = new List<string>();
            bool stop = false;
            // Each handler records its event name with the data it sees. The Before handlers set
            // Bubble to !stop, so while stop is false every change goes ahead.
            dic.BeforeAdd += (s, e) => { raised.Add("BeforeAdd " + e.Key + "=" + e.Value); e.Bubble = !stop; };
            // AfterAdd reads the value back through the dictionary, so the recorded value shows
            // that the entry is already stored.
            dic.AfterAdd += (s, e) => raised.Add("AfterAdd " + e.Key + "=" + dic[e.Key]);
            dic.BeforeRemove += (s, e) => { raised.Add("BeforeRemove " + e.Key + "=" + e.Value); e.Bubble = !stop; };
            // The recorded ContainsKey result shows that the key is already gone when AfterRemove
            // is raised.
            dic.AfterRemove += (s, e) => raised.Add("AfterRemove " + e.Key + "=" + e.Value + " " + dic.ContainsKey(e.Key));
            dic.BeforeClear += (s, e) => { raised.Add("BeforeClear"); e.Bubble = !stop; };
            // Recording Count shows that the entries are already cleared when AfterClear is
            // raised.
            dic.AfterClear += (s, e) => raised.Add("AfterClear " + dic.Count);

            dic.Add("a", 1);
            dic.Add("b", 2);
            dic.Remove("a");
            dic.Clear();
            // Each Before event comes right before its After event, in the order the calls were
            // made.
            Assert.AreEqual("BeforeAdd a=1|AfterAdd a=1|BeforeAdd b=2|AfterAdd b=2|BeforeRemove a=1|AfterRemove a=1 False|BeforeClear|AfterClear 0",
                string.Join("|", raised.ToArray()));

            // A Before handler that sets Bubble to false stops the change, and no After event follows.
            dic.Add("c", 3);
            stop = true;
            raised.Clear();
            // With stop set, the Add of "d", the RemoveAt of "c" and the Clear are all cancelled.
            // BeforeRemove is raised for RemoveAt as well, and it reports the key and value at
            // that position.
            dic.Add("d", 4);
            dic.RemoveAt(0);
            dic.Clear();
            Assert.AreEqual("BeforeAdd d=4|BeforeRemove c=3|BeforeClear", string.Join("|", raised.ToArray()));
            // Only "c", which was added before stop was set, is left.
            Assert.AreEqual("c", string.Join(",", Keys(dic)));
        }
        #endregion

        #region Accessors
        [TestMethod]
        public void IndexedDictionaryAccessorTest()
        {
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            // AttachShadow wraps the existing dictionary, so every call through acc acts on dic
            // itself.
            IndexedDictionary_Accessor<string, int> acc = IndexedDictionary_Accessor<string, int>.AttachShadow(dic);
            acc.Add("a", 1);
            // Trace: "a" is added, "b" goes in front of it, and "c" is appended, giving b,a,c. The
            // two sets then change "a" to 10 and position 0, "b", to 20.
            acc.AddAt(0, "b", 2);
            acc.Add("c", 3);
            acc["a"] = 10;
            acc[0] = 20;
            Assert.AreEqual("b,a,c", string.Join(",", Keys(dic)));
            Assert.AreEqual(20, dic["b"]);
            Assert.AreEqual(10, dic[1]);
            Assert.IsTrue(acc.Contains("a") && acc.ContainsKey("b"));
            // "c" is at position 2 in b,a,c.
            Assert.AreEqual(2, acc.GetIndex(s => s == "c"));
            acc.Remove("b");
            // Removing "b" leaves a,c, and RemoveAt(1) drops "c". m_col holds the keys in position
            // order.
            acc.RemoveAt(1);
            Assert.AreEqual("a", string.Join(",", acc.m_col.ToArray()));

            // Fields read and written through the accessor change what the dictionary does.
            acc.m_col = new List<string>(new string[] { "x" });
            // Replacing m_col changes what GetKeyByIndex returns, so lookup by position reads this
            // list. It is set back to "a" next so that it matches the stored key again.
            Assert.AreEqual("x", dic.GetKeyByIndex(0));
            acc.m_col = new List<string>(new string[] { "a" });
            Assert.IsFalse(acc.m_bReplaceDuplicateKeys || acc.ReplaceDuplicateKeys);
            acc.m_bReplaceDuplicateKeys = true;
            // ReplaceDuplicateKeys reads m_bReplaceDuplicateKeys directly, so the next Add of "a"
            // replaces the value instead of throwing, and "a" stays at position 0.
            Assert.IsTrue(dic.ReplaceDuplicateKeys);
            dic.Add("a", 5);
            Assert.AreEqual(5, dic[0]);
            acc.m_bThrowErrorOnInvalidRemove = true;
            Assert.IsTrue(acc.ThrowErrorOnInvalidRemove && acc.m_bThrowErrorOnInvalidRemove);
            // Setting m_bThrowErrorOnInvalidRemove makes removing a missing key throw, as the
            // constructor flag does.
            Assert.ThrowsExactly<IndexedDictionaryException>(() => acc.Remove("missing"));

            // An add_/remove_ pair: the handler stops the clear until it is removed.
            DictionaryBeforeClearDelegate keep = (s, e) => e.Bubble = false;
            acc.add_BeforeClear(keep);
            acc.Clear();
            // The handler cancelled the clear, so the one entry is still there.
            Assert.AreEqual(1, dic.Count);
            acc.remove_BeforeClear(keep);
            acc.Clear();
            Assert.AreEqual(0, dic.Count);

            // ValidateKeyType can be called statically through the accessor, and it rejects int
            // keys on its own, without building a dictionary.
            Assert.ThrowsExactly<IndexedDictionaryException>(() => IndexedDictionary_Accessor<int, int>.ValidateKeyType());
        }

        [TestMethod]
        public void OtherAccessorsTest()
        {
            // Setting _value through the accessor in BeforeAdd changes what Add stores.
            IndexedDictionary<string, int> dic = new IndexedDictionary<string, int>();
            dic.BeforeAdd += (s, e) => DictionaryBeforeEventArgs_Accessor<string, int>.AttachShadow(e)._value = 99;
            dic.Add("a", 1);
            Assert.AreEqual(99, dic["a"]);

            DictionaryBeforeEventArgs<string, int> before = new DictionaryBeforeEventArgs<string, int>("k", 1);
            DictionaryBeforeEventArgs_Accessor<string, int> beforeAcc = DictionaryBeforeEventArgs_Accessor<string, int>.AttachShadow(before);
            // Writes to the private fields through the accessor show up in the public Key and
            // Value properties.
            beforeAcc._key = "k2";
            beforeAcc._value = 2;
            beforeAcc.Bubble = false;
            Assert.AreEqual("k2", before.Key);
            Assert.AreEqual(2, before.Value);
            // Setting Bubble through the accessor writes _bubble, and writing _bubble back to true
            // changes what Bubble reads.
            Assert.IsFalse(before.Bubble || beforeAcc._bubble);
            beforeAcc._bubble = true;
            Assert.IsTrue(beforeAcc.Bubble);

            DictionaryBeforeClearEventArgs clear = new DictionaryBeforeClearEventArgs();
            DictionaryBeforeClearEventArgs_Accessor clearAcc = DictionaryBeforeClearEventArgs_Accessor.AttachShadow(clear);
            clearAcc._bubble = false;
            // The clear event args share the Bubble behaviour: writing _bubble is seen through
            // Bubble, and the reverse holds too.
            Assert.IsFalse(clear.Bubble || clearAcc.Bubble);
            clearAcc.Bubble = true;
            Assert.IsTrue(clear.Bubble);

            // Each delegate accessor runs its delegate through Invoke and through BeginInvoke + EndInvoke.
            int calls = 0;
            DictionaryBeforeDelegate_Accessor<string, int> beforeDel = DictionaryBeforeDelegate_Accessor<string, int>.AttachShadow(
                new DictionaryBeforeDelegate<string, int>((s, e) => calls++));
            // Each delegate accessor runs its handler twice, once through Invoke and once through
            // BeginInvoke followed by EndInvoke. EndInvoke waits for that call to finish, so the
            // counter is up to date before the assertion.
            beforeDel.Invoke(this, before);
            beforeDel.EndInvoke(beforeDel.BeginInvoke(this, before, null, null));
            DictionaryAfterDelegate_Accessor<string, int> afterDel = DictionaryAfterDelegate_Accessor<string, int>.AttachShadow(
                new DictionaryAfterDelegate<string, int>((s, e) => calls++));
            afterDel.Invoke(this, before);
            afterDel.EndInvoke(afterDel.BeginInvoke(this, before, null, null));
            DictionaryBeforeClearDelegate_Accessor beforeClearDel = DictionaryBeforeClearDelegate_Accessor.AttachShadow(
                new DictionaryBeforeClearDelegate((s, e) => calls++));
            beforeClearDel.Invoke(this, clear);
            beforeClearDel.EndInvoke(beforeClearDel.BeginInvoke(this, clear, null, null));
            DictionaryAfterClearDelegate_Accessor afterClearDel = DictionaryAfterClearDelegate_Accessor.AttachShadow(
                new DictionaryAfterClearDelegate((s, e) => calls++));
            // The after-clear delegate takes plain EventArgs, not a dictionary-specific type.
            afterClearDel.Invoke(this, System.EventArgs.Empty);
            afterClearDel.EndInvoke(afterClearDel.BeginInvoke(this, System.EventArgs.Empty, null, null));
            // Four delegates, each run twice, give 8 calls.
            Assert.AreEqual(8, calls);

            IndexedDictionaryException ex = new IndexedDictionaryException("x");
            // The accessor's Target is the same exception instance that it wraps.
            Assert.AreSame(ex, IndexedDictionaryException_Accessor.AttachShadow(ex).Target);
        }
        #endregion

        /// <summary>
        /// Returns the keys in position order by reading GetKeyByIndex from 0 to Count - 1; an
        /// empty dictionary gives an empty array, which joins to "".
        /// </summary>
        private static string[] Keys(IndexedDictionary<string, int> dic)
        {
            string[] keys = new string[dic.Count];
            for (int i = 0; i < keys.Length; ++i)
            {
                keys[i] = dic.GetKeyByIndex(i);
            }
            return keys;
        }
    }
}
