namespace IndexedDictionary
{
    /// <summary>
    /// Maps this accessor to the generic type IndexedDictionary`2 by name; the arity suffix must
    /// match the target's two type parameters or no type is found. Each member reaches the target
    /// through reflection, so renaming a member in the target breaks the test only at run time.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"IndexedDictionary.IndexedDictionary`2")]
    public class IndexedDictionary_Accessor<TKey, TValue> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Shared by every instance of one closed generic accessor type; each TKey/TValue pair gets
        /// its own static field and its own static constructor run.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        #region Class Constructor
        /// <summary>
        /// Initialize static properties of class IndexedDictionary_Accessor`2
        /// </summary>
        static IndexedDictionary_Accessor()
        {
            // The full display name is needed because the type is resolved by name rather than by
            // a compile-time reference; changing the target assembly's name or version means
            // changing this string.
            string assemblyName = @"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            // The following line creates a PrivateType object using the full name of the assembly containing
            // the class this accessor is designed to access thus the private objects. The type of this object
            // specifies the class name of the target private object this accessor is going to be associated with.
            // Please note that the reference to PrivateType is resolved using the function Type.GetType(string). 
            // Thus the full assembly name is required.
            System.Type genericType = typeof(IndexedDictionary_Accessor<,>);
            // Closes the accessor over the test's TKey and TValue so GetTargetType can map it to
            // the matching closed target type, not the open generic.
            System.Type genericTypeInstance = genericType.MakeGenericType(typeof(TKey), typeof(TValue));
            // A failure here surfaces as a TypeInitializationException on first use of this closed
            // accessor type, and the type then stays unusable for the rest of the test run.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, GetTargetType(genericTypeInstance).FullName);
        }
        
