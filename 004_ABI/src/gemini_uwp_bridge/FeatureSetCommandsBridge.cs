/*
 * Projects a Windows Runtime class whose two static methods set the feature level and override one
 * feature's availability. Both forward to a statics interface that is fetched lazily from the
 * class's activation factory, stored in a static field and shared by both methods. Instances come
 * from activating the class with no arguments, then registering the wrapper against its native
 * pointer. Equality, hashing and interface queries follow the same native-pointer rules as
 * FeatureSetBridge.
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
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.FeatureSetCommandsBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IFeatureSetCommandsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed partial class FeatureSetCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface shared by both static methods; stays null until the first static call
        /// fetches it.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics;
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Identity pointer for equality and hashing; comes from _inner when set, otherwise from
        /// NativeObject, which here also returns _inner.
        /// </summary>
        private System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgePublicNonVirtuals => _inner;
        private __IFeatureSetCommandsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates the class with no arguments; the internal constructor sets _inner first, which
        /// ThisPtr needs before the wrapper can be registered.
        /// </summary>
        public FeatureSetCommandsBridge() : this(ActivationFactory<FeatureSetCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries this class's activation factory for any interface I.
        /// </summary>
        public static I As<I>()
             => ActivationFactory<FeatureSetCommandsBridge>.AsInterface<I>();
        private static WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics()
        {
            // Fetches the statics interface from the activation factory. CompareExchange keeps the
            // first reference stored when threads race, and every caller returns that one.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics, ActivationFactory<FeatureSetCommandsBridge>.As(typeof(ABI.gemini_uwp_bridge.__IFeatureSetCommandsBridgeStaticsMethods).GUID), null);
            return ___objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics;
        }
        /// <summary>
        /// Reads the cached field and only calls the Make method while it is still null.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics
            ?? Make___objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics();
        /// <summary>
        /// Sends the level to the native statics method; the first static call also triggers the
        /// lazy statics fetch.
        /// </summary>
        public static void SetFeatureLevel(FeatureLevel featureLevel) => ABI.gemini_uwp_bridge.__IFeatureSetCommandsBridgeStaticsMethods.SetFeatureLevel(_objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics, featureLevel);
        /// <summary>
        /// Passes the feature ID and availability flag through to the native statics method.
        /// </summary>
        public static void OverrideAvailability(string featureID, bool availability) => ABI.gemini_uwp_bridge.__IFeatureSetCommandsBridgeStaticsMethods.OverrideAvailability(_objRef_global__gemini_uwp_bridge___IFeatureSetCommandsBridgeStatics, featureID, availability);
        public static FeatureSetCommandsBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<FeatureSetCommandsBridge>.FromAbi(thisPtr);
        }
        internal FeatureSetCommandsBridge(WinRT.IObjectReference objRef)
        {
            // Wraps an existing native object by querying objRef for the public interface; this
            // path does not register the wrapper.
            _inner = objRef.As(typeof(__IFeatureSetCommandsBridgePublicNonVirtuals).GUID);
        }
        /// <summary>
        /// Compares native pointers with null treated as zero, so two nulls are equal and separate
        /// wrappers over one native object are equal.
        /// </summary>
        public static bool operator ==(FeatureSetCommandsBridge x, FeatureSetCommandsBridge y) => (x is null ? IntPtr.Zero : x.ThisPtr) == (y is null ? IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(FeatureSetCommandsBridge x, FeatureSetCommandsBridge y) => !(x == y);
        public bool Equals(FeatureSetCommandsBridge other) => this == other;
        public override bool Equals(object obj) => obj is FeatureSetCommandsBridge other && this == other;
        /// <summary>
        /// Hashes the pointer that equality compares.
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
            // IInspectable is returned NotHandled so the runtime's default lookup answers it.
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
