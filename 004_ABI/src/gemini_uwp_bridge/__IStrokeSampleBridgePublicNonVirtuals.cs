/*
 * Exposes one stroke sample's position as a Windows.Foundation.Point through a parameterless
 * method. The Point carries double X and Y, and each read is a separate call through the ABI
 * helper type named in the attribute, keyed by the GUID above it.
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
    [global::System.Runtime.InteropServices.GuidAttribute("E14749C8-DAB9-360E-A53A-45723259CA91")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStrokeSampleBridgePublicNonVirtuals))]
    internal interface __IStrokeSampleBridgePublicNonVirtuals
    {
        global::Windows.Foundation.Point GetPosition();
    }
}
