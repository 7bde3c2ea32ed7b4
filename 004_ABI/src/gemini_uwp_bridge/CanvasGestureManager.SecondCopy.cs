/*
 * Wraps a native Windows Runtime gesture-manager object that has no public constructor: instances
 * come only from FromAbi or from the internal constructor wrapping a reference that already
 * exists. Only identity and interop support are provided. Equality and hashing compare the native
 * pointer held through _inner. Lazily built caches for interface queries and extra type data are
 * handed to the runtime through IWinRTObject. Interface requests other than IInspectable are
 * forwarded to the native object.
 */
#pragma warning disable 0108
#pragma warning disable 0169
#pragma warning disable 0649
#pragma warning disable 1591

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.CanvasGestureManager))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ICanvasGestureManagerPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed class CanvasGestureManager :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<CanvasGestureManager>
    {
        /// <summary>
        /// Set by the internal constructor; identity and interface queries go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;

        /// <summary>
        /// The pointer that ==, Equals and GetHashCode compare.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICanvasGestureManagerPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals _default => null;
        /// <summary>
        /// A zero pointer yields null; any other pointer goes through the runtime's inspectable
        /// marshaling.
        /// </summary>
        public static global::gemini_uwp_bridge.CanvasGestureManager FromAbi(nint thisPtr) => thisPtr != (nint)0 ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CanvasGestureManager>.FromAbi(thisPtr) : null;
        /// <summary>
        /// Narrows the incoming reference to the interface named by the Guid built here, so _inner
        /// holds that interface.
        /// </summary>
        internal CanvasGestureManager(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid(wy.cva()));

        /// <summary>
        /// Treats null as pointer 0, so two nulls are equal and null never equals a live wrapper;
        /// distinct managed wrappers over one native object compare equal.
        /// </summary>
        public static bool operator ==(CanvasGestureManager x, CanvasGestureManager y) => (x?.ThisPtr ?? (nint)0) == (y?.ThisPtr ?? (nint)0);
        public static bool operator !=(CanvasGestureManager x, CanvasGestureManager y) => !(x == y);
        public bool Equals(CanvasGestureManager other) => this == other;
        public override bool Equals(object obj) => obj is CanvasGestureManager other && this == other;
        /// <summary>
        /// Matches ==, so wrappers that compare equal share a hash.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Published once with CompareExchange: racing first callers all receive the first
        /// dictionary stored, and the losers' dictionaries are dropped.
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
        /// Always false, so only the IInspectable check can decline a request early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv;
            // otherwise the request falls through as unhandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
