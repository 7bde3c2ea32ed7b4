/*
 * Wraps a Windows Runtime class so managed code can create instances of it and call its static
 * members. Each static call fetches a statics interface from the activation factory once, caches
 * it in a static field, and passes it with any arguments to the ABI helper methods, which return
 * the native result. An instance holds one object reference, `_inner`, narrowed to the
 * public-non-virtuals interface. Identity, equality and hashing all come from that reference's
 * native pointer. Two per-instance dictionaries are created lazily and published with
 * `Interlocked.CompareExchange`, so concurrent first callers end up sharing one dictionary.
 */
using WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AppDataConstantsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IAppDataConstantsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class AppDataConstantsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the cached statics reference. It is volatile so a value published by one thread is
        /// visible to other threads without a lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics;
        /// <summary>
        /// Per-instance cache keyed by type handle. It stays null until `QueryInterfaceCache` is
        /// first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The reference every instance call forwards to. Only the internal constructor assigns it,
        /// narrowed to the public-non-virtuals interface.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The raw native pointer. Registration, `==`, `!=`, `Equals` and `GetHashCode` all rely on
        /// it.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is object)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgePublicNonVirtuals => _inner;
        private __IAppDataConstantsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a native instance as a plain IUnknown reference. It then chains to the
        /// internal constructor, which narrows the reference and sets `_inner` before the body
        /// below runs.
        /// </summary>
        public AppDataConstantsBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<AppDataConstantsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Ties this managed wrapper to its native pointer in the ComWrappers support layer.
            // This needs `_inner` already set, which the chained constructor guarantees.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the activation factory itself, not any instance, for interface `I`.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<AppDataConstantsBridge>.AsInterface<I>();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics()
        {
            // Stores the new reference only if the field is still null. If two threads race, the
            // loser's reference is dropped, and both return the winner's value read back from the
            // field.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics, global::WinRT.ActivationFactory<AppDataConstantsBridge>.As(global::System.Guid.Parse("df8171da-31b0-577e-85a8-417e7ee2d91b")), null);
            return ___objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics;
        }

        /// <summary>
        /// Fast path: after the first call the cached field is non-null, so `Make...` is skipped.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics();
        /// <summary>
        /// Passes `displayScale` through unchanged. The zoom value itself is computed on the native
        /// side.
        /// </summary>
        public static float canvasMinimumZoom(float displayScale)
        {
            return global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgeStaticsMethods.canvasMinimumZoom(_objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics, displayScale);
        }
        /// <summary>
        /// Uses the same cached statics reference as `canvasMinimumZoom`, with the same argument
        /// passing.
        /// </summary>
        public static float canvasMaximumZoom(float displayScale)
        {
            return global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgeStaticsMethods.canvasMaximumZoom(_objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics, displayScale);
        }
        /// <summary>
        /// The members from here down take no arguments and only return the native value.
        /// </summary>
        public static uint maximumImageSize()
        {
            return global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgeStaticsMethods.maximumImageSize(_objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics);
        }
        public static float minimumAdditionalSpaceRequested()
        {
            return global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgeStaticsMethods.minimumAdditionalSpaceRequested(_objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics);
        }
        public static uint fullSaveDialogShowCount()
        {
            return global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgeStaticsMethods.fullSaveDialogShowCount(_objRef_global__gemini_uwp_bridge___IAppDataConstantsBridgeStatics);
        }
        /// <summary>
        /// A zero pointer yields null rather than a wrapper around nothing.
        /// </summary>
        public static global::gemini_uwp_bridge.AppDataConstantsBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (global::gemini_uwp_bridge.AppDataConstantsBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppDataConstantsBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows `objRef` to the public-non-virtuals interface by its IID. All later instance
        /// calls go through the result.
        /// </summary>
        internal AppDataConstantsBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppDataConstantsBridgePublicNonVirtuals);
        /// <summary>
        /// Treats null as a zero pointer. For example, two nulls compare equal, while null compared
        /// with a live wrapper is unequal because that wrapper's pointer is non-zero.
        /// </summary>
        public static bool operator ==(AppDataConstantsBridge x, AppDataConstantsBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(AppDataConstantsBridge x, AppDataConstantsBridge y) => !(x == y);
        public bool Equals(AppDataConstantsBridge other) => this == other;
        public override bool Equals(object obj) => obj is AppDataConstantsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer `==` compares, so equal wrappers produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Uses the same publish-once pattern as the statics field. A dictionary built by a
            // losing thread is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns false for every IID, so no interface is routed to a managed override.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Handles COM QueryInterface requests for this wrapper. `ppv` starts as zero so callers
        /// see a null pointer on every NotHandled path.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime's default handling answers it instead
            // of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Every other IID is forwarded to the native reference. A non-negative HRESULT counts
            // as success, and `ppv` then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
