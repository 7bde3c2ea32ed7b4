/*
 * Wraps a native platform service that is reached through the static Instance call and then asked
 * to show the share UI for a file path. Instance goes through the class's statics interface,
 * fetched from the activation factory on first use and cached in a static field shared across
 * threads. The returned wrapper then calls ShowFileShareSmoke through its own stored reference.
 * The type lives in the Platform namespace, but its interface ids come from the gemini_uwp_bridge
 * id table.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace Platform
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IFxAppServicePublicNonVirtuals
    {
        void ShowFileShareSmoke(string filePath);
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IFxAppServiceStatics
    {
        global::Platform.FxAppService Instance();
    }

    /// <summary>
    /// The platform app service; shows the share UI for an exported file.
    /// No IDL reached the first commit; slots follow the callers' order (inferred).
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.Platform.FxAppService))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::Platform.__IFxAppServicePublicNonVirtuals))]
    public sealed partial class FxAppService : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Null until Instance is first called, then reused by every later call. It is never
        /// cleared in this class.
        /// </summary>
        private static volatile global::WinRT.IObjectReference __objRef_global__Platform___IFxAppServiceStatics;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Set by the internal constructor when the runtime wraps the object that Instance returns.
        /// ShowFileShareSmoke and the identity members use it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__Platform___IFxAppServicePublicNonVirtuals => _inner;

        private global::Platform.__IFxAppServicePublicNonVirtuals _default => null;
        public static I As<I>() => global::WinRT.ActivationFactory<global::Platform.FxAppService>.AsInterface<I>();
        /// <summary>
        /// CompareExchange keeps the first stored reference. A thread that loses a race drops its
        /// own lookup and returns the stored one.
        /// </summary>
        private static global::WinRT.IObjectReference Make__objRef_global__Platform___IFxAppServiceStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref __objRef_global__Platform___IFxAppServiceStatics, global::WinRT.ActivationFactory<global::Platform.FxAppService>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFxAppServiceStatics), null);
            return __objRef_global__Platform___IFxAppServiceStatics;
        }
        /// <summary>
        /// A set field skips the lookup, so only first calls reach the factory.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__Platform___IFxAppServiceStatics => __objRef_global__Platform___IFxAppServiceStatics ?? Make__objRef_global__Platform___IFxAppServiceStatics();

        /// <summary>
        /// Returns a wrapper for the object the native side hands back. Equality compares native
        /// pointers, so two results wrapping the same native object compare equal.
        /// </summary>
        public static global::Platform.FxAppService Instance() => global::ABI.Platform.__IFxAppServiceStaticsMethods.Instance(_objRef_global__Platform___IFxAppServiceStatics);
        /// <summary>
        /// An instance method, so the caller must first get a wrapper, typically from Instance. The
        /// path is passed to the native slot without any check on this side.
        /// </summary>
        public void ShowFileShareSmoke(string filePath) => global::ABI.Platform.__IFxAppServicePublicNonVirtualsMethods.ShowFileShareSmoke(_objRef_global__Platform___IFxAppServicePublicNonVirtuals, filePath);
        /// <summary>
        /// A zero pointer gives null. Other pointers go to MarshalInspectable for wrapping.
        /// </summary>
        public static global::Platform.FxAppService FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::Platform.FxAppService>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to the service's class interface. ShowFileShareSmoke is then
        /// called through that reference.
        /// </summary>
        internal FxAppService(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFxAppServicePublicNonVirtuals);
        }

        /// <summary>
        /// Equal when both sides wrap the same native pointer, with null mapped to zero. Two
        /// separate Instance results over one native object are therefore equal.
        /// </summary>
        public static bool operator ==(FxAppService x, FxAppService y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(FxAppService x, FxAppService y) => !(x == y);
        public bool Equals(FxAppService other) => this == other;
        public override bool Equals(object obj) => obj is FxAppService other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates a cache only while none is stored. Concurrent first calls all end up with the
        /// single stored dictionary.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns false for any id, so no query is routed to a managed override.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        /// <summary>
        /// IInspectable is declined so the runtime serves it. Other ids are asked of the native
        /// object, and a non-negative HRESULT marks them Handled with ppv set.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
