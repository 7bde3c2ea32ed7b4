/*
 * Reads facts about one shared asset: its name, resource ID, cloud ID and content ID as strings,
 * and whether it is on cloud as a bool. All five are parameterless methods rather than properties,
 * so each read is a separate call through the ABI helper type.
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
    [global::System.Runtime.InteropServices.GuidAttribute("4FEB83E2-D34C-3CE2-A113-B7559AE7B969")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtuals))]
    internal interface __ISharedAssetURLBridgePublicNonVirtuals
    {
        string GetAssetName();
        string GetAssetResourceId();
        string GetAssetCloudId();
        bool IsAssetOnCloud();
        string GetAssetContentID();
    }
}
