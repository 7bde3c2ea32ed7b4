/*
 * Declares the enumerations and callback delegate types of the gemini_uwp_bridge Windows Runtime
 * component, so managed code and the component agree on the number behind each option and on the
 * shape of each callback. Every type carries WindowsRuntimeTypeAttribute naming the component.
 * Each delegate also names an ABI helper type through WindowsRuntimeHelperTypeAttribute, and that
 * helper marshals invocations across the Windows Runtime boundary. Enum members cross that
 * boundary as their underlying integers, so the number carries the meaning, not the name. Several
 * delegates take these enums, or Point and the System.Numerics Vector2, as arguments.
 */
using System.Numerics;
using Windows.Foundation;

namespace gemini_uwp_bridge
{
    /// <summary>
    /// No member has an explicit value, so values start at 0 and count up in declaration order:
    /// marchingAnts 0, marchingLines 1, colorOverlay 2. Inserting a member above another renumbers
    /// every later one for both sides of the boundary, and most enums below follow the same rule.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SelectionAppearance
    {
        marchingAnts,
        marchingLines,
        colorOverlay,
    }

    /// <summary>
    /// Holds the same three names with the same numbers as SelectionAppearance, but it is a
    /// separate type. Converting between the two needs an explicit cast, which maps by number, so
    /// the pairs line up only while both keep this order.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SelectionAppearanceType
    {
        marchingAnts,
        marchingLines,
        colorOverlay
    }

    /// <summary>
    /// Numbering restarts for each adjustment group, so one number stands for several parameters.
    /// For example, 1 is brightnessContrastMode_contrast, hueSaturationMode_masterSaturation and
    /// colorBalance_shadows_magentaGreen, and these compare equal. The number alone cannot tell the
    /// groups apart, so the reader needs to know which adjustment is being set. A switch cannot
    /// list two names that share a value as separate cases, and ToString on a shared value may
    /// return any of its names.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerAdjustmentParameter
    {
        brightnessContrastMode_brightness = 0,
        brightnessContrastMode_contrast = 1,
        /// <summary>
        /// Each colour range takes three consecutive slots: hue, saturation, lightness. The value
        /// is 3 × range + component, with master = 0, reds = 1 … magentas = 6, colorized = 7. For
        /// example, greens (3) lightness (2) gives 3 × 3 + 2 = 11. colorize_bool follows the last
        /// slot at 24.
        /// </summary>
        hueSaturationMode_masterHue = 0,
        hueSaturationMode_masterSaturation = 1,
        hueSaturationMode_masterLightness = 2,
        hueSaturationMode_redsHue = 3,
        hueSaturationMode_redsSaturation = 4,
        hueSaturationMode_redsLightness = 5,
        hueSaturationMode_yellowsHue = 6,
        hueSaturationMode_yellowsSaturation = 7,
        hueSaturationMode_yellowsLightness = 8,
        hueSaturationMode_greensHue = 9,
        hueSaturationMode_greensSaturation = 10,
        hueSaturationMode_greensLightness = 11,
        hueSaturationMode_cyansHue = 12,
        hueSaturationMode_cyansSaturation = 13,
        hueSaturationMode_cyansLightness = 14,
        hueSaturationMode_bluesHue = 15,
        hueSaturationMode_bluesSaturation = 16,
        hueSaturationMode_bluesLightness = 17,
        hueSaturationMode_magentasHue = 18,
        hueSaturationMode_magentasSaturation = 19,
        hueSaturationMode_magentasLightness = 20,
        hueSaturationMode_colorizedHue = 21,
        hueSaturationMode_colorizedSaturation = 22,
        hueSaturationMode_colorizedLightness = 23,
        hueSaturationMode_colorize_bool = 24,
        /// <summary>
        /// Three tonal ranges times three colour axes, giving 3 × range + axis. For example,
        /// midtones (1) yellowBlue (2) gives 5. preserve_luminosity_bool follows at 9.
        /// </summary>
        colorBalance_shadows_cyanRed = 0,
        colorBalance_shadows_magentaGreen = 1,
        colorBalance_shadows_yellowBlue = 2,
        colorBalance_midtones_cyanRed = 3,
        colorBalance_midtones_magentaGreen = 4,
        colorBalance_midtones_yellowBlue = 5,
        colorBalance_highlights_cyanRed = 6,
        colorBalance_highlights_magentaGreen = 7,
        colorBalance_highlights_yellowBlue = 8,
        colorBalance_preserve_luminosity_bool = 9,
    }

