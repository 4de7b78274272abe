using System;
using System.Collections.Generic;

namespace IndexedDictionary
{
    #region Delegates
    /// <summary>
    /// Raised before an entry is added or removed; setting e.Bubble to false stops the change.
    /// </summary>
    public delegate void DictionaryBeforeDelegate<TKey, TValue>(object sender, DictionaryBeforeEventArgs<TKey, TValue> e);

    /// <summary>
    /// Raised after an entry was added or removed.
    /// </summary>
    public delegate void DictionaryAfterDelegate<TKey, TValue>(object sender, DictionaryEventArgs<TKey, TValue> e);

    /// <summary>
    /// Raised before the dictionary is cleared; setting e.Bubble to false stops the clear.
    /// </summary>
    public delegate void DictionaryBeforeClearDelegate(object sender, DictionaryBeforeClearEventArgs e);

    /// <summary>
    /// Raised after the dictionary was cleared.
    /// </summary>
    public delegate void DictionaryAfterClearDelegate(object sender, EventArgs e);
    #endregion

    /// <summary>
    /// A dictionary that also keeps its keys in order, so each entry is reached by key and by position.
    /// The values live in the base Dictionary; m_col holds the keys in their positions.
    /// </summary>
    public class IndexedDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        #region Fields
        private List<TKey> m_col = new List<TKey>();
        private bool m_bReplaceDuplicateKeys;
        private bool m_bThrowErrorOnInvalidRemove;
        #endregion

        #region Events
        public event DictionaryBeforeDelegate<TKey, TValue> BeforeAdd;
        public event DictionaryAfterDelegate<TKey, TValue> AfterAdd;
        public event DictionaryBeforeDelegate<TKey, TValue> BeforeRemove;
        public event DictionaryAfterDelegate<TKey, TValue> AfterRemove;
        public event DictionaryBeforeClearDelegate BeforeClear;
        public event DictionaryAfterClearDelegate AfterClear;
        #endregion

        #region Constructors
        /// <summary>
        /// A duplicate key is refused and an invalid remove is ignored.
        /// </summary>
        public IndexedDictionary() : this(false, false)
        {
        }

