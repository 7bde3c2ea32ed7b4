/*
 * Wraps a native object that describes one shared asset. Instances come from two static factory
 * methods: one takes an integer asset index, the other takes a DocumentBridge and returns its
 * current asset. The instance getters read the asset's name, resource ID, cloud ID, content ID and
 * whether it is on the cloud, each through one native call on the default interface held in
 * _inner. The statics interface is looked up from the activation factory on first use and cached
 * in a static field. No public constructor is declared, so callers obtain instances through the
 * factories or FromAbi.
 */
#pragma warning disable

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute(
        "gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedAssetURLBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed unsafe partial class SharedAssetURLBridge : System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface reference shared by all callers. It is null until the first factory
        /// call, and it is volatile so the value published by CompareExchange is visible to other
        /// threads.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics;
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer of the wrapped interface, used by == and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtuals _default => null;
#pragma warning disable 0109
        /// <summary>
        /// Returns an interface of the activation factory itself as type I. Warning 0109 is
        /// suppressed because 'new' hides nothing here.
        /// </summary>
        public new static I As<I>() => global::WinRT.ActivationFactory<SharedAssetURLBridge>.AsInterface<I>();
#pragma warning restore 0109

        /// <summary>
        /// Stores the factory's statics interface only if the field is still null. Threads that
        /// race each perform the lookup, but all of them return the single stored reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics,
                global::WinRT.ActivationFactory<SharedAssetURLBridge>.As(new Guid(new ReadOnlySpan<byte>(new byte[] { 19, 5, 114, 127, 80, 232, 81, 79, 175, 27, 39, 19, 252, 189, 121, 206 }))), null);
            return ___objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics;
        }

        /// <summary>
        /// Returns the cached reference, or calls the Make method when the field is still null.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics => ___objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics();
        /// <summary>
        /// assetIndex goes to native code unchanged, with no range check in this method. The ABI
        /// helper turns the returned native object into a SharedAssetURLBridge.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedAssetURLBridge CreateSharedAssetBridge(int assetIndex)
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgeStaticsMethods.@CreateSharedAssetBridge(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics, assetIndex);
        /// <summary>
        /// documentBridge is passed to the native factory, which selects that document's current
        /// asset.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedAssetURLBridge CreateShareAssetBridgeForCurrentAsset(global::gemini_uwp_bridge.DocumentBridge documentBridge)
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgeStaticsMethods.@CreateShareAssetBridgeForCurrentAsset(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgeStatics, documentBridge);
        /// <summary>Creates a projection over an existing unmanaged COM object.</summary>
        /// <param name="thisPtr">The object to project over.</param>
        public static global::gemini_uwp_bridge.SharedAssetURLBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SharedAssetURLBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native reference. The interface obtained from objRef through the
        /// byte-array ID becomes _inner, and every getter below calls through it.
        /// </summary>
        internal SharedAssetURLBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new Guid(new ReadOnlySpan<byte>(new byte[] { 8, 35, 82, 150, 235, 150, 216, 89, 172, 216, 117, 182, 248, 201, 151, 95 })));
        }
        /// <summary>
        /// Wrappers are equal when their native pointers match. Null is treated as pointer zero on
        /// either side.
        /// </summary>
        public static bool operator ==(SharedAssetURLBridge x, SharedAssetURLBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(SharedAssetURLBridge x, SharedAssetURLBridge y) => !(x == y);
        public bool Equals(SharedAssetURLBridge other) => this == other;
        public override bool Equals(object obj) => obj is SharedAssetURLBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the cache with a compare-and-swap so concurrent first calls end up sharing one
        /// dictionary.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each getter makes one native call on the default interface and returns its value without
        /// caching it, so repeated calls go back to native code each time.
        /// </summary>
        public string GetAssetName()
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtualsMethods.@GetAssetName(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgePublicNonVirtuals);
        public string GetAssetResourceId()
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtualsMethods.@GetAssetResourceId(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgePublicNonVirtuals);
        public string GetAssetCloudId()
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtualsMethods.@GetAssetCloudId(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgePublicNonVirtuals);
        /// <summary>
        /// Reports whether the asset is on the cloud, as returned by the native call.
        /// </summary>
        public bool IsAssetOnCloud()
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtualsMethods.@IsAssetOnCloud(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgePublicNonVirtuals);
        public string GetAssetContentID()
            => global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtualsMethods.@GetAssetContentID(_objRef_global__gemini_uwp_bridge___ISharedAssetURLBridgePublicNonVirtuals);

        /// <summary>
        /// Determines whether the interface ID passed in matches an interface that is overrideable or allows unsealing.
        /// </summary>
        /// <param name="iid">The interface ID to check</param>
        private bool IsOverridableInterface(Guid iid)
        {

            // Always false, so no IID is turned away here before the forwarding below.
            return false;
        }

        /// <summary>
        /// Leaves IInspectable NotHandled for the runtime's own handling. Any other IID is asked of
        /// the native object and becomes Handled, with ppv set to the native pointer, only if that
        /// query succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs yields an HRESULT, and any non-negative code is treated as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