    /// <summary>
    /// none is 0, so an unassigned field or default(LayerConversionType) reads as none.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerConversionType
    {
        none,
        pixel,
        vector,
    }

    /// <summary>
    /// none is 0, so default(LayerCropType) is none.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerCropType
    {
        none,
        layerContent,
        maskContent,
    }

    /// <summary>
    /// Layer is 0 and MotionFrame is 1, so default(LayerPasteType) is Layer.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerPasteType
    {
        Layer,
        MotionFrame,
    }

    /// <summary>
    /// Runs from layerStatusNormal at 0 to Indeterminate at 7, with Indeterminate declared last.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerStatus
    {
        layerStatusNormal,
        layerStatusImplicitlyLocked,
        layerStatusExplicitlyLocked,
        layerStatusImplicitlyHidden,
        layerStatusExplicitlyHidden,
        layerStatusLockedTransparency,
        layerStatusReferenceLayer,
        Indeterminate,
    }

    /// <summary>
    /// Thirty members numbered 0 to 29, ending at ProceduralImage = 29. vector is 0, so
    /// default(LayerType) is vector rather than untyped (8).
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerType
    {
        vector,
        pixel,
        image,
        smartObject,
        glob,
        group,
        text,
        adjustment,
        untyped,
        art,
        fillPath,
        layerType3D,
        pGraph,
        root,
        social,
        video,
        mixedBundled,
        paintProcess,
        referenceLayer,
        singleBundled,
        typePixelPaste,
        typePixelPlaced,
        wet,
        transformLayer,
        vectorTextLayer,
        LayerBackgroundType,
        LayerSectionEndType,
        LayerSectionStartType,
        MediumNewCroquis,
        ProceduralImage,
    }

    /// <summary>
    /// Normal 0, MultiSelect 1, DrawingViewDisplay 2.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayersViewMode
    {
        Normal,
        MultiSelect,
        DrawingViewDisplay,
    }

    /// <summary>
    /// hide is 0, show 1 and none 2, so default(LayerVisibleStateType) is hide, not none.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerVisibleStateType
    {
        hide,
        show,
        none
    }

    /// <summary>
    /// Reveal is 0, so default(MaskMode) is Reveal.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MaskMode
    {
        Reveal,
        Hide
    }

    /// <summary>
    /// The explicit values equal the declaration positions, and they stay fixed even if members are
    /// moved. RasterizationHintRasterize is 6.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MaskType
    {
        None = 0,
        BlankMask = 1,
        MaskFromLayerContents = 2,
        MaskFromLayerLuminance = 3,
        MaskFromSelection = 4,
        MaskFromShape = 5,
        RasterizationHintRasterize = 6,
    }

    /// <summary>
    /// Sixteen members from unknown at 0 to threeDee at 15. none sits at 8, so
    /// default(MotionTransformType) is unknown.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MotionTransformType
    {
        unknown,
        singleFrameOnly,
        multipleFrames,
        motionPathsWithAllFrames,
        motionPathsWithCurrentFrame,
        motionPaths,
        movingMultipleFramesWithSinglePixelransformSelection,
        movingPathsAndFramesTogether,
        none,
        fiveDee,
        fourDee,
        motionLayer,
        motionLayers,
        motionLayersAndPaths,
        translate,
        threeDee,
    }

    /// <summary>
    /// sway 0, spin 1.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MotionRotateOption
    {
        sway,
        spin,
    }

    /// <summary>
    /// original 0, uniform 1, vns 2.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MotionSpeedOption
    {
        original,
        uniform,
        vns,
    }

    /// <summary>
    /// Loop is 0, so default(MotionPlaybackType) is Loop.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MotionPlaybackType
    {
        Loop,
        Boomerang,
        PlayOnce,
    }

