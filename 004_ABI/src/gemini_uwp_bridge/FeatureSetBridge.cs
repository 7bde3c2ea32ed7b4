/*
 * Projects a Windows Runtime class whose work is done mostly through static methods. They get a
 * feature's configuration, read and set the current feature level, override a feature's
 * availability, check whether overrides exist and list every feature ID. Each static forwards to
 * one statics interface, fetched lazily from the class's activation factory and shared through a
 * static field. Instances come from activating the class with no arguments. They use the same
 * pointer-based equality and interface forwarding as FeatureConfig.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::WinRT;
using global::WinRT.Interop;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.FeatureSetBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IFeatureSetBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class FeatureSetBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface shared by all static methods; stays null until the first static call
        /// fetches it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics;
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity pointer for equality and hashing; comes from _inner when set, otherwise from
        /// NativeObject, which here also returns _inner.
        /// </summary>
        private System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureSetBridgePublicNonVirtuals => _inner;
        private __IFeatureSetBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates the class with no arguments and hands the result to the internal constructor,
        /// which sets _inner. Only after that can ThisPtr be read to register the wrapper.
        /// </summary>
        public FeatureSetBridge() : this(ActivationFactory<FeatureSetBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the activation factory for any interface I, reaching factory interfaces that the
        /// static methods below do not cover.
        /// </summary>
        public static I As<I>()
             => ActivationFactory<FeatureSetBridge>.AsInterface<I>();
        private static WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics()
        {
            // Fetches the statics interface from the activation factory. If threads race,
            // CompareExchange keeps the first stored reference and drops the later ones.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics, ActivationFactory<FeatureSetBridge>.As(typeof(ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods).GUID), null);
            return ___objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics;
        }
        /// <summary>
        /// Reads the cached field and only calls the Make method while it is still null.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics => ___objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics
            ?? Make___objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics();
        /// <summary>
        /// Passes the feature name to the native statics method and returns the FeatureConfig
        /// wrapper it produces.
        /// </summary>
        public static FeatureConfig GetFeatureConfig(string feature) => ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods.GetFeatureConfig(_objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics, feature);
        public static FeatureLevel FeatureLevel() => ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods.FeatureLevel(_objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics);
        public static void SetFeatureLevel(FeatureLevel featureLevel) => ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods.SetFeatureLevel(_objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics, featureLevel);
        public static bool HasAvailabilityOverrides() => ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods.HasAvailabilityOverrides(_objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics);
        /// <summary>
        /// Sends the feature ID and the availability flag to the native side; the statics reference
        /// is fetched first if this is the first static call.
        /// </summary>
        public static void OverrideAvailability(string featureID, bool availability) => ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods.OverrideAvailability(_objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics, featureID, availability);
        /// <summary>
        /// Returns the list the native statics method produces for all feature IDs.
        /// </summary>
        public static global::System.Collections.Generic.IList<string> AllFeatureIDs() => ABI.gemini_uwp_bridge.__IFeatureSetBridgeStaticsMethods.AllFeatureIDs(_objRef_global__gemini_uwp_bridge___IFeatureSetBridgeStatics);
        public static FeatureSetBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<FeatureSetBridge>.FromAbi(thisPtr);
        }
        internal FeatureSetBridge(WinRT.IObjectReference objRef)
        {
            // Wraps an existing native object by querying objRef for the public interface; no
            // registration happens on this path.
            _inner = objRef.As(typeof(__IFeatureSetBridgePublicNonVirtuals).GUID);
        }
        /// <summary>
        /// Compares native pointers, with null treated as zero, so separate wrappers over one
        /// native object are equal.
        /// </summary>
        public static bool operator ==(FeatureSetBridge x, FeatureSetBridge y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FeatureSetBridge x, FeatureSetBridge y) => !(x == y);
        public bool Equals(FeatureSetBridge other) => this == other;
        public override bool Equals(object obj) => obj is FeatureSetBridge other && this == other;
        /// <summary>
        /// Hashes the pointer that equality compares, keeping the two consistent.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Stores a new dictionary only while the field is null, so racing threads share the
            // first one created.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache
            ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic> MakeAdditionalTypeData()
        {
            // Same one-winner lazy creation, for the per-type data dictionary.
            Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, dynamic> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData
            ?? MakeAdditionalTypeData();
        bool IsOverridableInterface(in Guid iid)
        {
            // Returns false for every IID, leaving only the IInspectable test in GetInterface.
            return false;
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Other IIDs are asked of the native object; a non-negative HRESULT means ppv holds
            // the interface and the query counts as handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