        /// <summary>
        /// Sets whether Add replaces an existing key and whether an invalid remove throws.
        /// </summary>
        public IndexedDictionary(bool replaceDuplicateKeys, bool throwErrorOnInvalidRemove)
        {
            ValidateKeyType();
            m_bReplaceDuplicateKeys = replaceDuplicateKeys;
            m_bThrowErrorOnInvalidRemove = throwErrorOnInvalidRemove;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Whether adding an existing key replaces its entry.
        /// </summary>
        public bool ReplaceDuplicateKeys
        {
            get { return m_bReplaceDuplicateKeys; }
        }

        /// <summary>
        /// Whether removing a missing key or position throws an IndexedDictionaryException.
        /// </summary>
        public bool ThrowErrorOnInvalidRemove
        {
            get { return m_bThrowErrorOnInvalidRemove; }
        }

        /// <summary>
        /// The value stored under a key; only an existing key may be set.
        /// </summary>
        public new TValue this[TKey key]
        {
            get { return base[key]; }
            set
            {
                if (!ContainsKey(key))
                    throw new IndexedDictionaryException("The key is not in the dictionary; use Add or AddAt.");
                base[key] = value;
            }
        }

        /// <summary>
        /// The value stored at a position.
        /// </summary>
        public TValue this[int index]
        {
            get { return base[m_col[index]]; }
            set { base[m_col[index]] = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// An int key would make this[TKey] and this[int] the same call, so it is refused.
        /// </summary>
        public static void ValidateKeyType()
        {
            if (typeof(TKey) == typeof(int))
                throw new IndexedDictionaryException("The key type may not be int, since an int indexes the positions.");
        }

        /// <summary>
        /// Adds an entry at the end.
        /// </summary>
        public new virtual void Add(TKey key, TValue item)
        {
            AddAt(m_col.Count, key, item);
        }

        /// <summary>
        /// Inserts an entry before the one now at index (at the end when index is Count).
        /// </summary>
        public virtual void AddAt(int index, TKey key, TValue item)
        {
            if (index < 0 || index > m_col.Count)
                throw new ArgumentOutOfRangeException("index");
            DictionaryBeforeEventArgs<TKey, TValue> e = new DictionaryBeforeEventArgs<TKey, TValue>(key, item);
            if (BeforeAdd != null)
                BeforeAdd(this, e);
            if (!e.Bubble)
                return;
            if (m_bReplaceDuplicateKeys && ContainsKey(e.Key))
            {
                if (m_col.IndexOf(e.Key) < index)
                    index--;
                Remove(e.Key);
            }
            base.Add(e.Key, e.Value);
            m_col.Insert(index, e.Key);
            if (AfterAdd != null)
                AfterAdd(this, new DictionaryEventArgs<TKey, TValue>(e.Key, e.Value));
        }

        /// <summary>
        /// Removes the entry with this key.
        /// </summary>
        public new void Remove(TKey key)
        {
            if (!ContainsKey(key))
            {
                if (m_bThrowErrorOnInvalidRemove)
                    throw new IndexedDictionaryException("The key to remove is not in the dictionary.");
                return;
            }
            DictionaryBeforeEventArgs<TKey, TValue> e = new DictionaryBeforeEventArgs<TKey, TValue>(key, base[key]);
            if (BeforeRemove != null)
                BeforeRemove(this, e);
            if (!e.Bubble)
                return;
            base.Remove(key);
            m_col.Remove(key);
            if (AfterRemove != null)
                AfterRemove(this, new DictionaryEventArgs<TKey, TValue>(key, e.Value));
        }

        /// <summary>
        /// Removes the entry at this position.
        /// </summary>
        public virtual void RemoveAt(int index)
        {
            if (m_bThrowErrorOnInvalidRemove && (index < 0 || index >= m_col.Count))
                throw new IndexedDictionaryException("The position to remove is out of range.");
            Remove(m_col[index]);
        }

        /// <summary>
        /// Removes every entry.
        /// </summary>
        public new void Clear()
        {
            DictionaryBeforeClearEventArgs e = new DictionaryBeforeClearEventArgs();
            if (BeforeClear != null)
                BeforeClear(this, e);
            if (!e.Bubble)
                return;
            base.Clear();
            m_col.Clear();
            if (AfterClear != null)
                AfterClear(this, EventArgs.Empty);
        }

        /// <summary>
        /// Whether an entry has this key.
        /// </summary>
        public bool Contains(TKey key)
        {
            return ContainsKey(key);
        }

        /// <summary>
        /// Whether an entry has this key.
        /// </summary>
        public new bool ContainsKey(TKey key)
        {
            return base.ContainsKey(key);
        }

        /// <summary>
        /// The first position whose key matches, or -1.
        /// </summary>
        public int GetIndex(Predicate<TKey> predicate)
        {
            return m_col.FindIndex(predicate);
        }

        /// <summary>
        /// The key at a position.
        /// </summary>
        public TKey GetKeyByIndex(int index)
        {
            return m_col[index];
        }
        #endregion
    }

    /// <summary>
    /// The key and value of the entry an event is about.
    /// </summary>
    public class DictionaryEventArgs<TKey, TValue> : EventArgs
    {
        #region Fields
        protected TKey _key;
        protected TValue _value;
        #endregion

        public DictionaryEventArgs(TKey key, TValue value)
        {
            _key = key;
            _value = value;
        }

        #region Properties
        public TKey Key
        {
            get { return _key; }
        }

        public TValue Value
        {
            get { return _value; }
        }
        #endregion
    }

    /// <summary>
    /// Event args of a change that a handler may stop by setting Bubble to false.
    /// </summary>
    public class DictionaryBeforeEventArgs<TKey, TValue> : DictionaryEventArgs<TKey, TValue>
    {
        private bool _bubble = true;

        public DictionaryBeforeEventArgs(TKey key, TValue value) : base(key, value)
        {
        }

        /// <summary>
        /// False stops the change.
        /// </summary>
        public bool Bubble
        {
            get { return _bubble; }
            set { _bubble = value; }
        }
    }

    /// <summary>
    /// Event args of a clear that a handler may stop by setting Bubble to false.
    /// </summary>
    public class DictionaryBeforeClearEventArgs : EventArgs
    {
        private bool _bubble = true;

        /// <summary>
        /// False stops the clear.
        /// </summary>
        public bool Bubble
        {
            get { return _bubble; }
            set { _bubble = value; }
        }
    }

    /// <summary>
    /// Thrown for an int key type, an invalid remove, or setting a missing key.
    /// </summary>
    public class IndexedDictionaryException : Exception
    {
        public IndexedDictionaryException(string message) : base(message)
        {
        }
    }
}
