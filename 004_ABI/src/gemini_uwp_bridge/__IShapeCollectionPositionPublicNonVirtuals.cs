/*
 * Holds a position made of a section index and a collection index, both read-write 32-bit ints. It
 * has the same first two members as the shape position interface but does not inherit from it, so
 * code cannot pass one where the other is expected.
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
    [global::System.Runtime.InteropServices.GuidAttribute("F97B65A6-4361-3ED7-8506-67B63D21B837")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals))]
    internal interface __IShapeCollectionPositionPublicNonVirtuals
    {
        int SectionIndex { get; set; }
        int CollectionIndex { get; set; }
    }
}
