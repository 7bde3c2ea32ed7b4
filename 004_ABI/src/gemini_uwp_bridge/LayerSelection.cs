/*
 * Wraps a native Windows Runtime object in a managed LayerSelection class whose only operation,
 * bridge(), hands back a LayerSelectionBridge. The public constructor asks a single shared
 * activation factory to create the native object from a LayerBridge, wraps the returned raw
 * pointer in an object reference and then releases that raw pointer. Every call after that goes
 * through _inner, and equality and hashing compare native addresses, so two wrappers of one native
 * object are equal. Interface queries from the runtime are passed to the native object, except
 * IInspectable, which is left to the default handling.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerSelection))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LayerSelection : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<LayerSelection>
    {
        /// <summary>
        /// The single native reference for this instance; bridge(), ThisPtr, equality and interface
        /// queries all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first access by MakeQueryInterfaceCache; volatile so a thread that reads it
        /// after another has set it sees the finished dictionary.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerSelectionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals _default => null;
        /// <summary>
        /// Order matters: the native object must exist and _inner must be set before registration,
        /// because registration reads ThisPtr, which reads _inner.
        /// </summary>
        public LayerSelection(global::gemini_uwp_bridge.LayerBridge layer)
        {
            // Returns a raw pointer that this constructor owns and must release.
            global::System.IntPtr ptr = global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory.Instance.CreateInstance(layer);
            try
            {
                // The object reference holds its own count on the native object, so the raw
                // pointer can be released in the finally block even if this call throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// A zero pointer maps to null rather than to a wrapper around nothing; any other pointer
        /// is turned into a LayerSelection by the marshaling helper.
        /// </summary>
        public static LayerSelection FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<LayerSelection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing reference by querying it for the public non-virtuals interface; unlike
        /// the public constructor it does not register the object.
        /// </summary>
        internal LayerSelection(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerSelectionPublicNonVirtuals);
        }
        /// <summary>
        /// Null counts as address zero, so null == null is true, and null compared with a live
        /// wrapper is false as long as that wrapper's address is nonzero.
        /// </summary>
        public static bool operator ==(LayerSelection x, LayerSelection y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(LayerSelection x, LayerSelection y) => !(x == y);
        public bool Equals(LayerSelection other) => this == other;
        public override bool Equals(object obj) => obj is LayerSelection other && this == other;
        /// <summary>
        /// Hashes the same native address that == compares, so equal wrappers always hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores the new dictionary only if the field is still null; a thread that loses the
            // race drops its dictionary, and re-reading the field makes every caller get the one
            // that won.
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each call crosses to the native object; the result is not cached here.
        /// </summary>
        public global::gemini_uwp_bridge.LayerSelectionBridge bridge() => global::ABI.gemini_uwp_bridge.__ILayerSelectionPublicNonVirtualsMethods.bridge(_objRef_global__gemini_uwp_bridge___ILayerSelectionPublicNonVirtuals);
        /// <summary>
        /// Returns false for every IID, so GetInterface treats only IInspectable specially.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is reported NotHandled so the runtime answers it with its own default
            // handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports the IID, and ppv then
            // carries its pointer; on failure the query is reported NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___ILayerSelectionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals layer, calls slot 6 of the factory's vtable (the first method after the
            /// three IUnknown and three IInspectable slots) with this pointer, the layer's ABI
            /// pointer and an out slot, and returns the new object pointer. A failing HRESULT is
            /// thrown as an exception. The marshaler is disposed on both paths.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.LayerBridge layer)
            {
                global::WinRT.ObjectReferenceValue __layer = default;
                nint __retval = default;
                try
                {
                    __layer = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerBridge>.CreateMarshaler2(layer);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __layer.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __layer.Dispose();
                }
            }
            /// <summary>
            /// Reference to the activation factory, cast to the factory interface; set once in the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Obtains the activation factory for LayerSelection and queries it for the IID of the
            /// __ILayerSelectionFactory helper type.
            /// </summary>
            public ___ILayerSelectionFactory() => _obj = global::WinRT.ActivationFactory<LayerSelection>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ILayerSelectionFactory))));
            internal static global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Built once, when the type is first used; if activation fails there, the type
            /// initializer throws and later uses of Instance fail as well.
            /// </summary>
            private static global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory _instance = new global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory();
        }
    }
}
