/*
 * Per-instance contract of a stencil view container: drawing mode, text metrics and stencil type
 * queries, size, bounds and mask updates, an end or cancel of edit-transform mode, adding and
 * removing the bounding-box overlay, session release, and twelve events, each with its own
 * delegate type. Every event subscription goes through the WinRT add and remove pair that the ABI
 * helper type marshals.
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
    [global::System.Runtime.InteropServices.GuidAttribute("D62A62AD-2F7F-3BD5-8AAB-9AB84D6A49D7")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtuals))]
    internal interface __IStencilViewContainerBridgePublicNonVirtuals
    {
        global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints();
        global::gemini_uwp_bridge.StencilDrawingMode SelectedDrawingMode { get; }
        /// <summary>
        /// These are three get-only doubles giving a text offset and a text box height and width.
        /// Because they are read-only here, any change to them comes from the implementation.
        /// </summary>
        double ProjectionLengthTextOffset { get; }
        double AngleAndLengthTextHeight { get; }
        double AngleAndLengthTextWidth { get; }
        /// <summary>
        /// Size is a width and height in doubles, and the Rect below adds an X, Y origin; for
        /// example, a Rect of (10, 20, 300, 200) spans X from 10 to 310 and Y from 20 to 220.
        /// </summary>
        void SetStencilViewSize(global::Windows.Foundation.Size screenSize);
        void SetStencilPermissibleBounds(global::Windows.Foundation.Rect permissibleBounds);
        /// <summary>
        /// Takes a single point as two separate doubles rather than as a Point.
        /// </summary>
        void UpdateStencilMaskArea(double x, double y);
        global::gemini_uwp_bridge.StencilType SelectedStencilType();
        global::gemini_uwp_bridge.StencilType LastSelectedStencilType();
        bool IsStencilActive();
        bool IsStencilVisible();
        void AddStencilBoundingBoxOverlay();
        void RemoveStencilBoundingBoxOverlay();
        /// <summary>
        /// End and Cancel are two separate no-argument exits from edit-transform mode, and the
        /// implementation decides which state each one keeps.
        /// </summary>
        void EndStencilEditTransformMode();
        void CancelStencilEditTransformMode();
        global::Windows.Foundation.Rect GetStencilBounds();
        bool IsBasicShapeStencilActive();
        void ReleaseDocumentSession();
        event global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler StencilPerspectiveTransformChangedHandlerEvent;
        event global::gemini_uwp_bridge.StencilBoundsChangedHandler StencilBoundsChangedHandlerEvent;
        event global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler StencilEditOptionsVisibilityEvent;
        event global::gemini_uwp_bridge.StencilScaleFromCenterHandler StencilScaleFromCenterEvent;
        event global::gemini_uwp_bridge.StencilConstrainedHandler StencilConstrainedEvent;
        event global::gemini_uwp_bridge.StencilTransformLimitReachedHandler StencilTransformLimitReachedEvent;
        event global::gemini_uwp_bridge.StencilDrawingModeChangedHandler StencilDrawingModeChangedEvent;
        event global::gemini_uwp_bridge.StencilVisibilityChangedHandler StencilVisibilityChangedEvent;
        event global::gemini_uwp_bridge.StencilAngleChangedHandler StencilAngleChangedEvent;
        event global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler StraightEdgeStrokeLengthTextWidthEvent;
        event global::gemini_uwp_bridge.StencilProjectionChangedHandler StencilProjectionChangedEvent;
        event global::gemini_uwp_bridge.StencilChangedHandler StencilChangedEvent;
    }
}
