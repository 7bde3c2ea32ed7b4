/*
 * Describes one shape entry: height, width and a last-modified value as 64-bit longs, two path
 * strings, and a name and string identifier. Size, time value and paths can be set through this
 * interface, but name and identifier are get-only, so code holding it can read them and cannot
 * change them.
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
    [global::System.Runtime.InteropServices.GuidAttribute("C2C40036-0EDE-3C6D-A28C-1738EF2C4D52")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals))]
    internal interface __IShapeItemDataPublicNonVirtuals
    {
        long Height { get; set; }
        long Width { get; set; }
        long LastModified { get; set; }
        string ThumbnailPath { get; set; }
        string Path { get; set; }
        string Name { get; }
        string Guid { get; }
    }
}
