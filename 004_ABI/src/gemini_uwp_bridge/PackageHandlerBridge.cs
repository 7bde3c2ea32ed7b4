/*
 * Exposes one static engine call that takes a document index, a file name and an overwrite flag
 * and returns an ErrorBridge from the native side. The call goes through the ABI statics methods
 * class with a statics reference that the class fetches from its activation factory on first use
 * and caches in a static field. Instances wrap a native object narrowed to an empty public
 * interface and offer only identity: pointer-based equality and hashing, plus interface queries
 * answered by the native object.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace gemini_uwp_bridge
{
    /// <summary>
    /// Declares no members, so an instance has nothing to call; the class's only operation is
    /// static.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IPackageHandlerBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// The static surface, whose single method returns an ErrorBridge. The class reaches it through
    /// an object reference fetched by IID, not through this interface.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IPackageHandlerBridgeStatics
    {
        global::gemini_uwp_bridge.ErrorBridge CopyToHostContainerAfterSave(int docIndex, string fileName, bool overwrite);
    }

    /// <summary>
    /// Copies an exported document into the host container after a save.
    /// No IDL reached the first commit; slots follow the callers' order (inferred).
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.PackageHandlerBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IPackageHandlerBridgePublicNonVirtuals))]
    public sealed partial class PackageHandlerBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics reference shared process-wide, null until the first call. It is volatile so that
        /// a thread reading it sees the published reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference __objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPackageHandlerBridgePublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__IPackageHandlerBridgePublicNonVirtuals _default => null;
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.PackageHandlerBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make__objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics()
        {
            // Fetches the statics interface from the activation factory and stores it only if the
            // field is still null. Under a race, both threads end up returning the single stored
            // reference.
            global::System.Threading.Interlocked.CompareExchange(ref __objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.PackageHandlerBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IPackageHandlerBridgeStatics), null);
            return __objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics;
        }
        /// <summary>
        /// Reads the cached reference and builds it on first access only.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics => __objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics ?? Make__objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics();

        /// <summary>
        /// The three arguments are passed unchanged; this side checks neither docIndex nor
        /// fileName. The ErrorBridge the native call produces is returned to the caller as is.
        /// </summary>
        public static global::gemini_uwp_bridge.ErrorBridge CopyToHostContainerAfterSave(int docIndex, string fileName, bool overwrite) => global::ABI.gemini_uwp_bridge.__IPackageHandlerBridgeStaticsMethods.CopyToHostContainerAfterSave(_objRef_global__gemini_uwp_bridge___IPackageHandlerBridgeStatics, docIndex, fileName, overwrite);
        public static global::gemini_uwp_bridge.PackageHandlerBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null. Other pointers go to MarshalInspectable for their
            // managed wrapper.
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.PackageHandlerBridge>.FromAbi(thisPtr);
        }

        internal PackageHandlerBridge(global::WinRT.IObjectReference objRef)
        {
            // Stores only the reference narrowed to the empty public interface.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IPackageHandlerBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Pointer comparison with null treated as IntPtr.Zero. For example, both sides null gives
        /// Zero == Zero, which is true, while null against a wrapper with pointer P gives false.
        /// </summary>
        public static bool operator ==(PackageHandlerBridge x, PackageHandlerBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(PackageHandlerBridge x, PackageHandlerBridge y) => !(x == y);
        public bool Equals(PackageHandlerBridge other) => this == other;
        public override bool Equals(object obj) => obj is PackageHandlerBridge other && this == other;
        /// <summary>
        /// Hash code from the same pointer that == uses, so equal wrappers collide as required.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject is _inner, so interface queries and equality work from the same reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes one dictionary per object; a dictionary built by a racing thread is thrown
            // away.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same publish-once rule for the type-data dictionary.
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so no IID is declined as overridable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Starts at zero so that NotHandled results return a null pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is never forwarded; the runtime's default handling answers it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from TryAs means success, with ppv holding the interface from
            // the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
