using System;
using Windows.Foundation;

namespace gemini_uwp_bridge
{
    /// <summary>__IAppSettingsBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("30BD3A84-21A9-3409-839F-387A9DA79CFB")]
    internal interface __IAppSettingsBridgePublicNonVirtuals
    {
        // event gemini_uwp_bridge.CrashReporterSettingChangedHandler CrashReporterSettingChangedEvent {add;remove;}
        event CrashReporterSettingChangedHandler CrashReporterSettingChangedEvent;
        // System.Void SetPreferenceForSendingCrashLogs(gemini_uwp_bridge.PreferenceForSendingCrashLogs preferenceForSendingCrashLogs)
        void SetPreferenceForSendingCrashLogs(PreferenceForSendingCrashLogs preferenceForSendingCrashLogs);
        // System.Void setMainWindowSizeWidth(System.Double width)
        void setMainWindowSizeWidth(double width);
        // System.Void setMainWindowSizeHeight(System.Double height)
        void setMainWindowSizeHeight(double height);
        // System.Double MainWindowSizeWidth()
        double MainWindowSizeWidth();
        // System.Double MainWindowSizeHeight()
        double MainWindowSizeHeight();
        // System.Void setMainWindowXPos(System.Double pos)
        void setMainWindowXPos(double pos);
        // System.Void setMainWindowYPos(System.Double pos)
        void setMainWindowYPos(double pos);
        // System.Double MainWindowXPos()
        double MainWindowXPos();
        // System.Double MainWindowYPos()
        double MainWindowYPos();
        // System.Void setPreviousSessionMonitorScreenLeft(System.Double val)
        void setPreviousSessionMonitorScreenLeft(double val);
        // System.Void setPreviousSessionMonitorScreenTop(System.Double val)
        void setPreviousSessionMonitorScreenTop(double val);
        // System.Void setPreviousSessionMonitorScreenRight(System.Double val)
        void setPreviousSessionMonitorScreenRight(double val);
        // System.Void setPreviousSessionMonitorScreenBottom(System.Double val)
        void setPreviousSessionMonitorScreenBottom(double val);
        // System.Double getPreviousSessionMonitorScreenLeft()
        double getPreviousSessionMonitorScreenLeft();
        // System.Double getPreviousSessionMonitorScreenTop()
        double getPreviousSessionMonitorScreenTop();
        // System.Double getPreviousSessionMonitorScreenRight()
        double getPreviousSessionMonitorScreenRight();
        // System.Double getPreviousSessionMonitorScreenBottom()
        double getPreviousSessionMonitorScreenBottom();
    }
}
