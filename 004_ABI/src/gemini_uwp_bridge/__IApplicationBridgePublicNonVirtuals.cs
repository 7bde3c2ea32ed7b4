/*
 * Internal WinRT interface for an application bridge instance. It combines one settable flag with
 * four events: orientation change, crash reporter dialog, shutdown and progress state change. It
 * also covers initialization state and triggers, attaching and detaching watchers, and getters and
 * setters for the GPU name and driver version. FinishInitializingAsync returns void despite its
 * name, so a caller cannot await it through this interface. RiseAppProgressStateChangedEvent and
 * InvokeOrientationChangedEvent take the value to raise, so managed code can fire those events
 * with a given progress state or orientation.
 */
using System;
using Windows.Graphics.Display;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;

namespace gemini_uwp_bridge
{
    /// <summary>__IApplicationBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IApplicationBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("8EF4F673-1D56-312F-9020-11D44A0019D1")]
    internal interface __IApplicationBridgePublicNonVirtuals
    {
        /// <summary>
        /// The only property on the interface; it has both a getter and a setter, so managed code
        /// can change support as well as read it.
        /// </summary>
        bool LiveBrushSupported
        {
            get;
            set;
        }
        // event gemini_uwp_bridge.ScreenOrientationChangedHandler ScreenOrientationChangedEvent { add;remove; }
        event ScreenOrientationChangedHandler ScreenOrientationChangedEvent;
        // event gemini_uwp_bridge.CrashReporterErrorDialogHandler CrashReporterErrorDialogEvent {add;remove;}
        event CrashReporterErrorDialogHandler CrashReporterErrorDialogEvent;
        // event gemini_uwp_bridge.AppShutDownHandler AppShutdownEvent {add;remove;}
        event AppShutDownHandler AppShutdownEvent;
        // event gemini_uwp_bridge.AppProgressStateChangeHandler AppProgressStateChangedEvent{add;remove;}
        event AppProgressStateChangeHandler AppProgressStateChangedEvent;
        // gemini_uwp_bridge.AppInitializationState InitializationState()
        AppInitializationState InitializationState();
        // void FinishInitializingAsync()
        void FinishInitializingAsync();
        // void AppWillEnterForeground()
        void AppWillEnterForeground();
        // void AddWatchers()
        void AddWatchers();
        // void RemoveWatchers()
        void RemoveWatchers();
        // void RiseAppProgressStateChangedEvent(AppProgressState progressState)
        void RiseAppProgressStateChangedEvent(AppProgressState progressState);
        // string GetGpuDriverVersion()
        string GetGpuDriverVersion();
        // void SetGpuDriverVersion(string value)
        void SetGpuDriverVersion(string value);
        // string GetGpuName()
        string GetGpuName();
        // void SetGpuName(string value)
        void SetGpuName(string value);
        // void ShowCrashReporterErrorDialog()
        void ShowCrashReporterErrorDialog();
        // void InvokeOrientationChangedEvent(global::Windows.Graphics.Display.DisplayOrientations new_orientation)
        void InvokeOrientationChangedEvent(DisplayOrientations new_orientation);
    }
}
