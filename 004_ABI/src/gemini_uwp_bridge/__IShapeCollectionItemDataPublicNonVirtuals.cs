/*
 * Reads and writes one shape collection entry through a Windows Runtime interface: a shared flag,
 * a name, a string identifier and a shape count, each with a getter and a setter. The GUID
 * attribute is the interface ID that calls are dispatched by, and the helper type attribute names
 * the ABI class that marshals each get and set.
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
    [global::System.Runtime.InteropServices.GuidAttribute("224176F4-5382-3256-9969-A2A22D3D1272")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtuals))]
    internal interface __IShapeCollectionItemDataPublicNonVirtuals
    {
        bool IsShared { get; set; }
        string Name { get; set; }
        string Guid { get; set; }
        int NumberOfShapes { get; set; }
    }
}
