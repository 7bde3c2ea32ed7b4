/*
 * Stamp preview contract: it creates a drawing of a given size, binds it to a XAML SwapChainPanel,
 * sets a background colour, recenters on a size, returns a framework element and cleans up. The
 * interface itself enforces no order among these calls.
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
    [global::System.Runtime.InteropServices.GuidAttribute("9B2FFE5A-DC15-3028-908F-F28D32A2ADD7")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtuals))]
    internal interface __IStampPreviewBridgePublicNonVirtuals
    {
        void Cleanup();
        void CreateDrawingWithSize(global::Windows.Foundation.Size size);
        void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel);
        global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement();
        /// <summary>
        /// Windows.UI.Color holds A, R, G and B bytes from 0 to 255, so A = 255, R = 255, G = 0, B
        /// = 0 is opaque red.
        /// </summary>
        void SetBackgroundColour(global::Windows.UI.Color clrToUse);
        void RecenterPreview(global::Windows.Foundation.Size drawingSize);
    }
}
