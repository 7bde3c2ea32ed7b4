/*
 * Wraps a native Windows Runtime object that is built from a DocumentBridge and exposes no members
 * of its own beyond identity and interop support. Construction passes the bridge to a shared
 * factory singleton. CreateInstance marshals the bridge, calls the factory's native method through
 * its vtable, turns a failing HRESULT into an exception and returns a raw pointer. The constructor
 * wraps that pointer in _inner, releases the raw pointer and registers the wrapper. Equality and
 * hashing compare native pointers, and the interface-query hook forwards requests other than
 * IInspectable to the native object.
 */
#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 0649
#pragma warning disable 1591

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CAIEventsConfig))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ICAIEventsConfigPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class CAIEventsConfig :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CAIEventsConfig>
    {
        /// <summary>
        /// Reference that identity and interface queries go through; each constructor assigns it
        /// before use.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// Pointer read by ==, GetHashCode and the constructor's registration, so it is only valid
        /// once _inner is set.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICAIEventsConfigPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals _default => null;
        /// <summary>
        /// The bridge is marshaled as an inspectable object for the native call.
        /// </summary>
        public CAIEventsConfig(global::gemini_uwp_bridge.DocumentBridge bridge)
        {
            nint ptr = global::gemini_uwp_bridge.CAIEventsConfig.___ICAIEventsConfigFactory.Instance.CreateInstance(bridge);
            try
            {
                // The object reference keeps its own hold, so the raw pointer can be released
                // below.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the pointer from CreateInstance on both success and failure, so each
                // construction leaves no extra native reference behind.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Placed after _inner is assigned because ThisPtr depends on it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Zero maps to null, not to an empty wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.CAIEventsConfig FromAbi(nint thisPtr) => thisPtr != (nint)0 ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CAIEventsConfig>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Queries the given reference for the public interface using an IID taken from a table,
        /// not one parsed at the call, and skips the factory and registration steps.
        /// </summary>
        internal CAIEventsConfig(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICAIEventsConfigPublicNonVirtuals);

        /// <summary>
        /// A null operand counts as pointer 0: null == null is true, and two wrappers are equal
        /// only when they share one native object.
        /// </summary>
        public static bool operator ==(CAIEventsConfig x, CAIEventsConfig y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(CAIEventsConfig x, CAIEventsConfig y) => !(x == y);
        public bool Equals(CAIEventsConfig other) => this == other;
        public override bool Equals(object obj) => obj is CAIEventsConfig other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Same lazy CompareExchange publish as the other caches: if two threads race, both get the
        /// first dictionary stored.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            return System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            return System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so GetInterface only ever declines IInspectable before trying the native
        /// object.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// A non-negative HRESULT from TryAs means success and ppv is set; otherwise the runtime
        /// handles the request itself.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed class ___ICAIEventsConfigFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Returns a raw owned pointer; the caller must release it, as the constructor does.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge bridge)
            {
                // Declared before the try block so the finally block can dispose it even when
                // marshaling throws.
                global::WinRT.ObjectReferenceValue __bridge = default;
                nint __retval = default;
                try
                {
                    __bridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(bridge);
                    // Read fresh from the factory reference on each call.
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the three IUnknown and three IInspectable
                    // slots. The call passes the marshaled bridge and an out pointer, and any
                    // failing HRESULT is thrown as an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __bridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled bridge once the native call has returned or failed.
                    __bridge.Dispose();
                }
            }
            private global::WinRT.IObjectReference _obj;

            private nint ThisPtr => _obj.ThisPtr;

            public ___ICAIEventsConfigFactory()
            {
                // The IID is derived from the factory interface's helper type and requested from
                // the class's activation factory.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.CAIEventsConfig>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ICAIEventsConfigFactory))));
            }

            /// <summary>
            /// Built during type initialization, so an activation failure there makes every later
            /// use of Instance throw.
            /// </summary>
            private static ___ICAIEventsConfigFactory _instance = new ___ICAIEventsConfigFactory();
            internal static ___ICAIEventsConfigFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the outer class, this factory reports that its native object cannot be
            /// unwrapped.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                return System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                return System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
