namespace IndexedDictionary
{
    /// <summary>
    /// Shadows DictionaryAfterDelegate`2, which differs from the before delegate only in taking
    /// DictionaryEventArgs.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"IndexedDictionary.DictionaryAfterDelegate`2")]
    public class DictionaryAfterDelegate_Accessor<TKey, TValue> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        #region Class Constructor
        /// <summary>
        /// Initialize static properties of class DictionaryAfterDelegate_Accessor`2
        /// </summary>
        static DictionaryAfterDelegate_Accessor()
        {
            // The type is resolved by full assembly name, so this string must match the target
            // assembly the same way the other accessors do.
            string assemblyName = @"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            // The following line creates a PrivateType object using the full name of the assembly containing
            // the class this accessor is designed to access thus the private objects. The type of this object
            // specifies the class name of the target private object this accessor is going to be associated with.
            // Please note that the reference to PrivateType is resolved using the function Type.GetType(string). 
            // Thus the full assembly name is required.
            System.Type genericType = typeof(DictionaryAfterDelegate_Accessor<,>);
            System.Type genericTypeInstance = genericType.MakeGenericType(typeof(TKey), typeof(TValue));
            // Resolved once per closed generic pair, on first use of this accessor.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, GetTargetType(genericTypeInstance).FullName);
        }
        
        /// <summary>
        /// Initialize DictionaryAfterDelegate_Accessor`2 accessor for a referenced variable or underlying method of the class DictionaryAfterDelegate_Accessor`2
        /// </summary>
        public DictionaryAfterDelegate_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }

        #region Property ShadowedType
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
        /// DictionaryAfterDelegate_Accessor`2 accessor based on the returned PrivateObject
        /// </summary>
        public static DictionaryAfterDelegate_Accessor<TKey, TValue> AttachShadow(object target)
        {
            return new DictionaryAfterDelegate_Accessor<TKey, TValue>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, ShadowedType));
        }
        #endregion
        #endregion
        
        #region Function Invoke
        /// <summary>
        /// Public virtual shadow object for the method Invoke
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Invoke@2")]
        public virtual void Invoke(object sender, DictionaryEventArgs<TKey, TValue> e)
        {
            // Invoking a function of kind Public virtual void Invoke(Param0, Param1)
            System.Type[]paramTypes0 = new System.Type[2];
            object[] paramValues0 = new object[2];
            paramTypes0[0] = typeof(object);
            paramTypes0[1] = typeof(DictionaryEventArgs<TKey, TValue>);
            // The sender is unwrapped so handlers receive the real target object.
            paramValues0[0] = (sender is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)sender).Target : sender;
            paramValues0[1] = e;
            // Handlers run synchronously, in the order they were subscribed.
            m_privateObject.Invoke(@"Invoke", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function BeginInvoke
        /// <summary>
        /// Public virtual shadow object for the method BeginInvoke
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginInvoke@4")]
        public virtual System.IAsyncResult BeginInvoke(object sender, DictionaryEventArgs<TKey, TValue> e, System.AsyncCallback callback, object @object)
        {
            // Invoking a function of kind Public virtual System.IAsyncResult BeginInvoke(Param0, Param1, Param2, Param3)
            System.Type[]paramTypes0 = new System.Type[4];
            object[] paramValues0 = new object[4];
            paramTypes0[0] = typeof(object);
            paramTypes0[1] = typeof(DictionaryEventArgs<TKey, TValue>);
            paramTypes0[2] = typeof(System.AsyncCallback);
            paramTypes0[3] = typeof(object);
            paramValues0[0] = (sender is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)sender).Target : sender;
            paramValues0[1] = e;
            paramValues0[2] = callback;
            paramValues0[3] = (@object is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)@object).Target : @object;
            // As with the before delegate, this relies on .NET Framework support for asynchronous
            // delegates.
            return (System.IAsyncResult) m_privateObject.Invoke(@"BeginInvoke", paramTypes0, paramValues0);
        }
        #endregion
        
        #region Function EndInvoke
        /// <summary>
        /// Public virtual shadow object for the method EndInvoke
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"EndInvoke@1")]
        public virtual void EndInvoke(System.IAsyncResult result)
        {
            // Invoking a function of kind Public virtual void EndInvoke(Param0)
            System.Type[]paramTypes0 = new System.Type[1];
            object[] paramValues0 = new object[1];
            paramTypes0[0] = typeof(System.IAsyncResult);
            paramValues0[0] = result;
            // Pair each call with the IAsyncResult from this delegate's BeginInvoke.
            m_privateObject.Invoke(@"EndInvoke", paramTypes0, paramValues0);
            return;
        }
        #endregion
    }
}