    /// <summary>
    /// Seventeen members from frameSpeed at 0 to velocity at 16.
    /// ShowMixedStateForMotionBrushPropertyEventHandler passes one of these to say which property
    /// its flag applies to.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MotionBrushProperty
    {
        frameSpeed,
        alignToPath,
        perlinNoise,
        scatter,
        pathSmoothing,
        numberOfSprites,
        speedOption,
        easeInOut,
        rotateEnabled,
        rotateOption,
        counterclockwiseEnabled,
        oscillation,
        oscillationCount,
        rippleEnabled,
        rippling,
        rippleCount,
        velocity,
    }

    /// <summary>
    /// Passed to NetworkStatusChangedHandler. Offline is 0 and Online is 4.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum NetworkState
    {
        Offline,
        Wifi,
        Mobile,
        NetworkAvailable,
        Online,
    }

    /// <summary>
    /// Up 0, Down 1, Left 2, Right 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum NudgeDirection
    {
        Up,
        Down,
        Left,
        Right,
    }

    /// <summary>
    /// MotionExportAsFileName 0 through MotionExportAsNumberOfLoops 4.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum MotionExportKeyType
    {
        MotionExportAsFileName,
        MotionExportAsFileQuality,
        MotionExportAsTransparency,
        MotionExportAsFileFormat,
        MotionExportAsNumberOfLoops,
    }

