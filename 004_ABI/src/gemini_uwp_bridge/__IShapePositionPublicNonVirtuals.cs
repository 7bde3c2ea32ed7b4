/*
 * Holds a three-part shape position of section, collection and shape indexes, each a read-write
 * 32-bit int.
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
    [global::System.Runtime.InteropServices.GuidAttribute("52CD96B1-A531-3DE1-B1E0-6E42B065DC56")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapePositionPublicNonVirtuals))]
    internal interface __IShapePositionPublicNonVirtuals
    {
        int SectionIndex { get; set; }
        int CollectionIndex { get; set; }
        /// <summary>
        /// ShapeIndex is the one member beyond the collection position interface; the two share no
        /// base interface, so a value moves between them only by copying SectionIndex and
        /// CollectionIndex one property at a time.
        /// </summary>
        int ShapeIndex { get; set; }
    }
}
