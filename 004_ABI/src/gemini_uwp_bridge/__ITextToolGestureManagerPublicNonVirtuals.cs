/*
 * Has a single member, ReleaseSession, which takes nothing and returns nothing, so the caller gets
 * no signal of how the release went. The interface is internal, visible only inside this assembly,
 * and is reached through the ABI helper type named in the attribute.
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
    [global::System.Runtime.InteropServices.GuidAttribute("68D93B11-5282-3E76-99FE-3F8C691C6BB2")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals))]
    internal interface __ITextToolGestureManagerPublicNonVirtuals
    {
        void ReleaseSession();
    }
}
