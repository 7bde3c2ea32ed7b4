/*
 * Declares the enums the UI uses for buttons, panels, popups, selection tools, keypads and
 * sliders. Except for NumericKeypadKey, every member takes its value from its position, starting
 * at zero. Reordering or inserting members therefore changes the stored integers and what
 * default(T) yields.
 */
namespace gemini_ui
{
    /// <summary>
    /// Custom is 0 and Retail is 3, so default(InternalAppSettingsFeatureLevel) is Custom, not
    /// Retail.
    /// </summary>
    public enum InternalAppSettingsFeatureLevel
    {
        Custom,
        Internal,
        Prerelease,
        Retail
    }

    public enum LassoBarButtonType
    {
        Cancel,
        Close
    }

    /// <summary>
    /// None is 0, so an uninitialized ModifierState reads as None.
    /// </summary>
    public enum ModifierState
    {
        None,
        Primary,
        Secondary
    }

    public enum MotionExportViewFileQuality
    {
        High,
        Medium,
        Low
    }

    public enum NudgeToolButtonType
    {
        Up,
        Down,
        Left,
        Right
    }

    public enum NumericKeypadConfiguration
    {
        WholeNumbers,
        Integers,
        Fractionals,
        ValueChangeButtonsAndNumberVisible
    }

    /// <summary>
    /// The explicit values are the ASCII codes of the digit characters, '.', backspace and carriage
    /// return, so casting a key to char gives its character; for example,
    /// (char)NumericKeypadKey.Five is '5'.
    /// </summary>
    public enum NumericKeypadKey
    {
        Zero = 48,
        One = 49,
        Two = 50,
        Three = 51,
        Four = 52,
        Five = 53,
        Six = 54,
        Seven = 55,
        Eight = 56,
        Nine = 57,
        /// <summary>
        /// Decimal, BackSpace and Enter are listed after the digits but have lower values, so
        /// sorting by value puts them first.
        /// </summary>
        Decimal = 46,
        BackSpace = 8,
        Enter = 13
    }

    public enum PanelHorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    public enum PanelType
    {
        BrushPanel,
        ColorPanel,
        BrushControlPanel,
        FillControlPanel,
        LearnPanel,
        ShapePanel,
        ColorPanelFromGrid,
        LiquifyControlPanel,
        PaintInsideOptionsPanel,
        VersionHistoryPanel,
        APPLY_FLUENCY,
        DockableThumbnail,
        DocumentSettings,
        LeftPanel,
        /// <summary>
        /// NONE sits at position 14, so it is not the default: default(PanelType) is BrushPanel,
        /// and code that tests for no panel must compare with NONE explicitly.
        /// </summary>
        NONE,
        PanelTypeLayer,
        PanelTypeOperations,
        PanelTypeProperties,
        PanelTypeSelection,
        PanelTypeText,
        PenLifecycle,
        kExpandableGridOptionPopup
    }

    public enum PanelVerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Leading,
        Trailing,
        TopBottom
    }

    public enum ParagraphAlignment
    {
        Left,
        Center,
        Right,
        /// <summary>
        /// None is 3, between Right and Justified, so default(ParagraphAlignment) is Left.
        /// </summary>
        None,
        Justified
    }

    public enum PerspectiveCaptureButtonType
    {
        Image,
        Layer,
        Document,
        OnePoint,
        TwoPoint
    }

    public enum PopupAnimation
    {
        NoAnimation,
        LeftToRight,
        RightToLeft,
        TopToBottom,
        BottomToTop,
        EaseCubicInOut,
        Fade,
        PointerLeft,
        PointerRight,
        RightSlideMargin,
        SlideIn,
        Stretch
    }

    public enum PopupHorizontalAlignment
    {
        Left,
        Center,
        Right,
        Leading,
        Trailing,
        AdaptiveWithinWindow,
        LeftOpposite,
        RightOpposite
    }

    public enum PopupPlacementMode
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public enum PopupVerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Leading,
        Trailing
    }

    /// <summary>
    /// None is 0 here, unlike TaskBarItemType, where None is last.
    /// </summary>
    public enum QuickActionBarType
    {
        None,
        ShapeQuickActionBar,
        StencilQuickActionBar,
        TextQuickActionBar
    }

    public enum QuickActionsButtonType
    {
        ShapeCyclePlaneButton,
        StencilCyclePlaneButton,
        StencilEditButton,
        KeyboardShowButton,
        KeyboardHideButton
    }

    public enum SelectionOptionType
    {
        Add,
        Subtract,
        Translate,
        Deselect,
        Hide,
        CreateMask,
        BoundingBoxTool,
        EInvertSelection,
        FreehandSelectTool
    }

    public enum SelectionToolType
    {
        Wand,
        Lasso,
        SelectionDraw,
        LoadPreviousSelection,
        RectangleMarquee,
        EllipseMarquee,
        PolygonMarquee,
        Inverter,
        Mover,
        Pixel,
        Shrinker
    }

    public enum ShapeHudBarButtonType
    {
        FillShape,
        EraseShape,
        RevealShape,
        HideShape,
        CreateShapeMask,
        CreateSelection
    }

    public enum ShapesFooterViewButtonType
    {
        Import,
        Delete
    }

    public enum ShapesImportOptionType
    {
        DownloadMoreShapes,
        LibraryDiscoveryOptionType
    }

    public enum SliderUnitType
    {
        Default,
        Percentage,
        Degree
    }

    public enum TaskBarItemType
    {
        LayerStackButton,
        LayerPropertiesButton,
        PrecisionPanelButton,
        CommentsPanelButton,
        AddLayerButton,
        ToggleLayerVisibilityButton,
        ToggleLayerClippingButton,
        MoreLayerActionsButton,
        DummyCrashButton,
        DisableMaskButton,
        MaskLinkToggleButton,
        PerformanceBenchMarkButton,
        StraightEdgeStencilButton,
        GroupLayersButton,
        FrescriptSettingsButton,
        InAppFeedback,
        MotionButton,
        AppearancesButton,
        FontBrowser,
        FBMobile,
        /// <summary>
        /// None is 20, the last value, so default(TaskBarItemType) is LayerStackButton.
        /// </summary>
        None
    }

    public enum TextPropertiesViewFontsAvailability
    {
        TextPropertiesViewFontsAvailibilityMissing,
        TextPropertiesViewFontsAvailabilityUnavailable,
        TextPropertiesViewFontsAvailabilityAvailable
    }

    public enum ToolOptionSliderType
    {
        Linear,
        Nonlinear
    }

    /// <summary>
    /// Items of a brush control's input-source dropdown, in list order (pressure, tilt, fade,
    /// none); the fade-steps row shows when Fade is chosen.
    /// </summary>
    public enum BrushControlDropdownItem
    {
        PenPressure,
        PenTilt,
        Fade,
        None
    }
}
