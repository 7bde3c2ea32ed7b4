/*
 * Exposes a shape source as three get-only strings: a parent identifier, a name and an identifier.
 * Nothing can be written through this interface, so any change to these values has to come through
 * the implementing class itself, and each read is marshalled by the ABI helper type named in the
 * attribute.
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
    [global::System.Runtime.InteropServices.GuidAttribute("83B34F65-2D61-3C3E-86E5-373D7F856A59")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals))]
    internal interface __IShapeItemSourceDataPublicNonVirtuals
    {
        string ParentGuid { get; }
        string Name { get; }
        string Guid { get; }
    }
}
