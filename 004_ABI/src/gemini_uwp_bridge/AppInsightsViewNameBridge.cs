/*
 * Wraps a native Windows Runtime object whose one call, GetGemsViewName, returns a view name
 * string. Unlike the static-only bridges, this class can be created from managed code. The public
 * constructor activates a new native instance, narrows it to the class interface and registers the
 * wrapper with the runtime's COM wrapper support. An existing native object is wrapped through
 * FromAbi instead. Every instance call, equality test and interface query goes through the single
 * stored reference.
 */
using System;
using System.Collections.Concurrent;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    internal interface __IAppInsightsViewNameBridgePublicNonVirtuals
    {
        string GetGemsViewName();
    }

    /// <summary>
    /// Names the view that app-insights data is posted for.
    /// No IDL reached the first commit; slots follow the callers' order (inferred).
    /// </summary>
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.AppInsightsViewNameBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IAppInsightsViewNameBridgePublicNonVirtuals))]
    public sealed partial class AppInsightsViewNameBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Assigned only by the internal constructor and never reassigned here. GetGemsViewName,
        /// equality, hashing and interface queries all read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppInsightsViewNameBridgePublicNonVirtuals => _inner;

        private global::gemini_uwp_bridge.__IAppInsightsViewNameBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// The this(...) chain runs first, activating a native instance and narrowing it into
        /// _inner. The body can therefore read ThisPtr from the fresh reference when it registers
        /// this wrapper for that pointer, and only then calls Init on the same reference with
        /// false.
        /// </summary>
        public AppInsightsViewNameBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AppInsightsViewNameBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.AppInsightsViewNameBridge>.AsInterface<I>();
        /// <summary>
        /// Calls the native slot through _inner, so it works on any wrapper, whether it was built
        /// by the public constructor or by FromAbi.
        /// </summary>
        public string GetGemsViewName() => global::ABI.gemini_uwp_bridge.__IAppInsightsViewNameBridgePublicNonVirtualsMethods.GetGemsViewName(_objRef_global__gemini_uwp_bridge___IAppInsightsViewNameBridgePublicNonVirtuals);
        /// <summary>
        /// A null pointer gives null, not a wrapper, so callers can pass an empty native reference
        /// through. Other pointers are wrapped by MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.AppInsightsViewNameBridge FromAbi(global::System.IntPtr thisPtr)
        {
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppInsightsViewNameBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Both the public constructor and wrapping by the runtime end here, and the query for the
        /// class interface is done once per wrapper.
        /// </summary>
        internal AppInsightsViewNameBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppInsightsViewNameBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer, and null counts as
        /// pointer zero. A wrapper made by the constructor and another wrapper around that same
        /// native object compare equal, while null against either gives false.
        /// </summary>
        public static bool operator ==(AppInsightsViewNameBridge x, AppInsightsViewNameBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(AppInsightsViewNameBridge x, AppInsightsViewNameBridge y) => !(x == y);
        public bool Equals(AppInsightsViewNameBridge other) => this == other;
        public override bool Equals(object obj) => obj is AppInsightsViewNameBridge other && this == other;
        /// <summary>
        /// Hashes the pointer used by equality, keeping hashing consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// The first dictionary stored wins. A racing thread throws its new one away and returns
        /// the stored instance.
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
        /// Returns false for every id, so no interface is kept back for a managed override.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        /// <summary>
        /// Zeroes ppv first and lets the runtime handle IInspectable. Other ids are queried on the
        /// native object, and a non-negative HRESULT means the interface was found.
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