        /// <summary>
        /// Initialize IndexedDictionary_Accessor`2 accessor for a referenced variable or underlying method of the class IndexedDictionary_Accessor`2
        /// </summary>
        public IndexedDictionary_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        #region Property ShadowedType
        /// <summary>
        /// Used by AttachShadow so the PrivateObject is bound to the target type rather than to the
        /// runtime type of the object passed in.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region Function AttachShadow
        /// <summary>
        /// This function calls the actual constructor of the target object and initializes 
        /// IndexedDictionary_Accessor`2 accessor based on the returned PrivateObject
        /// </summary>
        public static IndexedDictionary_Accessor<TKey, TValue> AttachShadow(object target)
        {
            // Wraps an existing target instance; no constructor of the target runs here, so the
            // object must already be of the shadowed type.
            return new IndexedDictionary_Accessor<TKey, TValue>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, ShadowedType));
        }
        #endregion
        #endregion
        
        #region Function ValidateKeyType
        /// <summary>
        /// Public shadow object for the method ValidateKeyType
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ValidateKeyType@0")]
        public static void ValidateKeyType()
        {
            // Invoking a function of kind Public static void ValidateKeyType()
            System.Type[]paramTypes0 = new System.Type[0];
            object[] paramValues0 = new object[0];
            // Static call, so it runs against the type through m_privateType and needs no
            // instance.
            m_privateType.InvokeStatic(@"ValidateKeyType", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region ReplaceDuplicateKeys
        /// <summary>
        /// Public virtual shadow object returned by calling the underlying object field/property indirectly via reflection
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ReplaceDuplicateKeys")]
        public bool ReplaceDuplicateKeys
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ReplaceDuplicateKeys@0")]
            get
            {
                // Calling the get by invoking property function of kind public bool ReplaceDuplicateKeys()
                System.Type[]paramTypes0 = new System.Type[0];
                object[] paramValues0 = new object[0];
                // The unboxing cast throws if the target property ever returns something other
                // than a bool.
                return (bool) m_privateObject.Invoke(@"get_ReplaceDuplicateKeys", paramTypes0, paramValues0);
            }
        }
        #endregion

        #region ThrowErrorOnInvalidRemove
        /// <summary>
        /// Public virtual shadow object returned by calling the underlying object field/property indirectly via reflection
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ThrowErrorOnInvalidRemove")]
        public bool ThrowErrorOnInvalidRemove
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ThrowErrorOnInvalidRemove@0")]
            get
            {
                // Calling the get by invoking property function of kind public bool ThrowErrorOnInvalidRemove()
                System.Type[]paramTypes0 = new System.Type[0];
                object[] paramValues0 = new object[0];
                return (bool) m_privateObject.Invoke(@"get_ThrowErrorOnInvalidRemove", paramTypes0, paramValues0);
            }
        }
        #endregion

        #region Function Contains
        /// <summary>
        /// Public shadow object for the method Contains
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Contains@1")]
        public bool Contains(TKey key)
        {
            // Invoking a function of kind Public bool Contains(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            // The parameter type is mapped to the target type so overload lookup matches the
            // target's signature when TKey is itself an accessor type.
            paramTypes0[0] = GetTargetType((typeof(TKey)));
            // If the key is an accessor, its wrapped target is passed instead, because the
            // reflected method expects the real object, not the shadow. A null key is not a
            // BaseShadow and is passed as null.
            paramValues0[0] = (key is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)key).Target : key;
            return (bool) m_privateObject.Invoke(@"Contains", paramTypes0, paramValues0);
        }
        #endregion
        
        #region Function Add
        /// <summary>
        /// Public virtual shadow object for the method Add
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Add@2")]
        public virtual void Add(TKey key, TValue item)
        {
            // Invoking a function of kind Public virtual void Add(Param0, Param1)
            System.Type[]paramTypes0 = new System.Type[2];
            object[] paramValues0 = new object[2];
            paramTypes0[0] = GetTargetType((typeof(TKey)));
            paramTypes0[1] = GetTargetType((typeof(TValue)));
            // Key and item are unwrapped the same way; both the types array and the values array
            // must stay in the same order as the target's parameters.
            paramValues0[0] = (key is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)key).Target : key;
            paramValues0[1] = (item is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)item).Target : item;
            m_privateObject.Invoke(@"Add", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function AddAt
        /// <summary>
        /// Public virtual shadow object for the method AddAt
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"AddAt@3")]
        public virtual void AddAt(int index, TKey key, TValue item)
        {
            // Invoking a function of kind Public virtual void AddAt(Param0, Param1, Param2)
            System.Type[]paramTypes0 = new System.Type[3];
            object[] paramValues0 = new object[3];
            // The index is passed through unchanged; any range check is left to the target method,
            // and its exceptions come back through reflection.
            paramTypes0[0] = typeof(int);
            paramTypes0[1] = GetTargetType((typeof(TKey)));
            paramTypes0[2] = GetTargetType((typeof(TValue)));
            paramValues0[0] = index;
            paramValues0[1] = (key is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)key).Target : key;
            paramValues0[2] = (item is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)item).Target : item;
            m_privateObject.Invoke(@"AddAt", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function RemoveAt
        /// <summary>
        /// Public virtual shadow object for the method RemoveAt
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"RemoveAt@1")]
        public virtual void RemoveAt(int index)
        {
            // Invoking a function of kind Public virtual void RemoveAt(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(int);
            paramValues0[0] = index;
            m_privateObject.Invoke(@"RemoveAt", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function Remove
        /// <summary>
        /// Public shadow object for the method Remove
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Remove@1")]
        public void Remove(TKey key)
        {
            // Invoking a function of kind Public void Remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = GetTargetType((typeof(TKey)));
            paramValues0[0] = (key is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)key).Target : key;
            // Whether a missing key throws depends on the target's own settings, which this call
            // does not change.
            m_privateObject.Invoke(@"Remove", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function ContainsKey
        /// <summary>
        /// Public shadow object for the method ContainsKey
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ContainsKey@1")]
        public bool ContainsKey(TKey key)
        {
            // Invoking a function of kind Public bool ContainsKey(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = GetTargetType((typeof(TKey)));
            paramValues0[0] = (key is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)key).Target : key;
            return (bool) m_privateObject.Invoke(@"ContainsKey", paramTypes0, paramValues0);
        }
        #endregion
        
        #region Function Clear
        /// <summary>
        /// Public shadow object for the method Clear
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Clear@0")]
        public void Clear()
        {
            // Invoking a function of kind Public void Clear()
            System.Type[]paramTypes0 = new System.Type[0];
            object[] paramValues0 = new object[0];
            m_privateObject.Invoke(@"Clear", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function GetIndex
        /// <summary>
        /// Public shadow object for the method GetIndex
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GetIndex@1")]
        public int GetIndex(System.Predicate<TKey> predicate)
        {
            // Invoking a function of kind Public int GetIndex(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(System.Predicate<TKey>);
            // The predicate is passed as is, with no unwrapping, so it runs against the target's
            // real keys.
            paramValues0[0] = predicate;
            // The unboxing cast requires the target to return an int; the meaning of a no-match
            // result is set by the target.
            return (int) m_privateObject.Invoke(@"GetIndex", paramTypes0, paramValues0);
        }
        #endregion
        #region Item
        /// <summary>
        /// Public shadow object field/property
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Item")]
        public TValue this[TKey key]
        {
            // Only a setter is exposed. The key indexer and the int indexer below both reach the
            // target's set_Item with two arguments, so the types array alone selects the overload.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Item@2")]
            set
            {
                // Setting the variable indirectly by calling the set property function of kind public TValue this[TKey]
                System.Type[]paramTypes0 = new System.Type[2];
                object[] paramValues0 = new object[2];
                // TKey must map to a type other than int. If TKey is int, both overloads take
                // (int, TValue) and the call cannot tell them apart.
                paramTypes0[0] = GetTargetType((typeof(TKey)));
                paramTypes0[1] = GetTargetType((typeof(TValue)));
                paramValues0[0] = (key is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)key).Target : key;
                paramValues0[1] = (value is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)value).Target : value;
                m_privateObject.Invoke(@"set_Item", paramTypes0, paramValues0);
            }
        }
        #endregion
        
        #region Item
        /// <summary>
        /// Public shadow object field/property
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Item")]
        public TValue this[int index]
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Item@2")]
            set
            {
                // Setting the variable indirectly by calling the set property function of kind public TValue this[int]
                System.Type[]paramTypes0 = new System.Type[2];
                object[] paramValues0 = new object[2];
                // typeof(int) here picks the index-based set_Item overload instead of the
                // key-based one.
                paramTypes0[0] = typeof(int);
                paramTypes0[1] = GetTargetType((typeof(TValue)));
                paramValues0[0] = index;
                paramValues0[1] = (value is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(object)value).Target : value;
                m_privateObject.Invoke(@"set_Item", paramTypes0, paramValues0);
            }
        }
        #endregion
        
        #region Function add_BeforeAdd
        /// <summary>
        /// Public shadow object for the method add_BeforeAdd
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"add_BeforeAdd@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_BeforeAdd(DictionaryBeforeDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void BeforeAdd.add(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            // The delegate is passed directly, so the handler the target receives is this same
            // instance. Removing it later needs an equal delegate, otherwise the target's handler
            // list keeps the original.
            paramTypes0[0] = typeof(DictionaryBeforeDelegate<TKey, TValue>);
            paramValues0[0] = value;
            // Calls the event's compiler-generated add accessor by name, because the target's
            // event cannot be subscribed to from outside through reflection in any other way.
            m_privateObject.Invoke(@"add_BeforeAdd", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function remove_BeforeAdd
        /// <summary>
        /// Public shadow object for the method remove_BeforeAdd
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"remove_BeforeAdd@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_BeforeAdd(DictionaryBeforeDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void BeforeAdd.remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryBeforeDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"remove_BeforeAdd", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function add_BeforeRemove
        /// <summary>
        /// Public shadow object for the method add_BeforeRemove
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"add_BeforeRemove@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_BeforeRemove(DictionaryBeforeDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void BeforeRemove.add(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryBeforeDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"add_BeforeRemove", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function remove_BeforeRemove
        /// <summary>
        /// Public shadow object for the method remove_BeforeRemove
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"remove_BeforeRemove@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_BeforeRemove(DictionaryBeforeDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void BeforeRemove.remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryBeforeDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"remove_BeforeRemove", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function add_AfterAdd
        /// <summary>
        /// Public shadow object for the method add_AfterAdd
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"add_AfterAdd@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_AfterAdd(DictionaryAfterDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void AfterAdd.add(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryAfterDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"add_AfterAdd", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function remove_AfterAdd
        /// <summary>
        /// Public shadow object for the method remove_AfterAdd
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"remove_AfterAdd@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_AfterAdd(DictionaryAfterDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void AfterAdd.remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryAfterDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"remove_AfterAdd", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function add_AfterRemove
        /// <summary>
        /// Public shadow object for the method add_AfterRemove
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"add_AfterRemove@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_AfterRemove(DictionaryAfterDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void AfterRemove.add(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryAfterDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"add_AfterRemove", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function remove_AfterRemove
        /// <summary>
        /// Public shadow object for the method remove_AfterRemove
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"remove_AfterRemove@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_AfterRemove(DictionaryAfterDelegate<TKey, TValue> value)
        {
            // Invoking a function of kind Public void AfterRemove.remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryAfterDelegate<TKey, TValue>);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"remove_AfterRemove", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function add_BeforeClear
        /// <summary>
        /// Public shadow object for the method add_BeforeClear
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"add_BeforeClear@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_BeforeClear(DictionaryBeforeClearDelegate value)
        {
            // Invoking a function of kind Public void BeforeClear.add(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            // The clear delegates are not generic, so their types need no mapping for TKey or
            // TValue.
            paramTypes0[0] = typeof(DictionaryBeforeClearDelegate);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"add_BeforeClear", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function remove_BeforeClear
        /// <summary>
        /// Public shadow object for the method remove_BeforeClear
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"remove_BeforeClear@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_BeforeClear(DictionaryBeforeClearDelegate value)
        {
            // Invoking a function of kind Public void BeforeClear.remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryBeforeClearDelegate);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"remove_BeforeClear", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function add_AfterClear
        /// <summary>
        /// Public shadow object for the method add_AfterClear
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"add_AfterClear@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void add_AfterClear(DictionaryAfterClearDelegate value)
        {
            // Invoking a function of kind Public void AfterClear.add(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryAfterClearDelegate);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"add_AfterClear", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function remove_AfterClear
        /// <summary>
        /// Public shadow object for the method remove_AfterClear
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"remove_AfterClear@1")]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public void remove_AfterClear(DictionaryAfterClearDelegate value)
        {
            // Invoking a function of kind Public void AfterClear.remove(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(DictionaryAfterClearDelegate);
            paramValues0[0] = value;
            m_privateObject.Invoke(@"remove_AfterClear", paramTypes0, paramValues0);
            return;
        }
        #endregion
        #region m_col
        /// <summary>
        /// Public virtual shadow object returned by calling the underlying object field/property indirectly via reflection
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"m_col")]
        public System.Collections.Generic.List<TKey> m_col
        {
            get
            {
                // Reads the field itself, not a copy, so changes made to the returned list change
                // the target's internal key list.
                object result = m_privateObject.GetField(@"m_col");
                System.Type wrapperType = typeof(System.Collections.Generic.List<TKey>);
                // List<TKey> never derives from BaseShadow, so this branch does not run for this
                // field and the raw list is returned.
                if (wrapperType.IsSubclassOf(typeof(Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    // For a type that does derive from BaseShadow, its static AttachShadow would
                    // wrap the raw value in an accessor.
                    System.Reflection.MethodInfo methodInfo = wrapperType.GetMethod(@"AttachShadow");
                    object[] args = new object[1];
                    args[0] = result;
                    result = methodInfo.Invoke(null, args);
                }
                return (System.Collections.Generic.List<TKey>) result;
            }
            set
            {
                // Replaces the target's list reference with no checks, so the key list can get out
                // of step with the stored values and with what the rest of the target assumes
                // about it.
                m_privateObject.SetField(@"m_col", value);
            }
        }
        #endregion
        #region m_bReplaceDuplicateKeys
        /// <summary>
        /// Public virtual shadow object returned by calling the underlying object field/property indirectly via reflection
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"m_bReplaceDuplicateKeys")]
        public bool m_bReplaceDuplicateKeys
        {
            get
            {
                // Reads the backing field directly, bypassing any logic in the public
                // ReplaceDuplicateKeys getter.
                return (bool) m_privateObject.GetField(@"m_bReplaceDuplicateKeys");
            }
            set
            {
                // Writing the field here changes target behaviour without going through any setter
                // the target may have.
                m_privateObject.SetField(@"m_bReplaceDuplicateKeys", value);
            }
        }
        #endregion
        #region m_bThrowErrorOnInvalidRemove
        /// <summary>
        /// Public virtual shadow object returned by calling the underlying object field/property indirectly via reflection
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"m_bThrowErrorOnInvalidRemove")]
        public bool m_bThrowErrorOnInvalidRemove
        {
            get
            {
                return (bool) m_privateObject.GetField(@"m_bThrowErrorOnInvalidRemove");
            }
            set
            {
                // Changes whether the target throws on an invalid remove, which lets tests check
                // both paths on a single instance.
                m_privateObject.SetField(@"m_bThrowErrorOnInvalidRemove", value);
            }
        }
        #endregion
    }
}
