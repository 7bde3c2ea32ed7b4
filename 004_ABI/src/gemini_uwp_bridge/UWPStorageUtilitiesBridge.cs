/*
 * Gives managed code access, through a native Windows Runtime class, to application storage: the
 * current ApplicationData, the local cache, local, roaming and temporary folders, local settings,
 * and a call that sets up the storage APIs. Each static method reads a shared reference to the
 * class's statics interface, which is created from the activation factory on first use and kept
 * for all threads. Instances wrap the native object's default interface in _inner; equality,
 * hashing and QueryInterface all use the native pointer found there. The interop runtime's caches
 * are built lazily and published once.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.UWPStorageUtilitiesBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals))]
    public sealed partial class UWPStorageUtilitiesBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Both branches resolve to _inner, since NativeObject returns it, so this needs _inner to
        /// be set.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Always null; no call here goes through it.
        /// </summary>
        private global::gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// The chained constructor activates the object and sets _inner first, so ThisPtr is ready
        /// when the body registers this wrapper.
        /// </summary>
        public UWPStorageUtilitiesBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Casts the activation factory itself to the requested interface, so no instance is
        /// needed.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics()
        {
            // CompareExchange keeps only the first reference stored; a thread that loses the race
            // drops its own and returns the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPStorageUtilitiesBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics => ___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics();

        /// <summary>
        /// Each getter returns the Windows.Storage object handed back by the native side, not one
        /// this wrapper builds.
        /// </summary>
        public static global::Windows.Storage.ApplicationData Current() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.Current(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder LocalCacheFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.LocalCacheFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder LocalFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.LocalFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder RoamingFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.RoamingFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.StorageFolder TemporaryFolder() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.TemporaryFolder(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::Windows.Storage.ApplicationDataContainer LocalSettings() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.LocalSettings(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        /// <summary>
        /// Takes no arguments and returns nothing; like every static here, it reaches the native
        /// side through the shared statics reference.
        /// </summary>
        public static void InitializeUWPStorageAPIs() => global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStaticsMethods.InitializeUWPStorageAPIs(_objRef_global__gemini_uwp_bridge___IUWPStorageUtilitiesBridgeStatics);
        public static global::gemini_uwp_bridge.UWPStorageUtilitiesBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer becomes null rather than a wrapper.
            if (thisPtr == (IntPtr)0)
                return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.FromAbi(thisPtr);
        }

        internal UWPStorageUtilitiesBridge(global::WinRT.IObjectReference objRef)
        {
            // Queries the given reference for the interface with this fixed IID and keeps the
            // result as _inner.
            _inner = objRef.As(new global::System.Guid("8c681791-f6e3-5cdb-bb84-fe4d8ff0b7dd"));
        }

        /// <summary>
        /// Equality is by native pointer: wrappers around the same object are equal, and null maps
        /// to IntPtr.Zero so null == null is true.
        /// </summary>
        public static bool operator ==(UWPStorageUtilitiesBridge x, UWPStorageUtilitiesBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);

        public static bool operator !=(UWPStorageUtilitiesBridge x, UWPStorageUtilitiesBridge y) => !(x == y);
        public bool Equals(UWPStorageUtilitiesBridge other) => this == other;
        public override bool Equals(object obj) => obj is UWPStorageUtilitiesBridge other && this == other;
        /// <summary>
        /// Hashes the pointer that == compares, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored is kept; concurrent callers all receive that
            // instance.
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
        /// No IID is treated as overridable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        => false;

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is returned NotHandled so the runtime handles it itself.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A non-negative HRESULT from the native query means success, and ppv holds the
            // interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
