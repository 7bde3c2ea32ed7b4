/*
 * Mediates the eyedropper through a Windows Runtime interface. It has lifecycle calls Initialize,
 * ReleaseDocumentSession and Destroy, and a MultiColorMode query. UpdateView takes view bounds and
 * a transform. SetPosition delivers its result through a callback delegate, and an event reports
 * mode changes.
 */
namespace gemini_uwp_bridge
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::Windows.UI.Xaml.Interop;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("DCB06F69-F0BB-3F9C-90AA-8144684CE7C3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals))]
    internal interface __IEyedropperMediatorBridgePublicNonVirtuals
    {
        void Initialize();
        void ReleaseDocumentSession();
        void Destroy();
        bool MultiColorMode();
        /// <summary>
        /// Bounds arrive as a Windows.Foundation.Rect, and the view transform as a Matrix3x2 whose
        /// M31 and M32 hold the translation.
        /// </summary>
        void UpdateView(global::Windows.Foundation.Rect bounds, global::System.Numerics.Matrix3x2 transform);
        /// <summary>
        /// Returns void; the color result comes back through the EyedropperMediatorColorHandler
        /// supplied with each call. Position and diameter are doubles.
        /// </summary>
        void SetPosition(double x, double y, double diameter, global::gemini_uwp_bridge.EyedropperMediatorColorHandler result);
        event global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler ModeChangedEvent;
    }
}
