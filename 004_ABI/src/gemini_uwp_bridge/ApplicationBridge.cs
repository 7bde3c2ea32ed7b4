/*
 * Gives .NET code a typed handle on a native Windows Runtime class and forwards each call
 * unchanged to one of three native interfaces. The static members cover start-up, activation and
 * background transitions, storage checks, window setup and device queries. They all go through a
 * statics interface fetched once from the activation factory and shared by every thread. Instance
 * members, events and the one property go through _inner, the public instance interface, which
 * also supplies identity, hashing and interface queries. A third reference, to the protected
 * instance interface, is resolved only when first read. There is no public constructor, so
 * instances come from Instance(), FromAbi or the internal constructor.
 */
using System;
using WinRT;

namespace gemini_uwp_bridge
{
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ApplicationBridge))]
    [ProjectedRuntimeClass(typeof(__IApplicationBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ApplicationBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Shared by every static member and null until the first of them runs. It is volatile so
        /// that a thread reading it after another thread stored it sees the complete reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics;
        /// <summary>
        /// Unlike the statics field, this one is per-instance. It is resolved from this wrapper's
        /// own native object, so each wrapper holds its own reference.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals;
        /// <summary>
        /// Holds the public instance interface. The internal constructor sets it once, and every
        /// instance call, both equality operators and GetHashCode read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals()
        {
            // Two threads can both build a reference here, but CompareExchange stores only the one
            // that finds the field still null. Reading the field back makes every caller return
            // that stored reference, and the other copy is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IApplicationBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Reads the field first and builds the reference only while the field is still null, so
        /// later reads skip the native query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IApplicationBridgeProtectedNonVirtuals();

        private __IApplicationBridgePublicNonVirtuals _default => null;

        public static I As<I>() => global::WinRT.ActivationFactory<ApplicationBridge>.AsInterface<I>();

        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics()
        {
            // Uses the same first-store-wins rule as above, but against the activation factory, so
            // one reference serves the whole process.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, global::WinRT.ActivationFactory<ApplicationBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IApplicationBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics => ___objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics();

        /// <summary>
        /// Every static member below reads this same property. Whichever static is called first
        /// pays for the factory lookup, and the rest reuse the stored reference.
        /// </summary>
        public static void initializeApplicationAsync(bool isTesting) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.initializeApplicationAsync(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, isTesting);

        public static void OnApplicationActivate() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.OnApplicationActivate(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void OnApplicationDeactivate() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.OnApplicationDeactivate(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static bool CheckSketchInitializationError() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.CheckSketchInitializationError(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static bool IsDXFeatureLevelAtLeast12_1() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.IsDXFeatureLevelAtLeast12_1(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        /// <summary>
        /// Returns the native side's instance as a wrapper, which is one of the ways this class
        /// hands out instances besides FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ApplicationBridge Instance() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.Instance(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void AppWillResignActive() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.AppWillResignActive(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void AppDidBecomeActive() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.AppDidBecomeActive(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void AppDidEnterBackground() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.AppDidEnterBackground(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void PrepareForTerminate() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.PrepareForTerminate(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void Terminate() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.Terminate(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void OnFontChanged() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.OnFontChanged(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void WriteLogsToDeviceIfNeeded() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.WriteLogsToDeviceIfNeeded(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static bool HasMinStorageToInitializePie() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.HasMinStorageToInitializePie(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        /// <summary>
        /// Both this value and AvailableStorage are ulong. Comparing them works, but subtracting
        /// the larger from the smaller wraps instead of going negative: 5 minus 10 gives 2^64 minus
        /// 5.
        /// </summary>
        public static ulong MinStorageToInitializePie() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.MinStorageToInitializePie(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static ulong AvailableStorage() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.AvailableStorage(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        /// <summary>
        /// The path and progress object pass straight through. The method returns void, so no
        /// result or task comes back from the call itself.
        /// </summary>
        public static void ImportBrushesAsync(string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.ImportBrushesAsync(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, path, asyncProgressBridge);

        public static void ImportAndConvertBrushesAsync(string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.ImportAndConvertBrushesAsync(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, path, asyncProgressBridge);

        public static void SetIsShuttingDown(bool value) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.SetIsShuttingDown(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, value);

        public static void UpdateDeviceInfo() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.UpdateDeviceInfo(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        /// <summary>
        /// The flag, document and analytics objects go to the native call as given, with no checks
        /// on this side.
        /// </summary>
        public static void SetAntiAliasSelection(bool antiAlias, global::gemini_uwp_bridge.DocumentBridge docBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.SetAntiAliasSelection(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, antiAlias, docBridge, analyticsViewDataModel);

        public static string latestWhatsNewVersionDisplayed() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.latestWhatsNewVersionDisplayed(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void setLatestWhatsNewVersionDisplayed(string version) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.setLatestWhatsNewVersionDisplayed(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, version);

        /// <summary>
        /// The handle is a ulong here, while CurrentOrientation takes a signed long, so the same
        /// window handle needs an explicit cast between the two calls.
        /// </summary>
        public static void SetMainWindow(global::Microsoft.UI.Xaml.Window window, ulong handle) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.SetMainWindow(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, window, handle);

        public static void SetXamlRoot(global::Microsoft.UI.Xaml.XamlRoot root) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.SetXamlRoot(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, root);

        public static global::Microsoft.UI.Xaml.Window MainWindow() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.MainWindow(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static string getDeviceGuid() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.getDeviceGuid(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static void InitializeDispatcherQueue() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.InitializeDispatcherQueue(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static global::Windows.Graphics.Display.DisplayOrientations CurrentOrientation(long hwnd) => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.CurrentOrientation(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics, hwnd);

        public static bool MediaFeaturesAvailable() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.MediaFeaturesAvailable(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        public static bool IsHapticsAvailable() => global::ABI.gemini_uwp_bridge.__IApplicationBridgeStaticsMethods.IsHapticsAvailable(_objRef_global__gemini_uwp_bridge___IApplicationBridgeStatics);

        /// <summary>
        /// Returns _inner's native pointer, which is the value that equality and hashing compare.
        /// </summary>
        private nint ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        public static global::gemini_uwp_bridge.ApplicationBridge FromAbi(nint thisPtr)
        {
            // A zero pointer gives null instead of a wrapper around no object.
            if (thisPtr == IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ApplicationBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Narrows whatever reference it is given to the public instance interface and stores the
        /// result as _inner.
        /// </summary>
        internal ApplicationBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IApplicationBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers and treats a null wrapper as pointer zero. Two nulls are equal,
        /// and a null and a live wrapper are not. Two separate .NET wrappers over the same native
        /// interface pointer are equal.
        /// </summary>
        public static bool operator ==(ApplicationBridge x, ApplicationBridge y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
        public static bool operator !=(ApplicationBridge x, ApplicationBridge y) => !(x == y);
        public bool Equals(ApplicationBridge other) => this == other;

        public override bool Equals(object obj) => obj is ApplicationBridge other && this == other;

        /// <summary>
        /// Hashes the pointer that equality compares, so wrappers that compare equal also hash
        /// alike in dictionaries and sets.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// The interop runtime reads the native object through this, and it is the same reference
        /// that every instance call uses.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Creates the dictionary lazily per instance with the same first-store-wins rule, so
            // racing threads end up sharing one dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Built on first read, so an instance whose interop runtime never asks for it allocates
        /// nothing.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Every instance member from here on goes through _inner, so it needs a wrapper whose
        /// internal constructor has already run.
        /// </summary>
        public global::gemini_uwp_bridge.AppInitializationState InitializationState() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.InitializationState(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void FinishInitializingAsync() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.FinishInitializingAsync(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void AppWillEnterForeground() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.AppWillEnterForeground(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        /// <summary>
        /// Takes the same document and analytics arguments as the static SetAntiAliasSelection, but
        /// this call needs an instance.
        /// </summary>
        public void SetSelectionAppearance(global::gemini_uwp_bridge.SelectionAppearanceType selectionAppearanceType, global::gemini_uwp_bridge.DocumentBridge docBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.SetSelectionAppearance(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, selectionAppearanceType, docBridge, analyticsViewDataModel);

        public void AddWatchers() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.AddWatchers(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void RemoveWatchers() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.RemoveWatchers(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void RiseAppProgressStateChangedEvent(global::gemini_uwp_bridge.AppProgressState progressState) => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.RiseAppProgressStateChangedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, progressState);

        public void RaiseRecoveryfailedEvent(global::gemini_uwp_bridge.RecoveryFailedStatus recoveryFailedStatus) => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.RaiseRecoveryfailedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, recoveryFailedStatus);

        /// <summary>
        /// Each Get and Set in these pairs is its own native call with no caching on this side, so
        /// every Get reads the native value again.
        /// </summary>
        public string GetGpuDriverVersion() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.GetGpuDriverVersion(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void SetGpuDriverVersion(string value) => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.SetGpuDriverVersion(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, value);

        public string GetGpuName() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.GetGpuName(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void SetGpuName(string value) => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.SetGpuName(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, value);

        public void ShowCrashReporterErrorDialog() => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.ShowCrashReporterErrorDialog(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);

        public void InvokeOrientationChangedEvent(global::Windows.Graphics.Display.DisplayOrientations new_orientation) => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.InvokeOrientationChangedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, new_orientation);

        /// <summary>
        /// Each add or remove fetches a fresh pair of accessors for this instance. Item1 receives
        /// the handler on subscribe and Item2 receives it on unsubscribe.
        /// </summary>
        public event gemini_uwp_bridge.ScreenOrientationChangedHandler ScreenOrientationChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_ScreenOrientationChangedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_ScreenOrientationChangedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item2(value);
        }

        public event gemini_uwp_bridge.CrashReporterErrorDialogHandler CrashReporterErrorDialogEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_CrashReporterErrorDialogEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_CrashReporterErrorDialogEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item2(value);
        }

        public event gemini_uwp_bridge.AppShutDownHandler AppShutdownEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_AppShutdownEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_AppShutdownEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item2(value);
        }

        public event gemini_uwp_bridge.RecoveryFailedHandler RecoveryFailedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_RecoveryFailedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_RecoveryFailedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item2(value);
        }

        public event gemini_uwp_bridge.AppProgressStateChangeHandler AppProgressStateChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_AppProgressStateChangedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.Get_AppProgressStateChangedEvent(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// No value is kept on the .NET side: each get and each set is a native call, so a read
        /// after a set returns whatever the native object now holds.
        /// </summary>
        public bool LiveBrushSupported
        {
            get => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.get_LiveBrushSupported(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtualsMethods.set_LiveBrushSupported(_objRef_global__gemini_uwp_bridge___IApplicationBridgePublicNonVirtuals, value);
        }

        private bool IsOverridableInterface(Guid iid) => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroing ppv first means the IInspectable path hands back no pointer.
            ppv = IntPtr.Zero;
            // IsOverridableInterface returns false for every IID, so only the IInspectable check
            // sends a query to the default runtime handling.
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
