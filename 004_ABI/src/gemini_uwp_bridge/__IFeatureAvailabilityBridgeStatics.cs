/*
 * Reports feature availability through a static-members interface of 32 parameterless methods,
 * each returning a bool for one named feature. Being a statics interface, it is reached through
 * the runtime class's activation factory rather than through an instance.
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
    [global::System.Runtime.InteropServices.Guid("DCD775B2-9059-3E7D-A7ED-4D891E691F63")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgeStatics))]
    internal interface __IFeatureAvailabilityBridgeStatics
    {
        /// <summary>
        /// Each flag is a separate ABI method. Adding or removing one changes the interface layout,
        /// and Windows Runtime interfaces are immutable once published, so such a change requires a
        /// new interface identity.
        /// </summary>
        bool Animation();
        bool AnimationExperimental();
        bool AutomaticMigration();
        bool BrushStampOutlineHover();
        bool CDOVersioning();
        bool LayerChangeTool();
        bool LuminanceMasks();
        bool ShapesEnabled();
        bool SlackFeedback();
        bool ColoredGrids();
        bool AdjustmentLayers();
        bool VectorBrushAzimuthAndAltitude();
        bool PerspectiveGrid();
        bool CCSpaces();
        bool DeleteVectors();
        bool PerspectiveCapture();
        bool PerspectiveCaptureFeedback();
        bool MultiLayerSelectionArea();
        bool ReportAbuse();
        bool CacheMotionFramesForExport();
        bool ColorPaletteGeneration();
        bool MultipleAssetSelection();
        bool SendToIllustrator();
        bool VectorStrokeOutlineColor();
        bool EnableTimelapseOnARM64();
        bool BrushManagement();
        bool EnableSmudgeBrushInARM64();
        bool Watercolor();
        bool ShowWinAppDebugDialog();
        bool Motion360SwaySpin();
        bool MotionExportLoops();
        bool FreeFresco();
    }
}
