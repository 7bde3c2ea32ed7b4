/*
 * Carries a tool type enum and two int indexes, one for the tool and one for the group. All three
 * are get-only, so holders can read them but not change them, and the enum crosses the ABI as its
 * underlying integer.
 */
#pragma warning disable 0649

using System;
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
    [global::System.Runtime.InteropServices.GuidAttribute("879ACA79-F0EE-3623-A0CA-A3B0C8EBF413")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolArgsPublicNonVirtuals))]
    internal interface __IToolArgsPublicNonVirtuals
    {
        global::gemini_uwp_bridge.ToolType Type { get; }
        int ToolIndex { get; }
        int GroupIndex { get; }
    }
}
