/*
 * Drives the drawing surface through a Windows Runtime interface. Managed UI code hands it a
 * SwapChainPanel, sets background color and theme, and reads or writes the view's 3x2 affine
 * transform. It also adds and erases overlays, applies document flip and rotate, runs script files
 * and benchmarks, and subscribes to loading, script, benchmark, scale and frame-rate events.
 * Paired Begin and End members exist for canvas transformation and for a batch of effective
 * transforms. The End of that batch takes the same handler type that DrawingScaleChangedEvent
 * uses.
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
    [global::System.Runtime.InteropServices.Guid("F5E6C859-DB30-3A73-9543-35745AF4874B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals))]
    internal interface __IDrawingViewBridgePublicNonVirtuals
    {
        void SetBackgroundColour(global::Windows.UI.Color clrToUse);
        void SetDisplayTheme(bool isLightTheme);
        void ReleaseDocumentSession();
        void UpdateOutput();
        /// <summary>
        /// Receives the XAML SwapChainPanel that the view presents into. GetFrameElement below
        /// hands back a FrameworkElement.
        /// </summary>
        void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel);
        global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement();
        void SetDrawingViewToDefaultTransform();
        /// <summary>
        /// The overlay count crosses the ABI as an unsigned 64-bit integer.
        /// </summary>
        ulong NumOverlays();
        /// <summary>
        /// Matrix3x2 holds six floats: M11, M12, M21 and M22 carry scale and rotation, and M31 and
        /// M32 carry translation. For example, a 2x zoom shifted by (10, 20) is M11=2, M22=2,
        /// M31=10, M32=20, with the rest zero. This default is read-only and is paired with
        /// SetDrawingViewToDefaultTransform.
        /// </summary>
        global::System.Numerics.Matrix3x2 DrawingViewDefaultTransform { get; }
        /// <summary>
        /// Takes the composition scale per axis as two floats, such as the CompositionScaleX and
        /// CompositionScaleY values a SwapChainPanel reports; at 150 percent display scaling both
        /// are 1.5.
        /// </summary>
        void CenterCanvasToScreen(float CompositionScaleX, float CompositionScaleY);
        void SetIsTransforming(bool isTransforming);
        /// <summary>
        /// Unlike DrawingViewDefaultTransform, this one has both a getter and a setter.
        /// </summary>
        global::System.Numerics.Matrix3x2 DrawingViewTransform { get; set; }
        void BeginCanvasTransformation();
        void EndCanvasTransformation();
        void AddLayerBoundingBoxOverlay();
        void AddShapeBoundingBoxOverlay();
        void AddTextBoundingBoxOverlay();
        void EraseBoundingBoxOverlay();
        void AddSelectionDrawingOverlay();
        void EraseSelectionDrawingOverlay();
        /// <summary>
        /// The only overlay Add member here that takes an argument, an int index.
        /// </summary>
        void AddBrushOutlineOverlayAt(int index);
        void EraseBrushOutlineOverlay();
        void UpdateBrushOutlineOverlayViewSize();
        void AddTextViewOverlay();
        void RemoveTextViewOverlay();
        void setSelectedLayer();
        void BeginTransformMode();
        /// <summary>
        /// Flip and rotate return a bool that callers can test, unlike the other document-level
        /// calls here, which return void.
        /// </summary>
        bool ApplyDocumentFlip(global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection);
        bool ApplyDocumentRotate(global::gemini_uwp_bridge.DocumentSettingsRotateDirection documentSettingsRotateDirection);
        void SetSelectionAppearance(global::gemini_uwp_bridge.SelectionAppearance appearance);
        void SetSelectionThreshold(bool threshold);
        void setAnimating(bool animating);
        void notifyOnDisplayContentsInvalidated();
        void UpdateViewStateTransform(float compositionScaleX, float compositionScaleY);
        /// <summary>
        /// Script runs take Windows.Storage file and folder objects rather than path strings, plus
        /// a script name for the single-file form.
        /// </summary>
        void PlayFrescriptFile(global::Windows.Storage.StorageFile targetFile, string scriptName);
        void PlayFrescriptFilesFromFolder(global::Windows.Storage.StorageFolder targetFolder);
        /// <summary>
        /// Passes one benchmark shape type and one action, together with a runAll flag.
        /// </summary>
        void RunPerformanceBenchMark(global::gemini_uwp_bridge.BenchmarkShapeType benchmarkType, global::gemini_uwp_bridge.BenchmarkAction action, bool runAll);
        double getRotation();
        double getScale();
        void DrawForMotion(bool enabled);
        void SetLiquifyOverlay(bool isLiquifyPreview);
        /// <summary>
        /// Each event declared here subscribes through the helper type's add method; completion and
        /// progress of script runs, for instance, arrive only through these events, since the run
        /// methods return void.
        /// </summary>
        event global::gemini_uwp_bridge.HideLoadingDialogEvent HideLoadingDialogEventHandler;
        /// <summary>
        /// CompositionScale is a single double, while PlatformViewScale is a Vector2 with separate
        /// X and Y.
        /// </summary>
        double CompositionScale { get; }
        global::System.Numerics.Vector2 PlatformViewScale { get; }
        event global::gemini_uwp_bridge.ShowLoadingDialogEvent ShowLoadingDialogEventHandler;
        event global::gemini_uwp_bridge.FrescriptResultsCompletedHandler FrescriptResultsCompletedEvent;
        event global::gemini_uwp_bridge.FrescriptRunCompletedHandler FrescriptRunCompletedEvent;
        event global::gemini_uwp_bridge.FrescriptRunInProgressHandler FrescriptRunInProgressEvent;
        event global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler MonitorPerformanceBenchmarkEvent;
        event global::gemini_uwp_bridge.DrawingScaleChangedHandler DrawingScaleChangedEvent;
        event global::gemini_uwp_bridge.MonitorFrameRateHandler MonitorFrameRateEvent;
        /// <summary>
        /// Takes object, which crosses the ABI as IInspectable, so any Windows Runtime object can
        /// be passed.
        /// </summary>
        void SetInputSource(object inputSource);
        void BeginEffectiveTransformationBatch();
        void PopulateDrawingTransform(global::System.Numerics.Matrix3x2 transform);
        /// <summary>
        /// Closes the batch opened by BeginEffectiveTransformationBatch. It takes a
        /// DrawingScaleChangedHandler directly as an argument instead of going through the event.
        /// </summary>
        void EndEffectiveTransformationBatch(global::gemini_uwp_bridge.DrawingScaleChangedHandler drawingScaleChangedHandler);
    }
}
