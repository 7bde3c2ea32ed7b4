/*
 * Internal WinRT statics interface for app-wide lifecycle and environment calls made on the
 * runtime class. These cover startup with a testing flag, activation and background transitions,
 * termination, storage figures, device info, and main window and XAML root setup.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IApplicationBridgeStatics</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IApplicationBridgeStatics))]
    [global::System.Runtime.InteropServices.Guid("BFD43183-41C0-3F8B-8CF9-3CB9113D3407")]
    internal interface __IApplicationBridgeStatics
    {
        /// <summary>
        /// Returns void, so completion of initialization cannot be awaited through this call.
        /// </summary>
        void initializeApplicationAsync(bool isTesting);
        void OnApplicationActivate();
        void OnApplicationDeactivate();
        bool CheckSketchInitializationError();
        bool IsDXFeatureLevelAtLeast12_1();
        void AppWillResignActive();
        void AppDidBecomeActive();
        void AppDidEnterBackground();
        void PrepareForTerminate();
        void Terminate();
        void OnFontChanged();
        void WriteLogsToDeviceIfNeeded();
        bool HasMinStorageToInitializePie();
        ulong MinStorageToInitializePie();
        ulong AvailableStorage();
        void SetIsShuttingDown(bool value);
        void UpdateDeviceInfo();
        string latestWhatsNewVersionDisplayed();
        void setLatestWhatsNewVersionDisplayed(string version);
        /// <summary>
        /// SetMainWindow takes its handle as an unsigned 64-bit value, but CurrentOrientation takes
        /// a signed 64-bit hwnd, so a caller passing one handle to both converts between the two
        /// types.
        /// </summary>
        void SetMainWindow(global::Microsoft.UI.Xaml.Window window, ulong handle);
        void SetXamlRoot(global::Microsoft.UI.Xaml.XamlRoot root);
        global::Microsoft.UI.Xaml.Window MainWindow();
        string getDeviceGuid();
        void InitializeDispatcherQueue();
        global::Windows.Graphics.Display.DisplayOrientations CurrentOrientation(long hwnd);
        bool MediaFeaturesAvailable();
        bool IsHapticsAvailable();
    }
}
