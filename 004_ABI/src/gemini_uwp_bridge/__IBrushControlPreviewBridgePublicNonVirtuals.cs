/*
 * Declares what a brush preview object exposes through WinRT: two events with their own delegate
 * types, void methods taking Size, SwapChainPanel, Color and double arguments, and one method that
 * returns a FrameworkElement. Calls pass through the ABI helper type named in the attributes, so
 * these members and that helper type must be changed together.
 */
namespace gemini_uwp_bridge
{
    /// <summary>
    /// The Guid attribute is the interface id used to find this interface on the WinRT object.
    /// Changing it breaks the match with the component that implements it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("61F51E3E-34C9-3965-A002-09E949E93D63")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtuals))]
    interface __IBrushControlPreviewBridgePublicNonVirtuals
    {
        event global::gemini_uwp_bridge.BrushPreviewLoadedHandler BrushPreviewLoadedEvent;
        event global::gemini_uwp_bridge.BrushParametersUpdatedHandler BrushParametersUpdatedEvent;
        void ReleaseDocumentSession();
        /// <summary>
        /// Windows.Foundation.Size carries single-precision width and height across WinRT, so a
        /// double such as 1024.0000001 comes back rounded to float precision.
        /// </summary>
        void CreateDrawingWithSize(global::Windows.Foundation.Size size);
        void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel);
        global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement();
        void SetBackgroundColour(global::Windows.UI.Color clrToUse);
        void RecenterPreview(global::Windows.Foundation.Size drawingSize);
        void ClearPreview();
        void EndStroke(double time);
        void CancelStroke();
    }
}
