using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace IndexedDictionary
{
    /// <summary>
    ///Private accessor for IndexedDictionary.DictionaryBeforeClearDelegate
    ///</summary>
    [ShadowingAttribute("IndexedDictionary.DictionaryBeforeClearDelegate")]
    public class DictionaryBeforeClearDelegate_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every instance and set once in the static constructor; AttachShadow and
        /// ShadowedType depend on it being set.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Initializes a new instance of the DictionaryBeforeClearDelegate_Accessor class.
        /// </summary>
        /// <param name="privateObject"></param>
        public DictionaryBeforeClearDelegate_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
            
        }

        /// <summary>
        /// Initializes the shadowed type of the DictionaryBeforeClearDelegate_Accessor class.
        /// </summary>
        static DictionaryBeforeClearDelegate_Accessor()
        {
            // Binds by assembly display name and type name as strings, so a change to the
            // library's assembly name, version or key token, or a renamed or moved type, fails at
            // type load rather than at compile time.
            m_privateType = new PrivateType(@"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"IndexedDictionary.DictionaryBeforeClearDelegate");
        }

        /// <summary>
        /// Accessor for the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Exposes the same PrivateType used by AttachShadow, for static member access.
            get
            {
                // Set before first use by the static constructor.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow to the type
        /// </summary>
        /// <param name="target"></param>
        public static DictionaryBeforeClearDelegate_Accessor AttachShadow(object target)
        {
            // The target must be an instance of the shadowed delegate type; PrivateObject wraps it
            // so calls go through reflection.
            return new DictionaryBeforeClearDelegate_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///Invoke function
        ///</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        [ShadowingAttribute("Invoke@2")]
        public virtual void Invoke(object sender, global::IndexedDictionary.DictionaryBeforeClearEventArgs e)
        {
            m_privateObject.Invoke("Invoke", new System.Type[] {
                        typeof(object),
                        typeof(global::IndexedDictionary.DictionaryBeforeClearEventArgs)}, new object[] {
                        ((sender is BaseShadow) ? ((sender as BaseShadow).Target) : (sender)),
                        e});
        }

        /// <summary>
        ///BeginInvoke function
        ///</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        /// <param name="callback">callback</param>
        /// <param name="object">object</param>
        /// <returns>System.IAsyncResult</returns>
        [ShadowingAttribute("BeginInvoke@4")]
        public virtual global::System.IAsyncResult BeginInvoke(object sender, global::IndexedDictionary.DictionaryBeforeClearEventArgs e, global::System.AsyncCallback callback, object @object)
        {
            // The sender and state object are unwrapped when they are shadows, but the callback
            // and e are passed as given; the returned IAsyncResult is what EndInvoke expects.
            return (global::System.IAsyncResult)m_privateObject.Invoke("BeginInvoke", new System.Type[] {
                        typeof(object),
                        typeof(global::IndexedDictionary.DictionaryBeforeClearEventArgs),
                        typeof(global::System.AsyncCallback),
                        typeof(object)}, new object[] {
                        ((sender is BaseShadow) ? ((sender as BaseShadow).Target) : (sender)),
                        e,
                        callback,
                        ((@object is BaseShadow) ? ((@object as BaseShadow).Target) : (@object))});
        }

        /// <summary>
        ///EndInvoke function
        ///</summary>
        /// <param name="result">result</param>
        [ShadowingAttribute("EndInvoke@1")]
        public virtual void EndInvoke(System.IAsyncResult result)
        {
            m_privateObject.Invoke("EndInvoke", new System.Type[] {
                        typeof(System.IAsyncResult)}, new object[] {
                        result});
        }
    }

    /// <summary>
    ///Private accessor for IndexedDictionary.DictionaryAfterClearDelegate
    ///</summary>
    [ShadowingAttribute("IndexedDictionary.DictionaryAfterClearDelegate")]
    public class DictionaryAfterClearDelegate_Accessor : BaseShadow
    {
        /// <summary>
        /// One PrivateType per accessor class, set once in the static constructor below.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Initializes a new instance of the DictionaryAfterClearDelegate_Accessor class.
        /// </summary>
        /// <param name="privateObject"></param>
        public DictionaryAfterClearDelegate_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
            
        }

        /// <summary>
        /// Initializes the shadowed type of the DictionaryAfterClearDelegate_Accessor class.
        /// </summary>
        static DictionaryAfterClearDelegate_Accessor()
        {
            // Same string binding as the before-clear delegate; the assembly identity here must
            // match the one the library is built with.
            m_privateType = new PrivateType(@"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"IndexedDictionary.DictionaryAfterClearDelegate");
        }

        /// <summary>
        /// Accessor for the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Returns the instance set in the static constructor.
            get
            {
                // Set before first use by the static constructor.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow to the type
        /// </summary>
        /// <param name="target"></param>
        public static DictionaryAfterClearDelegate_Accessor AttachShadow(object target)
        {
            // Wraps an existing delegate instance; the target is not unwrapped from a BaseShadow
            // here, so pass the real delegate.
            return new DictionaryAfterClearDelegate_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///Invoke function
        ///</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        [ShadowingAttribute("Invoke@2")]
        public virtual void Invoke(object sender, global::System.EventArgs e)
        {
            m_privateObject.Invoke("Invoke", new System.Type[] {
                        typeof(object),
                        typeof(global::System.EventArgs)}, new object[] {
                        ((sender is BaseShadow) ? ((sender as BaseShadow).Target) : (sender)),
                        e});
        }

        /// <summary>
        ///BeginInvoke function
        ///</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        /// <param name="callback">callback</param>
        /// <param name="object">object</param>
        /// <returns>System.IAsyncResult</returns>
        [ShadowingAttribute("BeginInvoke@4")]
        public virtual global::System.IAsyncResult BeginInvoke(object sender, global::System.EventArgs e, global::System.AsyncCallback callback, object @object)
        {
            // Sender and state are unwrapped from shadows so the real delegate sees the underlying
            // objects; the event args are passed unchanged.
            return (global::System.IAsyncResult)m_privateObject.Invoke("BeginInvoke", new System.Type[] {
                        typeof(object),
                        typeof(global::System.EventArgs),
                        typeof(global::System.AsyncCallback),
                        typeof(object)}, new object[] {
                        ((sender is BaseShadow) ? ((sender as BaseShadow).Target) : (sender)),
                        e,
                        callback,
                        ((@object is BaseShadow) ? ((@object as BaseShadow).Target) : (@object))});
        }

        /// <summary>
        ///EndInvoke function
        ///</summary>
        /// <param name="result">result</param>
        [ShadowingAttribute("EndInvoke@1")]
        public virtual void EndInvoke(System.IAsyncResult result)
        {
            m_privateObject.Invoke("EndInvoke", new System.Type[] {
                        typeof(System.IAsyncResult)}, new object[] {
                        result});
        }
    }

    /// <summary>
    ///Private accessor for IndexedDictionary.DictionaryEventArgs`2
    ///</summary>
    /// <typeparam name="TKey">Type must match</typeparam>
    /// <typeparam name="TValue">Type must match</typeparam>
    [ShadowingAttribute("IndexedDictionary.DictionaryEventArgs`2")]
    public class DictionaryEventArgs_Accessor<TKey, TValue> : BaseShadow
    {
        /// <summary>
        /// Per closed generic type, so each TKey/TValue combination holds its own value.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Initializes a new instance of the DictionaryEventArgs_Accessor`2 class.
        /// </summary>
        /// <param name="privateObject"></param>
        public DictionaryEventArgs_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
            
        }

        /// <summary>
        /// Initializes the shadowed type of the DictionaryEventArgs_Accessor`2 class.
        /// </summary>
        static DictionaryEventArgs_Accessor()
        {
            // The target type name is derived by mapping this closed accessor type back to its
            // shadowed generic, so each TKey/TValue pair gets its own PrivateType; e.g.
            // DictionaryEventArgs_Accessor<string, int> resolves to the full name of
            // DictionaryEventArgs`2 closed over string and int.
            m_privateType = new PrivateType(@"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(DictionaryEventArgs_Accessor<,>).MakeGenericType(
                        typeof(TKey), 
                        typeof(TValue))).FullName);
        }

        /// <summary>
        /// Accessor for the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            // One PrivateType per closed generic accessor type.
            get
            {
                // Set before first use by the static constructor.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow to the type
        /// </summary>
        /// <param name="target"></param>
        public static DictionaryEventArgs_Accessor<TKey, TValue> AttachShadow(object target)
        {
            // Wraps the real event-args object; members are then reached by name through
            // reflection.
            return new DictionaryEventArgs_Accessor<TKey, TValue>(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///_value Set accessor
        ///</summary>
        [ShadowingAttribute("_value")]
        public TValue _value
        {
            // Write-only; an accessor value wrapping a BaseShadow is stored as its Target, so the
            // field receives the real object rather than the wrapper.
            set
            {
                m_privateObject.SetField("_value", ((value is BaseShadow) ? ((value as BaseShadow).Target) : (value)));
            }
        }

        /// <summary>
        ///_key Set accessor
        ///</summary>
        [ShadowingAttribute("_key")]
        public TKey _key
        {
            // Write-only, with the same unwrapping as _value; a shadow passed as key is stored as
            // its underlying object.
            set
            {
                m_privateObject.SetField("_key", ((value is BaseShadow) ? ((value as BaseShadow).Target) : (value)));
            }
        }
    }

    /// <summary>
    ///Private accessor for IndexedDictionary.DictionaryBeforeEventArgs`2
    ///</summary>
    /// <typeparam name="TKey">Type must match</typeparam>
    /// <typeparam name="TValue">Type must match</typeparam>
    [ShadowingAttribute("IndexedDictionary.DictionaryBeforeEventArgs`2")]
    public class DictionaryBeforeEventArgs_Accessor<TKey, TValue> : DictionaryEventArgs_Accessor<TKey, TValue>
    {
        /// <summary>
        /// Hides the base class field, so the base accessor's static members keep pointing at
        /// DictionaryEventArgs`2 while this class's statics point at DictionaryBeforeEventArgs`2.
        /// </summary>
        protected static new PrivateType m_privateType;
        
        /// <summary>
        /// Initializes a new instance of the DictionaryBeforeEventArgs_Accessor`2 class.
        /// </summary>
        /// <param name="privateObject"></param>
        public DictionaryBeforeEventArgs_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
            
        }

        /// <summary>
        /// Initializes the shadowed type of the DictionaryBeforeEventArgs_Accessor`2 class.
        /// </summary>
        static DictionaryBeforeEventArgs_Accessor()
        {
            // Same derivation as the base accessor, but against
            // DictionaryBeforeEventArgs_Accessor<,>, so this static field names the derived
            // shadowed type rather than the base one.
            m_privateType = new PrivateType(@"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", BaseShadow.GetTargetType(typeof(DictionaryBeforeEventArgs_Accessor<,>).MakeGenericType(
                        typeof(TKey), 
                        typeof(TValue))).FullName);
        }

        /// <summary>
        /// Accessor for the type
        /// </summary>
        public static new PrivateType ShadowedType
        {
            // Hides the base property, so this returns the DictionaryBeforeEventArgs`2 type, not
            // the base event-args type.
            get
            {
                // Returns this class's hiding field, not the base one.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow to the type
        /// </summary>
        /// <param name="target"></param>
        public static new DictionaryBeforeEventArgs_Accessor<TKey, TValue> AttachShadow(object target)
        {
            // The PrivateObject is built with this class's own type, so members reached through it
            // resolve against DictionaryBeforeEventArgs`2; calling the base AttachShadow instead
            // would bind to the base type.
            return new DictionaryBeforeEventArgs_Accessor<TKey, TValue>(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///Bubble Get and Set accessor
        ///</summary>
        [ShadowingAttribute("Bubble")]
        public bool Bubble
        {
            // Goes through the property's getter method, so any logic in get_Bubble runs, unlike
            // reading _bubble directly.
            [ShadowingAttribute("get_Bubble@0")]
            get
            {
                // Empty type and argument arrays select the parameterless getter overload.
                return (bool)m_privateObject.Invoke("get_Bubble", new System.Type[0], new object[0]);
            }
            // Calls the setter method by name, so any checks in set_Bubble apply.
            [ShadowingAttribute("set_Bubble@1")]
            set
            {
                m_privateObject.Invoke("set_Bubble", new System.Type[] {
                            typeof(bool)}, new object[] {
                            value});
            }
        }

        /// <summary>
        ///_bubble Get and Set accessor
        ///</summary>
        [ShadowingAttribute("_bubble")]
        public bool _bubble
        {
            // Reads the backing field directly, bypassing the Bubble property.
            get
            {
                // The cast assumes the field is a bool; a different field type throws
                // InvalidCastException here.
                return (bool)m_privateObject.GetField("_bubble");
            }
            // Writes the field directly, skipping whatever set_Bubble does.
            set
            {
                m_privateObject.SetField("_bubble", value);
            }
        }
    }

    /// <summary>
    ///Private accessor for IndexedDictionary.DictionaryBeforeClearEventArgs
    ///</summary>
    [ShadowingAttribute("IndexedDictionary.DictionaryBeforeClearEventArgs")]
    public class DictionaryBeforeClearEventArgs_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once in the static constructor and used to wrap any target passed to AttachShadow.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Initializes a new instance of the DictionaryBeforeClearEventArgs_Accessor class.
        /// </summary>
        /// <param name="privateObject"></param>
        public DictionaryBeforeClearEventArgs_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
            
        }

        /// <summary>
        /// Initializes the shadowed type of the DictionaryBeforeClearEventArgs_Accessor class.
        /// </summary>
        static DictionaryBeforeClearEventArgs_Accessor()
        {
            // Type is found by name only; renaming DictionaryBeforeClearEventArgs in the library
            // breaks this accessor at run time.
            m_privateType = new PrivateType(@"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"IndexedDictionary.DictionaryBeforeClearEventArgs");
        }

        /// <summary>
        /// Accessor for the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Returns the type bound in the static constructor.
            get
            {
                // Set before first use by the static constructor.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow to the type
        /// </summary>
        /// <param name="target"></param>
        public static DictionaryBeforeClearEventArgs_Accessor AttachShadow(object target)
        {
            // The target must be a DictionaryBeforeClearEventArgs instance.
            return new DictionaryBeforeClearEventArgs_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        ///Bubble Get and Set accessor
        ///</summary>
        [ShadowingAttribute("Bubble")]
        public bool Bubble
        {
            // Runs the real getter, unlike the _bubble accessor below which reads the field.
            [ShadowingAttribute("get_Bubble@0")]
            get
            {
                // Empty arrays pick the parameterless getter.
                return (bool)m_privateObject.Invoke("get_Bubble", new System.Type[0], new object[0]);
            }
            // Invokes the setter method by name with a single bool argument.
            [ShadowingAttribute("set_Bubble@1")]
            set
            {
                m_privateObject.Invoke("set_Bubble", new System.Type[] {
                            typeof(bool)}, new object[] {
                            value});
            }
        }

        /// <summary>
        ///_bubble Get and Set accessor
        ///</summary>
        [ShadowingAttribute("_bubble")]
        public bool _bubble
        {
            // Direct field read, bypassing the Bubble property.
            get
            {
                // Cast fails if the field is not a bool.
                return (bool)m_privateObject.GetField("_bubble");
            }
            // Direct field write, skipping the property setter.
            set
            {
                m_privateObject.SetField("_bubble", value);
            }
        }
    }

    /// <summary>
    ///Private accessor for IndexedDictionary.IndexedDictionaryException
    ///</summary>
    [ShadowingAttribute("IndexedDictionary.IndexedDictionaryException")]
    public class IndexedDictionaryException_Accessor : BaseShadow
    {
        /// <summary>
        /// Set once in the static constructor below.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Initializes a new instance of the IndexedDictionaryException_Accessor class.
        /// </summary>
        /// <param name="privateObject"></param>
        public IndexedDictionaryException_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
            
        }

        /// <summary>
        /// Initializes the shadowed type of the IndexedDictionaryException_Accessor class.
        /// </summary>
        static IndexedDictionaryException_Accessor()
        {
            // Only the type is shadowed here; no members of the exception are exposed through this
            // accessor.
            m_privateType = new PrivateType(@"IndexedDictionary, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", @"IndexedDictionary.IndexedDictionaryException");
        }

        /// <summary>
        /// Accessor for the type
        /// </summary>
        public static PrivateType ShadowedType
        {
            // Returns the type bound in the static constructor.
            get
            {
                // Set before first use by the static constructor.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow to the type
        /// </summary>
        /// <param name="target"></param>
        public static IndexedDictionaryException_Accessor AttachShadow(object target)
        {
            // Wraps an existing exception instance of the shadowed type.
            return new IndexedDictionaryException_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
