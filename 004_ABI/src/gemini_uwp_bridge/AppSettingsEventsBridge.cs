/*
 * Wraps a native Windows Runtime object for .NET code and forwards one static call to the class's
 * statics interface. Each instance keeps one native reference in _inner, and identity, hashing and
 * interface queries all read it. Two per-instance dictionaries are built on first use for the
 * interop runtime. Static calls go through a statics reference that is fetched from the activation
 * factory once and then shared. Instances come from the public constructor, which activates a new
 * native object, or from FromAbi and the internal constructor, which wrap an existing pointer.
 */
using System;
using WinRT;

namespace gemini_uwp_bridge
{
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AppSettingsEventsBridge))]
    [ProjectedRuntimeClass(typeof(__IAppSettingsEventsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class AppSettingsEventsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Null until the first static call, and volatile so that a thread reading it after another
        /// thread stored it sees the finished reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics;
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Both dictionaries are keyed by .NET type handle and start null, so an instance that
        /// never needs them allocates nothing.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgePublicNonVirtuals => _inner;

        private __IAppSettingsEventsBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// The chained constructor activates the object and sets _inner before this body runs, and
        /// registration needs ThisPtr, so it has to come after that.
        /// </summary>
        public AppSettingsEventsBridge()
            : this(global::WinRT.ActivationFactory<AppSettingsEventsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => global::WinRT.ActivationFactory<AppSettingsEventsBridge>.AsInterface<I>();

        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics()
        {
            // When two threads race here, both build a reference but CompareExchange stores only
            // the first. Reading the field back makes both threads return that stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics, global::WinRT.ActivationFactory<AppSettingsEventsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppSettingsEventsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics();

        /// <summary>
        /// Reading the statics property performs the factory lookup on first use, so the first call
        /// bears that cost.
        /// </summary>
        public static void reportViewAllTouchShortcutFunctions() => global::ABI.gemini_uwp_bridge.__IAppSettingsEventsBridgeStaticsMethods.reportViewAllTouchShortcutFunctions(_objRef_global__gemini_uwp_bridge___IAppSettingsEventsBridgeStatics);

        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        public static global::gemini_uwp_bridge.AppSettingsEventsBridge FromAbi(nint thisPtr)
        {
            // A zero pointer gives null instead of a wrapper around no object.
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppSettingsEventsBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows the given reference to the public instance interface, which becomes the only
        /// native reference this wrapper keeps.
        /// </summary>
        internal AppSettingsEventsBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppSettingsEventsBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers and treats null as pointer zero. Two nulls are equal, while a
        /// null and a live wrapper are not. Separate wrappers over the same interface pointer are
        /// equal.
        /// </summary>
        public static bool operator ==(AppSettingsEventsBridge x, AppSettingsEventsBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(AppSettingsEventsBridge x, AppSettingsEventsBridge y) => !(x == y);
        public bool Equals(AppSettingsEventsBridge other) => this == other;

        public override bool Equals(object obj) => obj is AppSettingsEventsBridge other && this == other;

        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers get equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroing ppv first means the IInspectable path returns no pointer.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // TryAs returns an HRESULT, so any non-negative value counts as success and ppv then
            // holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
