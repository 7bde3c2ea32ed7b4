/*
 * Runs a liquify preview across Windows Runtime. A drawing is created at a given size with dark
 * and light colours and attached to a SwapChainPanel for display. It can then be recoloured,
 * recentred for a drawing size and cleared. A stroke is either ended with a time value or
 * cancelled, and LiquifyPreviewLoadedEvent is the one event raised.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("D05C34D4-5CBF-382E-9524-17564A6C9B09")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtuals))]
    internal interface __ILiquifyPreviewBridgePublicNonVirtuals
    {
        public void ReleaseDocumentSession();
        public void CreateDrawingWithSize(global::Windows.Foundation.Size size, global::Windows.UI.Color darkColor, global::Windows.UI.Color lightColor);
        /// <summary>
        /// Takes the XAML SwapChainPanel, which presents DirectX swap chain output, as the surface
        /// the preview draws into.
        /// </summary>
        public void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel);
        public global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement();
        public void SetBackgroundColour(global::Windows.UI.Color clrToUse);
        public void RecenterPreview(global::Windows.Foundation.Size drawingSize);
        public void ClearPreview();
        public void EndStroke(double time);
        public void CancelStroke();
        public bool HasPressure();
        public event global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler LiquifyPreviewLoadedEvent;
    }
}
