/*
 * Wraps a native Windows Runtime collection-change argument object carrying a collection position
 * and a collection GUID string. The public constructor goes through a nested factory singleton,
 * which marshals both arguments, calls the native factory method and returns a raw pointer that
 * the constructor wraps in _inner. The two properties read their values from the native object on
 * every access. Equality, hashing and interface queries follow the same native-pointer rules as
 * the other wrappers in this namespace.
 */
namespace gemini_uwp_bridge
{
    using global::System;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CollectionChangedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ICollectionChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class CollectionChangedArgs :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Native reference already converted to the public-non-virtuals interface; the properties,
        /// equality and hashing all read through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer used for registration and equality; both constructors set _inner before
        /// it is read.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICollectionChangedArgsPublicNonVirtuals => _inner;

        private __ICollectionChangedArgsPublicNonVirtuals _default => null;

        /// <summary>
        /// Unlike a parameterless activation, construction passes its two arguments to the nested
        /// factory's CreateInstance, which returns a raw native pointer that still has to be
        /// wrapped.
        /// </summary>
        public CollectionChangedArgs(global::gemini_uwp_bridge.BrushCollectionPosition collectionPosition, string collectionGuid)
        {
            var ____objref = global::gemini_uwp_bridge.CollectionChangedArgs.___ICollectionChangedArgsFactory.Instance.CreateInstance(collectionPosition, collectionGuid);
            try
            {
                // The raw pointer is wrapped in an object reference that becomes _inner; the
                // finally block then releases the raw pointer's own reference on every path,
                // including when wrapping throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____objref);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____objref);
            }
            // Runs only after _inner is set, because ThisPtr reads it; this lets FromAbi on the
            // same pointer find this wrapper later.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null; any other pointer is resolved to a wrapper by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.CollectionChangedArgs FromAbi(IntPtr thisPtr) => thisPtr == default ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CollectionChangedArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Used when the runtime wraps an existing native object; it only queries objRef for the
        /// public interface and does no registration.
        /// </summary>
        internal CollectionChangedArgs(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICollectionChangedArgsPublicNonVirtuals);

        /// <summary>
        /// Two wrappers are equal when their native pointers match, and null counts as pointer
        /// zero, so two nulls are equal.
        /// </summary>
        public static bool operator ==(CollectionChangedArgs x, CollectionChangedArgs y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(CollectionChangedArgs x, CollectionChangedArgs y) => !(x == y);
        public bool Equals(CollectionChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is CollectionChangedArgs other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, keeping hashing consistent with equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()             { System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        /// <summary>
        /// The cache dictionary is created on first read through a compare-exchange, so concurrent
        /// first reads agree on one instance.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()             { System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Neither property is cached: each read crosses into native code, so repeated reads in a
        /// loop each make a call.
        /// </summary>
        public string CollectionGuid => global::ABI.gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtualsMethods.get_CollectionGuid(_objRef_global__gemini_uwp_bridge___ICollectionChangedArgsPublicNonVirtuals);
        public global::gemini_uwp_bridge.BrushCollectionPosition CollectionPosition => global::ABI.gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtualsMethods.get_CollectionPosition(_objRef_global__gemini_uwp_bridge___ICollectionChangedArgsPublicNonVirtuals);
        /// <summary>
        /// Every operand is false, so this returns false for any iid; only IInspectable is declined
        /// early in GetInterface.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)         {
            return false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false ||
                false;
             } unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)         {
            // Declining IInspectable with NotHandled hands that interface to the runtime's default
            // handling rather than the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                ppv = default;
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native object; a non-negative HRESULT is success with ppv set,
            // and anything else returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___ICollectionChangedArgsFactory : global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals both arguments, calls the native factory method and returns the raw pointer
            /// the native side produced, leaving its release to the caller, which in this file is
            /// the public constructor.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.BrushCollectionPosition collectionPosition, string collectionGuid)
            {
                global::WinRT.ObjectReferenceValue __collectionPosition = default;
                nint __collectionGuid = default;
                nint __retval = default;
                try
                {
                    // The position is marshaled through MarshalInspectable and the string through
                    // MarshalString; both are released in the finally block below even when the
                    // native call fails.
                    __collectionPosition = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushCollectionPosition>.CreateMarshaler2(collectionPosition);
                    __collectionGuid = global::WinRT.MarshalString.FromManaged(collectionGuid);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the six IUnknown and IInspectable slots (0
                    // to 2 and 3 to 5), so it is this factory interface's own creation method; a
                    // failing HRESULT is thrown as an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)__this)[6](__this, __collectionPosition.GetAbi(), __collectionGuid, &__retval));
                    return __retval;
                }
                finally
                {
                    // Cleanup runs whether the call succeeded or threw, so neither marshaled
                    // argument outlives the call.
                    __collectionPosition.Dispose();
                    global::WinRT.MarshalString.DisposeAbi(__collectionGuid);
                }
            }
            /// <summary>
            /// Factory interface reference obtained once in the constructor; CreateInstance reads
            /// its native pointer on each call.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Set by the static constructor, so it exists before Instance can be read and is
            /// shared by every CollectionChangedArgs construction.
            /// </summary>
            private static ___ICollectionChangedArgsFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;
            public ___ICollectionChangedArgsFactory()
            {
                // Looks up the IID from the helper type of the factory interface and queries the
                // class's activation factory for it, so _obj points at the factory interface
                // rather than at an instance.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.CollectionChangedArgs>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsFactory))));
            }
            internal static global::gemini_uwp_bridge.CollectionChangedArgs.___ICollectionChangedArgsFactory Instance => _instance;

            WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False here, unlike the outer wrappers, which report true.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()             { System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
            /// <summary>
            /// Same lazily created, compare-exchange-published dictionaries as the outer class,
            /// held separately per factory object.
            /// </summary>
            System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()             { System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
            System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            /// <summary>
            /// The type initializer builds the one factory object that Instance returns; each
            /// CreateInstance call reuses it.
            /// </summary>
            static ___ICollectionChangedArgsFactory()
            {
                _instance = new global::gemini_uwp_bridge.CollectionChangedArgs.___ICollectionChangedArgsFactory();
            }
        }
    }
}
