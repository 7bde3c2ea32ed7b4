/*
 * Exposes a native Windows Runtime cloud utility object to .NET: sync status, network state,
 * offline checks, queuing document uploads and starting sync, plus four status events. Callers get
 * the object through the static Instance property, which uses a statics interface reference
 * fetched from the activation factory on first use and then shared. Each instance method is
 * forwarded through _inner to the object's public interface. Events are added and removed through
 * a pair of delegates obtained for this wrapper, and equality, hashing and interface queries work
 * on the native pointer in _inner.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable CS0169

using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;

#pragma warning disable 8305 // WinRT.Interop.dll's IWinRTObject is for evaluation purposes only and is subject to change or removal at any time.
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.CloudUtilitiesBridge))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed class CloudUtilitiesBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Public interface of the native object; every method, event accessor and equality check
        /// goes through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;

        private global::gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtuals _default => null;

        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private IObjectReference _objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Per-instance cache for the protected interface, which stays null until first requested.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals();
        private  global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals()
        {
            // Queries the native object itself for the protected interface's IID and stores the
            // result only if nothing is stored yet, so racing threads end up sharing one
            // reference.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals, ((IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICloudUtilitiesBridgeProtectedNonVirtuals))), null);
            return ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeProtectedNonVirtuals;
        }


        /// <summary>
        /// Returns an interface of the class activation factory, not of an instance.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<CloudUtilitiesBridge>.AsInterface<I>();


        /// <summary>
        /// Shared across all instances and filled lazily the first time Instance is read.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics;
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics => ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics()
        {
            // CompareExchange keeps only the first reference stored if threads race, and every
            // caller returns the stored one.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics, global::WinRT.ActivationFactory<CloudUtilitiesBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICloudUtilitiesBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics;
        }public static global::gemini_uwp_bridge.CloudUtilitiesBridge Instance => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgeStaticsMethods.get_Instance(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgeStatics);
        public static global::gemini_uwp_bridge.CloudUtilitiesBridge FromAbi(nint thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == IntPtr.Zero)
                return null;

            return MarshalInspectable<global::gemini_uwp_bridge.CloudUtilitiesBridge>.FromAbi(thisPtr);
        }

        internal CloudUtilitiesBridge(WinRT.IObjectReference objRef)
        {
            // Re-queries the given reference for the public interface so _inner always holds that
            // interface.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICloudUtilitiesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Null counts as pointer zero, so two nulls are equal. Otherwise, equality means the same
        /// native interface pointer, not matching state.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.CloudUtilitiesBridge x, global::gemini_uwp_bridge.CloudUtilitiesBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.CloudUtilitiesBridge x, global::gemini_uwp_bridge.CloudUtilitiesBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.CloudUtilitiesBridge other) => this == other;
        public override bool Equals(object obj) => (obj is CloudUtilitiesBridge other) && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _inner ;

        /// <summary>
        /// Created on first access; if threads race, only the first dictionary stored survives and
        /// all callers get it.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache() { Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null); return _queryInterfaceCache; }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() { Interlocked.CompareExchange(ref _additionalTypeData, new(), null); return _additionalTypeData; }
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        public global::gemini_uwp_bridge.CloudSyncStatus GetCloudSyncStatus() => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.GetCloudSyncStatus(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.NetworkState GetNetworkState() => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.GetNetworkState(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals);
        public global::System.Boolean IsContextOffline() => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.IsContextOffline(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals);
        /// <summary>
        /// Passes the local id, uri and upload flag unchanged to the native object.
        /// </summary>
        public void AddUploadDocFromLocalId(string localId, string uri, bool uploadNow) => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.AddUploadDocFromLocalId(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, localId, uri, uploadNow);
        /// <summary>
        /// InitCloudSync and CloudSync are separate native calls, and this wrapper enforces no
        /// order between them.
        /// </summary>
        public void InitCloudSync() => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.InitCloudSync(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals);
        public bool CloudSync() => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.CloudSync(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals);
        public event global::gemini_uwp_bridge.ContextStatusHandler BrushContextStatusEvent
        {
            // Each access fetches a pair of delegates for this wrapper: Item1 subscribes the
            // handler, and Item2, used by remove, unsubscribes it.
            add => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_BrushContextStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_BrushContextStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.ContextStatusHandler AssetContextStatusEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_AssetContextStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_AssetContextStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// NetworkStatusEvent and CloudSyncStatusEvent follow the same pattern, with Item1 used to
        /// add and Item2 to remove, each with its own handler type.
        /// </summary>
        public event global::gemini_uwp_bridge.NetworkStateUpdateHandler NetworkStatusEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_NetworkStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_NetworkStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.CloudSyncUpdateHandler CloudSyncStatusEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_CloudSyncStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtualsMethods.Get_CloudSyncStatusEvent(_objRef_global__gemini_uwp_bridge___ICloudUtilitiesBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Always false, so the query below only declines IInspectable.
        /// </summary>
        private unsafe bool IsOverridableInterface(in Guid iid)
        {
            return
                false
                ;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable is left to the runtime rather than forwarded to the native object.
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Other interfaces are forwarded to the native object; a non-negative HRESULT means
            // success, and ppv then holds the pointer.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
