/*
 * Per-instance shapes bridge contract: reads of the current shape's bounds, transform, opacity,
 * vertex count and snap or transform state, an opacity setter, listener attach and detach, a
 * learn-section toggle, a shape action with a masking finish, analytics report calls and one
 * event. Every member crosses to native code through the ABI helper type, which is looked up by
 * this interface's GUID.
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
    [global::System.Runtime.InteropServices.GuidAttribute("991F8848-66C8-3F3C-82C8-F00A9C3E54FB")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtuals))]
    internal interface __IShapesBridgePublicNonVirtuals
    {
        global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints();
        void AttachShapeContextEventListeners();
        void DetachShapeContextEventListeners();
        int IndexOfCurrentSelectedShapeInRecents();
        void SaveRecentShapesToDisk();
        void SetShapeLearnSectionVisibility(bool visibility);
        bool ShapeLearnSectionVisibility();
        bool ShapeTransformSnapped();
        bool isShapeTransforming();
        int PolygonShapeVerticesCount();
        global::Windows.Foundation.Rect ShapeBounds();
        /// <summary>
        /// Matrix3x2 is a 2D affine matrix in which M31 and M32 hold the translation, so with
        /// identity scale and M31 = 10, M32 = 5 the point (1, 1) maps to (11, 6); the Rect from
        /// ShapeBounds carries X, Y, Width and Height as doubles.
        /// </summary>
        global::System.Numerics.Matrix3x2 ShapeTransform();
        void SetShapeOpacity(double value);
        double ShapeOpacity();
        void PerformShapeAction(bool isErase);
        void ReportUntypedLayerDialogAnalytics();
        void ReportRasterizeLayerForMasking(bool convertLayer);
        void ReportMaskDialogRenderEventForRasterization(bool layerRasterizedIsVector);
        void ReportRasterizeImageLayerDialogAnalytics();
        void ReportConvertImageLayerToPixel(bool confirmConvert);
        void ReportConvertUntypedLayerAndFillShapeActionAnalytics(bool isPixel, bool convert);
        void ReportShapeActionTouchModifierAnalytics(bool isErase);
        void ReportShapeActionCancelledAnalytics(global::gemini_uwp_bridge.ShapeActionType type);
        /// <summary>
        /// Adding and removing a handler with += and -= go through the WinRT add and remove pair,
        /// which the helper type runs with an event registration token.
        /// </summary>
        event global::gemini_uwp_bridge.PerformShapeActionEvent PerformShapeActionEventHandler;
        void FinishMasking();
    }
}
