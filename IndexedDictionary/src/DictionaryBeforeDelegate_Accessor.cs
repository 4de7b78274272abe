namespace IndexedDictionary
{
    /// <summary>
    /// Shadows the generic delegate type DictionaryBeforeDelegate`2. Its members are the
    /// runtime-provided Invoke, BeginInvoke and EndInvoke methods of the delegate.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"IndexedDictionary.DictionaryBeforeDelegate`2")]
    public class DictionaryBeforeDelegate_Accessor<TKey, TValue> : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        #region Class Constructor
        /// <summary>
        /// Initialize static properties of class DictionaryBeforeDelegate_Accessor`2
        /// </summary>
        static DictionaryBeforeDelegate_Accessor()
        {
            // The type is resolved by full assembly name, the same way as the dictionary accessor,
            // so the two strings must stay in step.
            string assemblyName = @"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            // The following line creates a PrivateType object using the full name of the assembly containing
            // the class this accessor is designed to access thus the private objects. The type of this object
            // specifies the class name of the target private object this accessor is going to be associated with.
            // Please note that the reference to PrivateType is resolved using the function Type.GetType(string). 
            // Thus the full assembly name is required.
            System.Type genericType = typeof(DictionaryBeforeDelegate_Accessor<,>);
            System.Type genericTypeInstance = genericType.MakeGenericType(typeof(TKey), typeof(TValue));
            // Each closed TKey/TValue pair resolves its own closed delegate type once, on first
            // use.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, GetTargetType(genericTypeInstance).FullName);
        }
        
        /// <summary>
        /// Initialize DictionaryBeforeDelegate_Accessor`2 accessor for a referenced variable or underlying method of the class DictionaryBeforeDelegate_Accessor`2
        /// </summary>
        public DictionaryBeforeDelegate_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// DictionaryBeforeDelegate_Accessor`2 accessor based on the returned PrivateObject
        /// </summary>
        public static DictionaryBeforeDelegate_Accessor<TKey, TValue> AttachShadow(object target)
        {
            return new DictionaryBeforeDelegate_Accessor<TKey, TValue>(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, ShadowedType));
        }
        #endregion
        #endregion
        
        #region Function Invoke
        /// <summary>
        /// Public virtual shadow object for the method Invoke
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Invoke@2")]
        public virtual void Invoke(object sender, DictionaryBeforeEventArgs<TKey, TValue> e)
        {
            // Invoking a function of kind Public virtual void Invoke(Param0, Param1)
            System.Type[]paramTypes0 = new System.Type[2];
            object[] paramValues0 = new object[2];
            paramTypes0[0] = typeof(object);
            paramTypes0[1] = typeof(DictionaryBeforeEventArgs<TKey, TValue>);
            // The sender is unwrapped so handlers see the real dictionary rather than its
            // accessor. The event args are passed through as they are.
            paramValues0[0] = (sender is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)sender).Target : sender;
            paramValues0[1] = e;
            // Runs every handler in the delegate's invocation list synchronously; an exception
            // from a handler comes back wrapped by reflection.
            m_privateObject.Invoke(@"Invoke", paramTypes0, paramValues0);
            return;
        }
        #endregion
        
        #region Function BeginInvoke
        /// <summary>
        /// Public virtual shadow object for the method BeginInvoke
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginInvoke@4")]
        public virtual System.IAsyncResult BeginInvoke(object sender, DictionaryBeforeEventArgs<TKey, TValue> e, System.AsyncCallback callback, object @object)
        {
            // Invoking a function of kind Public virtual System.IAsyncResult BeginInvoke(Param0, Param1, Param2, Param3)
            System.Type[]paramTypes0 = new System.Type[4];
            object[] paramValues0 = new object[4];
            paramTypes0[0] = typeof(object);
            paramTypes0[1] = typeof(DictionaryBeforeEventArgs<TKey, TValue>);
            paramTypes0[2] = typeof(System.AsyncCallback);
            paramTypes0[3] = typeof(object);
            paramValues0[0] = (sender is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)sender).Target : sender;
            paramValues0[1] = e;
            paramValues0[2] = callback;
            // The async state object is unwrapped the same way as the sender.
            paramValues0[3] = (@object is Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)@object).Target : @object;
            // Asynchronous delegate invocation is supported only on .NET Framework; on other
            // runtimes BeginInvoke throws PlatformNotSupportedException.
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
            // Must get the IAsyncResult returned by BeginInvoke on this same delegate; a handler's
            // exception is rethrown here.
            m_privateObject.Invoke(@"EndInvoke", paramTypes0, paramValues0);
            return;
        }
        #endregion
    }
}
