/*
 * Static report calls for sharing and export: clicks on export, share-sheet, format and quality
 * choices, export results and timelapse actions. Each of the 26 methods returns void, so a caller
 * gets no result back. They are called on the class and dispatched through the activation factory
 * and the ABI helper type.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("6EB2EC97-3F5B-3EE5-9B15-7F11BD2E620D")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShareEventsBridgeStatics))]
    internal interface __IShareEventsBridgeStatics
    {
        void reportQuickExportClick();
        void reportPublishAndExportClick();
        /// <summary>
        /// This is the only report call taking an enum, and AnalyticsSubEventType crosses the ABI
        /// as its underlying integer value.
        /// </summary>
        void reportSendToIllustratorClick(global::gemini_uwp_bridge.AnalyticsSubEventType illustratorExportSubtype);
        void reportShareLinkClick();
        void reportIllustratorIpadNotInstalled();
        void reportShareSheetQuickExportClick();
        void reportShareSheetExportAsClick();
        void reportShareSheetTimelapseExportClick();
        void reportShareSheetMotionExportClick();
        void reportJPGClick();
        void reportPNGClick();
        void reportPSDClick();
        void reportPDFClick();
        void reportLowQualityClick();
        void reportMediumQualityClick();
        void reportHighQualityClick();
        void reportExportClick();
        void reportExportSuccess();
        void reportExportFailure();
        void reportShareSheetDoneClick();
        void reportTimelapseRender();
        void reportTimelapseCancelClick();
        void reportTimelapsePlayClick();
        /// <summary>
        /// These three take a duration and a size as 64-bit longs, passed as given. The signature
        /// sets no unit or range, and they are the only report calls with numeric arguments.
        /// </summary>
        void reportTimelapseExportClick(long videoDuration, long videoSize);
        void reportTimelapseExportSuccess(long videoDuration, long videoSize);
        void reportTimelapseExportFailure(long videoDuration, long videoSize);
    }
}