    /// <summary>
    /// Values are explicit, and None (3) sits between Right (2) and Justified (4). A range test
    /// such as value &lt;= Right therefore selects only Left, Center and Right.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum ParagraphAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        None = 3,
        Justified = 4,
    }

    /// <summary>
    /// Layer 0 through TwoPoint 4.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum PerspectiveCaptureType
    {
        Layer,
        Document,
        Normal,
        OnePoint,
        TwoPoint,
    }

    /// <summary>
    /// Carried by the PerspectivePlaneChanged delegate. none is 3, so
    /// default(PerspectiveRecedingPlane) is topLeft.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum PerspectiveRecedingPlane
    {
        topLeft,
        topRight,
        leftRight,
        none,
    }

    /// <summary>
    /// Always 0, Ask 1, Never 2. The default value is Always.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum PreferenceForSendingCrashLogs
    {
        Always,
        Ask,
        Never
    }

    /// <summary>
    /// Automatic is 0, so default(Preset) is Automatic.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum Preset
    {
        Automatic,
        WebReady,
        BestQuality,
    }

    /// <summary>
    /// Named presets run from ExtraLight at 0 to Firm at 5, and Custom follows at 6.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum PressureSensitivity
    {
        ExtraLight,
        Light,
        MediumLight,
        Medium,
        MediumFirm,
        Firm,
        Custom,
    }

    /// <summary>
    /// PNG 0, JPG 1, PSD 2, PDF 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum QuickExportFileFormat
    {
        PNG,
        JPG,
        PSD,
        PDF,
    }

    /// <summary>
    /// Other is last at 5.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum ReportAbuseChoiceOptionType
    {
        Defamation,
        RacistOrHateContent,
        TrademarkInfringment,
        SexuallyExplicitContent,
        OffensiveContent,
        Other,
    }

    /// <summary>
    /// NoRotation 0, Clockwise90 1, CounterClockwise90 2.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum RotationDirection
    {
        NoRotation,
        Clockwise90,
        CounterClockwise90,
    }

    /// <summary>
    /// Twenty-two members numbered 0 to 21, from kSaveTopBar to kSaveViewDeactivation. kSaveUnknown
    /// (19) and kSaveUndefined (20) are distinct values.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SaveSource
    {
        kSaveTopBar,
        kSaveInvite,
        kSaveCommenting,
        kSaveBrowseTutorials,
        kSaveTakeTour,
        kSaveHome,
        kSaveKeyboardShortcut,
        kSaveApplicationShutdown,
        kSaveAutoSaveRetry,
        kSaveClosedWithChanges,
        kSaveLearnPath,
        kSaveLinkExport,
        kSaveManual,
        kSaveMenuOption,
        kSaveNavigateAway,
        kSaveShareWorkflow,
        kSaveStylusButtonDown,
        kSaveTouchShortcut,
        kSaveTimer,
        kSaveUnknown,
        kSaveUndefined,
        kSaveViewDeactivation,
    }

    /// <summary>
    /// Twelve members numbered 0 to 11, from Add to BoundingBoxTool.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SelectionOptionType
    {
        Add,
        Subtract,
        Intersect,
        Translate,
        Invert,
        Deselect,
        Hide,
        Transform,
        Erase,
        CreateMask,
        FreehandSelectTool,
        BoundingBoxTool,
    }

    /// <summary>
    /// These names also appear in ToolType, but with other numbers: Lasso is 0 here and 7 there,
    /// and Wand is 1 here and 11 there. A cast maps by number, so casting SelectionToolType.Lasso
    /// gives ToolType.PixelBrush; converting by name keeps the meaning.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SelectionToolType
    {
        Lasso,
        Wand,
        SelectionDraw,
        RectangleMarquee,
        EllipseMarquee,
        PolygonMarquee
    }

    /// <summary>
    /// Add 0, Subtract 1, FreehandSelect 2, RectSelect 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SelectionDrawMode
    {
        Add,
        Subtract,
        FreehandSelect,
        RectSelect,
    }

    /// <summary>
    /// Empty is 0, so default(SelectionDrawingState) is Empty.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SelectionDrawingState
    {
        Empty,
        Drawing,
        Waiting,
    }

    /// <summary>
    /// Thirteen members numbered 0 to 12. Error is 0, so an unassigned SetStatus reads as Error,
    /// not Unchanged (2).
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SetStatus
    {
        Error,
        Success,
        Unchanged,
        Minimum,
        Maximum,
        Default,
        PressureSensitivityCustom,
        PressureSensitivityDefault,
        PressureSensitivityFirmAndSlow,
        PressureSensitivitySoftAndFast,
        SET_STATUS_FINAL,
        SET_STATUS_INITIAL,
        SET_STATUS_OVER_NATURAL,
    }

    /// <summary>
    /// Fill 0, Erase 1, CreateMask 2, CreateSelection 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum ShapeActionType
    {
        Fill,
        Erase,
        CreateMask,
        CreateSelection,
    }

    /// <summary>
    /// Private is 0, so default(SpaceAccess) is Private.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SpaceAccess
    {
        Private,
        Team,
    }

    /// <summary>
    /// Name 0 through OWNER 5.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SpacesSortField
    {
        Name,
        Modified,
        Created,
        Shared,
        Custom,
        OWNER,
    }

    /// <summary>
    /// Ascending is 0, so default(SpacesSortDirection) is Ascending.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SpacesSortDirection
    {
        Ascending,
        Descending,
    }

    /// <summary>
    /// None 0, Contributor 1, Reviewer 2, kSpaceRoleViewer 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SpaceRole
    {
        None,
        Contributor,
        Reviewer,
        kSpaceRoleViewer,
    }

    /// <summary>
    /// Starts at 1, so the members are 1 to 5 and no name has the value 0. default(SpacesStatus) is
    /// 0, for which Enum.IsDefined returns false and ToString returns "0".
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum SpacesStatus
    {
        NotStarted = 1,
        HadLoaderErrors,
        Loading,
        ReadyHasMorePages,
        ReadyFullyLoaded,
    }

    /// <summary>
    /// Unknown 0 through kExisting 5.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum State
    {
        Unknown,
        NotFollowed,
        Followed,
        FollowInProgress,
        UnfollowInProgress,
        kExisting,
    }

    /// <summary>
    /// Edit is 0, so default(StencilDrawingMode) is Edit.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum StencilDrawingMode
    {
        Edit,
        Edge,
        Inside,
        Outside,
    }

    /// <summary>
    /// Carried by StencilChangedHandler. none is 4, so default(StencilType) is straightEdge, not
    /// none.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum StencilType
    {
        straightEdge,
        ellipse,
        square,
        polygon,
        none,
    }

    /// <summary>
    /// Same names and numbers as TouchModifierSetting, but a separate type.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum StylusTopButtonSetting
    {
        Eraser,
        EraseWithBrush,
    }

    /// <summary>
    /// None 0, NoNetwork 1, Forbidden 2, Generic 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum TeamsLoadError
    {
        None,
        NoNetwork,
        Forbidden,
        Generic
    }

    /// <summary>
    /// High is 1 here but 2 in TimelapseQuality, so the same name has different numbers in the two
    /// types.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum TimelapseMaxResolution
    {
        Original,
        High,
    }

    /// <summary>
    /// Low 0, Medium 1, High 2.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum TimelapseQuality
    {
        Low,
        Medium,
        High,
    }

    /// <summary>
    /// Ninety-five members numbered 0 to 94 in declaration order, ending at OilPaint. None is 36,
    /// so default(ToolType) is PixelBrush, not None. Appending at the end keeps every existing
    /// number stable.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum ToolType
    {
        PixelBrush,
        VectorBrush,
        LiveBrush,
        SmudgeBrush,
        Eraser,
        Shape,
        Transform,
        Lasso,
        RectangleMarquee,
        EllipseMarquee,
        PolygonMarquee,
        Wand,
        SelectionDraw,
        Bucket,
        Image,
        Eyedropper,
        Text,
        Liquify,
        Puppet,
        AddOn,
        BlurBrushTool,
        BrushPen,
        BrushSelectTool,
        BrushWhirl,
        ColorPickerMode,
        CropTool,
        EmojiTool,
        EraserPlus,
        ImageTracing,
        IndirectPaintBrushTool,
        Inverter,
        MixerBrush,
        Motion,
        MotionTimeline,
        MotionTransform,
        MoveRotateZoomTool,
        None,
        ObjectSelectionReset,
        Pen,
        Pencil,
        PencilOptimized,
        PenVector,
        Perspective,
        PhotoFill,
        Pixel,
        Pressure,
        QuickMask,
        QuickShape,
        Real,
        Selection,
        SmartbrushTool,
        ScissorsTool,
        SelectionCombineTool,
        SelectionEditTool,
        Shrinker,
        Stencils,
        StraightEdge,
        CalligraphyPen,
        ColorFill,
        ColorFillTolerance,
        ColorReplacementEraser,
        Hand,
        Marker,
        SelectByClick,
        SmartSelect,
        Mixer,
        RasterPen,
        Watercolor,
        Type,
        VectorPencil,
        ZoomTool,
        Boom,
        AIPromptSelectTool,
        BrushMaskAlphaModifyTool,
        BrushSelectionMaskTool,
        CaptureBrushTool,
        Curve,
        HideSelectionTool,
        Line,
        MotionPathTool,
        MotionTool,
        Path,
        PreciseEyedropperTool,
        ToolRotationScale3D,
        PickupBrush,
        CornerSelection,
        Paint,
        PreviewToggle,
        SpinnableSelection,
        SpotHeal,
        SwapEyedropper,
        TemporaryPan,
        VectorEraser,
        VectorSizeCursor,
        OilPaint,
    }

    /// <summary>
    /// Left 0, Right 1.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum ToolbarPosition
    {
        Left,
        Right,
    }

    /// <summary>
    /// Eraser 0, EraseWithBrush 1.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum TouchModifierSetting
    {
        Eraser,
        EraseWithBrush
    }

    /// <summary>
    /// NoneActive 0 through LockStateLockedEditor 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum TouchModifierStateType
    {
        NoneActive,
        PrimaryActive,
        SecondaryActive,
        LockStateLockedEditor,
    }

    /// <summary>
    /// Its only member has the value 0, so every default instance equals MODIFIER_SLIDEBUTTON.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum TouchModifierSlideButtonSource
    {
        MODIFIER_SLIDEBUTTON
    }

    /// <summary>
    /// SkipTour 0, Next 1, Back 2, Done 3.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LearnEventTutorialButton
    {
        SkipTour,
        Next,
        Back,
        Done
    }

    /// <summary>
    /// Takes a BridgeToast and returns nothing. The ABI helper named in the second attribute
    /// converts the argument and the invocation between the managed delegate and its Windows
    /// Runtime form.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShowToastsEvent))]
    public delegate void ShowToastsEvent(BridgeToast toast);

    /// <summary>
    /// Returns an int to the caller. If several handlers are combined into one C# delegate,
    /// invoking it returns only the last handler's result.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.NumberOfHandlesEvent))]
    public delegate int NumberOfHandlesEvent();

    /// <summary>
    /// Returns a Point from Windows.Foundation, which is imported at the top of the file.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.NextAnchorPointEvent))]
    public delegate Point NextAnchorPointEvent();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShapeStateVisibilityChangedHandler))]
    public delegate void ShapeStateVisibilityChangedHandler(bool shapeVisibility);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilVisibilityChangedHandler))]
    public delegate void StencilVisibilityChangedHandler(bool stencilVisible);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.PerformShapeActionEvent))]
    public delegate void PerformShapeActionEvent(bool isErase);

    /// <summary>
    /// Two independent flags, so there are four combinations. Both are bool, so swapping the
    /// arguments still compiles.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilConstrainedHandler))]
    public delegate void StencilConstrainedHandler(bool isXDirection, bool constrained);

    /// <summary>
    /// Five positional arguments: a flag, x, y, an angle and a second flag. x, y and angle are all
    /// double, so a wrong order compiles silently.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilAngleChangedHandler))]
    public delegate void StencilAngleChangedHandler(bool angleUpdated, double x, double y, double angle, bool snapped);

    /// <summary>
    /// Takes separate flags for the upper and lower limit instead of one combined value.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilTransformLimitReachedHandler))]
    public delegate void StencilTransformLimitReachedHandler(bool maxLimitReached, bool minLimitReached);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilDrawingModeChangedHandler))]
    public delegate void StencilDrawingModeChangedHandler(bool stencilEditMode);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilBoundsChangedHandler))]
    public delegate void StencilBoundsChangedHandler();

    /// <summary>
    /// A flag followed by three doubles, the projected point's X and Y and a length, given in that
    /// order.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilProjectionChangedHandler))]
    public delegate void StencilProjectionChangedHandler(bool projectingStroke, double projectedPointXCoordinate, double projectedPointYCoordinate, double projectedLength);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler))]
    public delegate void StencilPerspectiveTransformChangedHandler();

    /// <summary>
    /// The handler must assign ret before it returns, as the C# out rule requires, and the caller
    /// reads the Vector2 from it. Vector2 comes from System.Numerics, which is imported at the top
    /// of the file.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.NudgeUnitVectorForPointEvent))]
    public delegate void NudgeUnitVectorForPointEvent(Point pos, out Vector2 ret);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShowLoadingDialogEvent))]
    public delegate void ShowLoadingDialogEvent();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilScaleFromCenterHandler))]
    public delegate void StencilScaleFromCenterHandler(bool constrained);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.PanGestureKBSCStartedHandler))]
    public delegate void PanGestureKBSCStartedHandler();

    /// <summary>
    /// Takes the PerspectiveRecedingPlane enum declared above.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.PerspectivePlaneChanged))]
    public delegate void PerspectivePlaneChanged(PerspectiveRecedingPlane perspectiveRecedingPlane);

    /// <summary>
    /// The argument is the platform's DisplayOrientations type, a flags enum.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ScreenOrientationChangedHandler))]
    public delegate void ScreenOrientationChangedHandler(Windows.Graphics.Display.DisplayOrientations new_orientation);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShowHideAnnotationsHandler))]
    public delegate void ShowHideAnnotationsHandler(bool visible);

    /// <summary>
    /// Passes the tap position together with a flag that separates the wand case from the other
    /// case.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.TapGestureFillStateEndedEvent))]
    public delegate void TapGestureFillStateEndedEvent(Point p, bool isWand);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent))]
    public delegate void TapGestureAutoSelectLayerStateEndedEvent(Point p);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShowHideEyeDropper))]
    public delegate void ShowHideEyeDropper(Point pos, bool shouldShow);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ReportAbuseResponseHandler))]
    public delegate void ReportAbuseResponseHandler(bool isSuccessful);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ProfileStatusChangedHandler))]
    public delegate void ProfileStatusChangedHandler(bool isNoCloudStorageAvailable);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.LayerVisibilityChangedHandler))]
    public delegate void LayerVisibilityChangedHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.LayerContentOrMetadataChangedHandler))]
    public delegate void LayerContentOrMetadataChangedHandler();

    /// <summary>
    /// Pairs a MotionBrushProperty with a flag for that property.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler))]
    public delegate void ShowMixedStateForMotionBrushPropertyEventHandler(MotionBrushProperty property, bool showMixedState);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionEnabledChangedEventHandler))]
    public delegate void MotionEnabledChangedEventHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionTransformTypeChangeHandler))]
    public delegate void MotionTransformTypeChangeHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionPathGestureChangedEventHandler))]
    public delegate void MotionPathGestureChangedEventHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionPathEnabledChangedEventHandler))]
    public delegate void MotionPathEnabledChangedEventHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.PlusButtonEnableEventHandler))]
    public delegate void PlusButtonEnableEventHandler(bool enabled);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.NglWorkflowHandler))]
    public delegate void NglWorkflowHandler(bool nglWorkflowInProgress);

    /// <summary>
    /// Two int indices, document-wide first and local second. Swapping them still compiles.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionFrameChangedEventHandler))]
    public delegate void MotionFrameChangedEventHandler(int documentIndex, int localIndex);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionTimelineListChangedEventHandler))]
    public delegate void MotionTimelineListChangedEventHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilChangedHandler))]
    public delegate void StencilChangedHandler(StencilType stencilType);

    /// <summary>
    /// Takes the NetworkState enum declared above.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.NetworkStatusChangedHandler))]
    public delegate void NetworkStatusChangedHandler(NetworkState networkState);

    /// <summary>
    /// Arguments come in the order minimum, current, maximum, all ints.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MonitorFrameRateHandler))]
    public delegate void MonitorFrameRateHandler(int minFrameRate, int frameRate, int maxFrameRate);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler))]
    public delegate void MonitorPerformanceBenchmarkHandler(double timeElapsed);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionPlayStateChangedEventHandler))]
    public delegate void MotionPlayStateChangedEventHandler(bool isPlayAll);

    /// <summary>
    /// Returns a bool to the caller. As with the other value-returning delegates, a combined C#
    /// delegate yields only the last handler's answer.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler))]
    public delegate bool ShouldStartTextLayerTransformOrEditHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.SavingInBackgroundHandler))]
    public delegate void SavingInBackgroundHandler(bool isSavingInBackground);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.LowStorageForSavingHandler))]
    public delegate void LowStorageForSavingHandler();

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilEditOptionsVisibilityHandler))]
    public delegate void StencilEditOptionsVisibilityHandler(bool showStencilEditOptions);

    /// <summary>
    /// The parameter is BridgeSelectionDrawingState, a different type from the
    /// SelectionDrawingState enum above.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.SelectionDrawingStateChangedHandler))]
    public delegate void SelectionDrawingStateChangedHandler(BridgeSelectionDrawingState state);

    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.LiquifyPreviewLoadedHandler))]
    public delegate void LiquifyPreviewLoadedHandler();

    /// <summary>
    /// The handler computes a double from the stroke length and must assign ret before it returns.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler))]
    public delegate void StraightEdgeStrokeLengthTextWidthhandler(double strokeLength, out double ret);

    /// <summary>
    /// Takes only a local index, with no document index as in MotionFrameChangedEventHandler.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler))]
    public delegate void MotionPlayStateThumbnailInvalidationEventHandler(int localIndex);

    /// <summary>
    /// contents is 0, so default(LayerTarget) is contents.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LayerTarget
    {
        contents,
        rasterMask,
        layerTargetVectorLayer,
    }

    /// <summary>
    /// twirlCCW (1), twirlCW (2) and twirl (9) are three distinct values. pushLeft and pushRight
    /// are 7 and 8.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    public enum LiquifyToolType
    {
        warp,
        twirlCCW,
        twirlCW,
        reconstruct,
        smooth,
        pucker,
        bloat,
        pushLeft,
        pushRight,
        twirl,
    }
}
