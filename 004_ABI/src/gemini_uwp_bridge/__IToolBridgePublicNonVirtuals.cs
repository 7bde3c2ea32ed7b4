/*
 * Returns the tool's ToolType from one method. Type is a method here, whereas the tool arguments
 * interface exposes Type as a property, so callers write Type() on this one and Type on that one.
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
    [global::System.Runtime.InteropServices.GuidAttribute("9C52DB9B-DD9C-3B26-BBA9-94CA4029C1D3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolBridgePublicNonVirtuals))]
    internal interface __IToolBridgePublicNonVirtuals
    {
        global::gemini_uwp_bridge.ToolType Type();
    }
}
