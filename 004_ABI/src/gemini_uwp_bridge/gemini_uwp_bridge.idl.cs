/*
 * Declares the public enums and delegate types of the gemini_uwp_bridge Windows Runtime component
 * as C# code sees them. Every type here carries WindowsRuntimeType with the component name
 * "gemini_uwp_bridge", so the WinRT projection treats it as a type of that component rather than
 * as a plain .NET type. Every delegate also names, through WindowsRuntimeHelperType, a same-named
 * type in the ABI.gemini_uwp_bridge namespace; the projection uses that type to marshal the
 * delegate across the WinRT boundary. Every enum is backed by Int32 and crosses the boundary as
 * that raw integer. Both sides therefore match members by number, not by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Reflection.Metadata;
using WinRT;
using WinRT.Interop;
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Each member has an explicit value, running without gaps from 0 to 380. A value received from
    /// the other side of the boundary is cast straight to this type. Renumbering or inserting a
    /// member in the middle would therefore silently change which name an existing number maps to;
    /// appending with the next free number keeps every current mapping.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsSubEventType : Int32
    {
        /// <summary>
        /// Zero is also default(AnalyticsSubEventType), so an uninitialized field or a zero-filled
        /// struct reads as None.
        /// </summary>
        None = 0,
        ErrorDialog = 1,
        Page = 2,
        Canvas = 3,
        AppClose = 4,
        SavedColorsAll = 5,
        SavedColorsRecents = 6,
        ColorWheel = 7,
        HSBSliders = 8,
        RGBSliders = 9,
        GreyscaleSliders = 10,
        AllRecent = 11,
        Black = 12,
        Hue = 13,
        Saturation = 14,
        Brightness = 15,
        Red = 16,
        Green = 17,
        Blue = 18,
        ColorChips = 19,
        ColorMargin = 20,
        CloseUpgradeScreen = 21,
        UpgradeFailure = 22,
        UpgradeSuccess = 23,
        UpgradeToPremium = 24,
        LowOnStorageSaveHasFailed = 25,
        GenericSaveHasFailed = 26,
        SaveHasFailed = 27,
        DiscardChanges = 28,
        ShareLink = 29,
        Modal = 30,
        ModalRender = 31,
        RemoveLink = 32,
        CopyLink = 33,
        SaveToCCOn = 34,
        SaveToCCOff = 35,
        Cancel = 36,
        Retry = 37,
        Size = 38,
        Flow = 39,
        Smoothing = 40,
        PaintMix = 41,
        WaterFlow = 42,
        Strength = 43,
        SizeJitter = 44,
        AngleJitter = 45,
        MinimumDiameter = 46,
        Scatter = 47,
        StampCount = 48,
        CountJitter = 49,
        OpacityJitter = 50,
        OpacityMinimum = 51,
        FlowJitter = 52,
        FlowMinimum = 53,
        StrengthJitter = 54,
        StrengthMinimum = 55,
        Roundness = 56,
        Angle = 57,
        BeginTaper = 58,
        EndTaper = 59,
        Hardness = 60,
        Spacing = 61,
        Wet = 62,
        Load = 63,
        Mix = 64,
        TaperMode = 65,
        BlendMode = 66,
        CanvasTexture = 67,
        SizeJitterControl = 68,
        AngleJitterControl = 69,
        ScatteringControl = 70,
        StampCountControl = 71,
        OpacityJitterControl = 72,
        FlowJitterControl = 73,
        StrengthControl = 74,
        ReloadColor = 75,
        AngleJitterFlipXAxis = 76,
        AngleJitterFlipYAxis = 77,
        BrushProjection = 78,
        ScatteringBothAxes = 79,
        PressureDynamics = 80,
        VelocityDynamics = 81,
        Icon = 82,
        DiscoverNewBrushes = 83,
        Favorites = 84,
        ReplaceBrushModal = 85,
        BrushReplace = 86,
        BrushKeepBoth = 87,
        ManagePixelBrushes = 88,
        ManageSmudgeBrushes = 89,
        ShowAllBrushTypes = 90,
        HideAllBrushTypes = 91,
        BrushType = 92,
        OneBrushMustBeVisible = 93,
        ShowAllBrushes = 94,
        HideAllBrushes = 95,
        FromPixelToSmudge = 96,
        VectorFormat = 97,
        PSFormat = 98,
        RibbonFormat = 99,
        BrushIcon = 100,
        AllPixelBrush = 101,
        AllLiveBrush = 102,
        AllVectorBrush = 103,
        AllEraserBrush = 104,
        AllSmudgeBrush = 105,
        GetMoreBrushes = 106,
        ImportFromFiles = 107,
        MultiColor = 108,
        SingleColor = 109,
        /// <summary>
        /// Snapline (110) and LongPressForEyeDropper (111) are independent enum values, not flags.
        /// Combining them with | gives 111, which is LongPressForEyeDropper, not both.
        /// </summary>
        Snapline = 110,
        LongPressForEyeDropper = 111,
        Duration = 112,
        PreserveTransparency = 113,
        Contiguous = 114,
        FillLayerType = 115,
        ShapeMask = 116,
        GoBack = 117,
        Convert = 118,
        PixelLayer = 119,
        VectorLayer = 120,
        RasterizeImageLayer = 121,
        ConvertVectorLayer = 122,
        FlattenLayersToCreateMask = 123,
        ShapeFill = 124,
        ShapeErase = 125,
        ShapeSelect = 126,
        PrimaryModifier = 127,
        SecondaryModifier = 128,
        InviteToEdit = 129,
        ConflictAvoidance = 130,
        MakeCopy = 131,
        ConflictAvoidanceOK = 132,
        Export = 133,
        PreparingFile = 134,
        DocumentSent = 135,
        IllustratorNotInstalled = 136,
        SendToIllustrator = 137,
        DrawingAid = 138,
        FullStorageErrorDialog = 139,
        Comments = 140,
        LayoutList = 141,
        LayoutGrid = 142,
        SortOrder = 143,
        SortFilter = 144,
        ConfirmDeleteOperation = 145,
        CancelDeleteOperation = 146,
        DeleteDocumentPermanently = 147,
        Folder = 148,
        Document = 149,
        RestoreDocumentOperation = 150,
        RestoreDocument = 151,
        PermanentlyDeleteDocument = 152,
        ExportAsPSD = 153,
        Rename = 154,
        Duplicate = 155,
        MakeAvailableOffline = 156,
        MakeAvailableOnline = 157,
        Delete = 158,
        ViewVersionHistory = 159,
        Save = 160,
        NewFolder = 161,
        CreateNew = 162,
        CloseFormatPicker = 163,
        CreateDocument = 164,
        SaveSize = 165,
        ChangeBackground = 166,
        ChangePrintSizeType = 167,
        PrintSize = 168,
        PrintSizeType = 169,
        FormatsUnit = 170,
        FormatsOrientation = 171,
        FormatsWidth = 172,
        FormatsHeight = 173,
        FormatsDocumentName = 174,
        FormatCustomSize = 175,
        FormatSwitchToPortraitOrientation = 176,
        FormatSwitchToLandscapeOrientation = 177,
        NewSizeFromFormat = 178,
        App = 179,
        Home = 180,
        CloudDocuments = 181,
        SharedWithYou = 182,
        Deleted = 183,
        Learn = 184,
        Gallery = 185,
        AppSettings = 186,
        Cloud = 187,
        TakeInteractiveTour = 188,
        StartLivestreaming = 189,
        DigitalSquare = 190,
        DigitalCurrentScreenSize = 191,
        DigitalStandardScreen = 192,
        DigitalStandardHD = 193,
        DigitalFullHD = 194,
        Digital4K = 195,
        Digital8K = 196,
        DigitalWebIllustration = 197,
        PrintLetter = 198,
        PrintSmallPostcard = 199,
        PrintLargePostcard = 200,
        PrintComicBook = 201,
        PrintA4 = 202,
        PrintTabloid = 203,
        PrintPoster = 204,
        PrintA3 = 205,
        PrintA2 = 206,
        Camera = 207,
        CreativeCloud = 208,
        Files = 209,
        More = 210,
        LessonSkipTour = 211,
        LessonNext = 212,
        LessonBack = 213,
        LessonDone = 214,
        LessonTutorialModal = 215,
        LessonTutorialCanvas = 216,
        LessonGetFiles = 217,
        LessonClose = 218,
        LessonPage = 219,
        LessonTutorial = 220,
        /// <summary>
        /// Names that repeat other enums, such as RotationSnapping here and in
        /// AnalyticsSubcategoryType, are separate members of separate types with different numbers
        /// (227 here, 79 there). Converting by name or by number between the two types gives
        /// different results.
        /// </summary>
        RotateCanvas = 221,
        FlipCanvas = 222,
        OnScreenModifier = 223,
        Dimensions = 224,
        DocumentName = 225,
        OK = 226,
        RotationSnapping = 227,
        RotationAngle = 228,
        Guides = 229,
        PerspectiveCaptureLayer = 230,
        PerspectiveCaptureDocument = 231,
        CreateGrid = 232,
        SuggestAFeature = 233,
        CloseSuggestAFeature = 234,
        WhatsComing = 235,
        View = 236,
        SuggestFeature = 237,
        WhatsNew = 238,
        Motion = 239,
        MotionPath = 240,
        MotionFrame = 241,
        MotionPause = 242,
        MotionPlay = 243,
        MotionSpeed = 244,
        MotionPlayback = 245,
        MotionOnionSkin = 246,
        MotionDocumentTimeline = 247,
        MotionShowPathsAsFrames = 248,
        MotionOnionSkinOpacity = 249,
        MotionFramesBeforeAfter = 250,
        MotionAddMultiples = 251,
        MotionScatter = 252,
        MotionFrameSpeed = 253,
        MotionAlignToPath = 254,
        MotionRandomize = 255,
        MotionSpeedOptions = 256,
        MotionEaseInOut = 257,
        Alignment = 258,
        CapsVariant = 259,
        FontFamily = 260,
        FontsLoad = 261,
        FontSize = 262,
        FontStyle = 263,
        Keyboard = 264,
        Leading = 265,
        Replace = 266,
        ReplaceMissingFonts = 267,
        Tracking = 268,
        PublishAndExport = 269,
        BehanceProject = 270,
        Play = 271,
        TimeLapseExport = 272,
        Publish = 273,
        ViewOnBehance = 274,
        Edit = 275,
        ScaleAndRotate = 276,
        Skew = 277,
        Distort = 278,
        Perspective = 279,
        TextMissingFontPopup = 280,
        TextRefreshMissingfontPopup = 281,
        AddButtonInteracted = 282,
        Metric = 283,
        OpenMySettingsPanel = 284,
        Eraserpicker = 285,
        Livebrushpickertool = 286,
        Pixelbrushimportdiscover = 287,
        Pixelbrushimportfromfile = 288,
        Pixelbrushpicker = 289,
        Smudgebrushpicker = 290,
        Vectorbrushpicker = 291,
        StencilOpen = 292,
        CancelClickCloudDocRenameModal = 293,
        SaveClickCloudDocRenameModal = 294,
        SetBuildupRateSliderValue = 295,
        SetBuildupthresholdSliderValue = 296,
        SetCustomRotationSliderValue = 297,
        SetLimitSliderValue = 298,
        SetPenTiltSliderValue = 299,
        SetWetEdgeMixRateSliderValue = 300,
        SetWetnessSliderValue = 301,
        SpacesShareClick = 302,
        ArchivedPermanentlyDeleteCancelClick = 303,
        ArchivedPermanentlyDeleteRenderMessage = 304,
        ArchivedViewMoreRestoreOptionClick = 305,
        BannerLivestream = 306,
        BannerTour = 307,
        CanvasLoadFailed = 308,
        COpen = 309,
        CollabLocked = 310,
        LearnWebPageOpened = 311,
        ErrorCloudCoordinationFailure = 312,
        EvtInviteInPopup = 313,
        ExportDownloadCanvasRenderStarted = 314,
        FileSaveRetry = 315,
        FilterChanged = 316,
        FontCapsChange = 317,
        ImportFromLibrariesClick = 318,
        ImportUploadFromComputerClick = 319,
        Impression = 320,
        LaunchUi = 321,
        LoadAssetComments = 322,
        Launched = 323,
        LineHeightChange = 324,
        OpenStarted = 325,
        PurchaseSuccess = 326,
        PopoverClosedFormatEditor = 327,
        PopoverOpenedFormatEditor = 328,
        PopoverOpenedWalkThroughOfUpcomingFeatures = 329,
        PurchaseProduct = 330,
        RenameCancel = 331,
        RenameSaveButton = 332,
        RenameCancelButton = 333,
        ShareForReviewStarted = 334,
        SaveAlertCancel = 335,
        SaveAlertRetry = 336,
        SelectExportDocument = 337,
        SelectSortOrderFilter = 338,
        SortByField = 339,
        SubEventTypeColorRecentExpandCollapseButton = 340,
        SubEventTypeColorSliderHsvButton = 341,
        SubEventTypeColorSliderHsvExpandCollapseButton = 342,
        SubEventTypeColorSliderRgbButton = 343,
        SubEventTypeColorSliderRgbExpandCollapseButton = 344,
        SubEventTypeSavedColorPalettesTabClick = 345,
        SubEventTypeSavedColorPickerTabClick = 346,
        Tap = 347,
        TrackingViewAlignmentGuidesUsed = 348,
        TrackingViewPerspectiveCaptureOnePointUsed = 349,
        TrackingViewPerspectiveCaptureTwoPointUsed = 350,
        VersionQuickActionButton = 351,
        WorkflowDocumentRename = 352,
        WorkflowUnitsSelected = 353,
        ApLaunchSent = 354,
        Thickness = 355,
        WaterLevel = 356,
        OperationCanceledUndefined = 357,
        DocumentResizeTapped = 358,
        DocumentSizeChanged = 359,
        /// <summary>
        /// Member names mix several casing styles, and ToString and Enum.Parse use them exactly as
        /// written. For example, AnalyticsSubEventType.ENTERED.ToString() returns "ENTERED".
        /// Without ignoreCase, Enum.Parse&lt;AnalyticsSubEventType&gt;("Entered") throws.
        /// </summary>
        ENTERED = 360,
        FormatPickerBackTapped = 361,
        FormatPickerDoneTapped = 362,
        FormatPickerEnteredCustomBackgroundFormat = 363,
        FormatPickerSettingsChangedPrintSize = 364,
        GEMINI_ORGANIZER_SORT_DIRECTION_SELECT = 365,
        InteractClosePanel = 366,
        OPENED = 367,
        SpaceToolbarSortToggleChanged = 368,
        SpaceToolbarTogglePressed = 369,
        SpaceToolbarToggleUnPressed = 370,
        assetClick = 371,
        event_tap_set_up_retina_doc_format = 372,
        FormatPickerSaveSizeCheckboxTapped = 373,
        GEMINI_ORGANIZER_LIST_VIEW_SELECT = 374,
        GEMINI_ORGANIZER_THUMBNAIL_VIEW_SELECT = 375,
        TOUR_BACK = 376,
        TOUR_NEXT = 377,
        /// <summary>
        /// This is a named member with value 378 and is not a catch-all. An integer outside 0..380
        /// still converts to this type without error, but it has no name, so ToString returns its
        /// digits; for 381 it returns "381".
        /// </summary>
        event_generic_unknown = 378,
        gridViewClick = 379,
        /// <summary>
        /// This is the highest value in the type. Enum.GetValues returns the members sorted by
        /// number, so this member comes last.
        /// </summary>
        listViewClick = 380,
    }

    /// <summary>
    /// This type is an Int32-backed enum that crosses the boundary by number, like the sub-event
    /// type. Its numbers run from 0 to 170, but not every number in that range has a member.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsSubcategoryType : Int32
    {
        /// <summary>
        /// None is 0 and is therefore default(AnalyticsSubcategoryType).
        /// </summary>
        None = 0,
        LeftPanel = 1,
        TopPanel = 2,
        Document = 3,
        RightPanel = 4,
        DocumentCompatibility = 5,
        DocumentOperation = 6,
        Folder = 7,
        NavigationOperation = 8,
        FolderOperation = 9,
        DocumentRename = 10,
        FolderRename = 11,
        DocumentShareLink = 12,
        SettingsPixelBrush = 13,
        SettingsSmudgeBrush = 14,
        SettingsLiveBrush = 15,
        SettingsVectorBrush = 16,
        SettingsEraser = 17,
        PixelBrush = 18,
        SmudgeBrush = 19,
        LiveBrush = 20,
        VectorBrush = 21,
        Eraser = 22,
        ImageUpload = 23,
        Upgrade = 24,
        Premium = 25,
        Home = 26,
        DiskStorage = 27,
        BrushReset = 28,
        PixelBrushAddLibrary = 29,
        SmudgeBrushAddBrush = 30,
        AddBrush = 31,
        BrushConversion = 32,
        /// <summary>
        /// Member names are kept exactly as written, including spellings such as BrushMetadeta.
        /// ToString returns that text, so any code that matches on the string must use it
        /// unchanged.
        /// </summary>
        BrushMetadeta = 33,
        OneBrushVisible = 34,
        Brush = 35,
        InputTouch = 36,
        Shapes = 37,
        BasicShapes = 38,
        LibraryShapes = 39,
        Mask = 40,
        ShapesFill = 41,
        Rasterization = 42,
        FillSettings = 43,
        WandSettings = 44,
        Filling = 45,
        Erasing = 46,
        Masking = 47,
        Selecting = 48,
        ShapesMask = 49,
        ExportAs = 50,
        SendToIllustrator = 51,
        PreparingFile = 52,
        Share = 53,
        Feedback = 54,
        DrawingAid = 55,
        SharedWithYou = 56,
        Layer = 57,
        ConflictAvoidance = 58,
        LongPressForEyeDropper = 59,
        SaveFromEditor = 60,
        Invite = 61,
        ShareForComment = 62,
        BrowseTutorials = 63,
        TakeTour = 64,
        SaveShortcut = 65,
        Main = 66,
        FormatSaved = 67,
        FormatDigital = 68,
        FormatPrint = 69,
        FormatRecent = 70,
        Lasso = 71,
        Transformation = 72,
        Init = 73,
        Learn = 74,
        SelectionDraw = 75,
        SelectionOperations = 76,
        VideoTutorial = 77,
        HandsOnTutorial = 78,
        RotationSnapping = 79,
        PrecisionPanel = 80,
        PerspectiveCapture = 81,
        Settings = 82,
        Motion = 83,
        MotionSettings = 84,
        ColorWheel = 85,
        Color = 86,
        ColorSliders = 87,
        HSBSliders = 88,
        RGBSliders = 89,
        WhatsNew = 90,
        SuggestFeature = 91,
        NewAndUpcomingFeatures = 92,
        FoundFonts = 93,
        MissingFonts = 94,
        Text = 95,
        PublishAndExport = 96,
        BehanceProject = 97,
        Timelapse = 98,
        Canvas = 99,
        BtnHit = 100,
        Addpixelbrushes = 101,
        Addsmudgebrushes = 102,
        Open = 103,
        StencilEvent = 104,
        Pappy = 105,
        XdExitPerspectiveExpandEditTool = 106,
        AddAnAnimationFrameButton = 107,
        ArrangementsMotionTransformLayer = 108,
        BadgingPopoverMpsView = 109,
        CommentsPanel = 110,
        CloudDocumentFolder = 111,
        Clouddocument = 112,
        Collaboration = 113,
        CreateFile = 114,
        CreationImagePickerToolbarButton = 115,
        CreativeCloud = 116,
        EditorSessionState = 117,
        Global = 118,
        GestureSnapping = 119,
        GridConfigure = 120,
        /// <summary>
        /// No member has the value 122, so the numbering jumps from ImageInspirationPanel (121) to
        /// McAddFrame (123).
        /// </summary>
        ImageInspirationPanel = 121,
        /// <summary>
        /// Because 122 is skipped, Enum.IsDefined(typeof(AnalyticsSubcategoryType), 122) returns
        /// false. A raw 122 arriving across the boundary still casts to this type, and its ToString
        /// returns "122".
        /// </summary>
        McAddFrame = 123,
        MenuBarBottomHud = 124,
        Model3D = 125,
        MoreOptionsMenu = 126,
        NavigationPage = 127,
        Pencil = 128,
        PencilOptimized = 129,
        Properties = 130,
        Selection = 131,
        Select = 132,
        SubcategoryComments = 133,
        SubcategoryInspector = 134,
        SubcategoryTypeMixerToolOptionControls = 135,
        SubcategoryTypePressureControlsOptionControls = 136,
        SubcategoryTypeRasterPenToolOptionControls = 137,
        SubcategoryTypeVectorPenToolOptionControls = 138,
        SubcategoryTypeWatercolorToolOptionControls = 139,
        TimelineApp = 140,
        Tools = 141,
        Ui = 142,
        ViewStatusOpen = 143,
        ViewSupplementalContent = 144,
        WalkthroughModal = 145,
        WebPage = 146,
        WelcomeBar = 147,
        EnterGallery = 148,
        EsSendToDesktopApp = 149,
        AutoSave = 150,
        Invalid = 151,
        Paintbrush = 152,
        Paintbucket = 153,
        SaveNowAutoRetry = 154,
        SaveNowClose = 155,
        SaveNowKeyboard = 156,
        SaveNowManual = 157,
        SaveNowStylus = 158,
        SaveNowTimer = 159,
        Transform = 160,
        Button = 161,
        DocSettings = 162,
        /// <summary>
        /// Upper-case and snake_case names, like the ones around here, are real member names and
        /// not aliases. Each has its own distinct number.
        /// </summary>
        GEMINI_ORGANIZER = 163,
        SpaceView = 164,
        SubcategoryFormatPicker = 165,
        asset = 166,
        standAloneOrganizer = 167,
        subcategory_set_up_doc_mobile_doc_format_change = 168,
        subcategory_set_up_retina_doc_format_change = 169,
        /// <summary>
        /// At 170, this is the last and highest value. A new member needs a number that no existing
        /// member uses.
        /// </summary>
        subcategory_generic_unknown = 170,
    }

    /// <summary>
    /// This type is an Int32-backed enum with values 0 to 42 and no gaps. Some members differ only
    /// by letter case.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsUIViewType : Int32
    {
        /// <summary>
        /// None is 0 and is therefore the default value of this type.
        /// </summary>
        None = 0,
        List = 1,
        Grid = 2,
        Canvas = 3,
        Slider = 4,
        Panel = 5,
        Icon = 6,
        Button = 7,
        SideBar = 8,
        Input = 9,
        DropDown = 10,
        OneUp = 11,
        Page = 12,
        Thumbnail = 13,
        TextPropertiesPanel = 14,
        Dialog = 15,
        Paywall = 16,
        Maintray = 17,
        /// <summary>
        /// Popup (18) and PopUp (38) are two different values. A switch or equality check on one
        /// does not match the other. Enum.Parse with ignoreCase set to true can return only one of
        /// them for the text "popup".
        /// </summary>
        Popup = 18,
        DrawingView = 19,
        ContextualUI = 20,
        DesktopApp = 21,
        DeleteModal = 22,
        Emphasized = 23,
        FireflyWeb = 24,
        GeminiWelcomeView = 25,
        Ifp = 26,
        InlineLayers = 27,
        Learn = 28,
        Left = 29,
        Modal = 30,
        OptionBar = 31,
        PurchaseModal = 32,
        QuickActionOptionPreview = 33,
        SaveProgressAlertDialog = 34,
        ShapeLibrary = 35,
        Switch = 36,
        ToolOptions = 37,
        /// <summary>
        /// PopUp is 38, which is distinct from Popup (18). Comparing by name without regard to case
        /// cannot tell the two apart.
        /// </summary>
        PopUp = 38,
        LeftContext = 39,
        Gallery = 40,
        Proportions = 41,
        SideTray = 42,
    }

    /// <summary>
    /// This type is an Int32-backed enum with values 0 to 60 and no gaps. Like the other enums
    /// here, only its numbers are shared with the other side.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsWorkflowType : Int32
    {
        /// <summary>
        /// None is 0 and is the default when no value has been assigned.
        /// </summary>
        None = 0,
        BrushSettings = 1,
        BrushOperations = 2,
        BrushManagement = 3,
        Canvas = 4,
        ImportPSD = 5,
        OpenCPSD = 6,
        Upgrade = 7,
        Documents = 8,
        CloudDocuments = 9,
        SharedWithYou = 10,
        AppSettings = 11,
        SaveHasFailed = 12,
        Share = 13,
        Comments = 14,
        LayerOperations = 15,
        Deleted = 16,
        CreateNew = 17,
        Navigation = 18,
        Home = 19,
        Init = 20,
        Learn = 21,
        WhatsComing = 22,
        Fonts = 23,
        Text = 24,
        Adding = 25,
        Directaction = 26,
        CloseAppWithStorageUnavailableDialog = 27,
        ViaContextMenu = 28,
        Workflow = 29,
        Animate = 30,
        Psxd = 31,
        AdobeFirefly = 32,
        AnimationCore = 33,
        Arrange = 34,
        Awareness = 35,
        Creation = 36,
        Guides = 37,
        IssueLogging = 38,
        InviteWorkflow = 39,
        LibraryOpen = 40,
        Paint = 41,
        Selections = 42,
        StartAfterSigin = 43,
        SelectTool = 44,
        SelectionOptionTool = 45,
        UserHelp = 46,
        WorkflowSelections = 47,
        WorkflowTypeAll = 48,
        Global = 49,
        WorkflowShortcut = 50,
        Transform = 51,
        CustomSize = 52,
        FileMenu = 53,
        /// <summary>
        /// GEMINI_LIBRARY keeps its upper-case spelling in metadata and in ToString output.
        /// </summary>
        GEMINI_LIBRARY = 54,
        OrganizerEditing = 55,
        WhatsNewTool = 56,
        WorkflowDocumentSettings = 57,
        WorkflowNewDocumentCustom = 58,
        /// <summary>
        /// The two snake_case members at the end keep their names verbatim. Any text lookup by name
        /// has to use these exact strings.
        /// </summary>
        workflow_tap_home_doc_new_doc_overflow_edit = 59,
        workflow_tap_home_doc_new_doc_overflow_saved = 60,
    }

    /// <summary>
    /// The delegate takes no arguments and returns a Windows.Foundation.Point, so the caller
    /// receives the point synchronously from the handler's return value. Its marshaling goes
    /// through the helper type named in the attribute above.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AnchorHandlePointEvent))]
    public delegate Windows.Foundation.Point AnchorHandlePointEvent();

    /// <summary>
    /// The single bool argument carries the visibility state into the handler. The delegate itself
    /// returns nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AnnotationsVisibilityChangedHandler))]
    public delegate void AnnotationsVisibilityChangedHandler(bool areVisible);

    /// <summary>
    /// Because UseSystemSetting is 0, it is also default(AppColorTheme). A field that has never
    /// been set therefore resolves to UseSystemSetting rather than to Light or Dark.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AppColorTheme : Int32
    {
        UseSystemSetting = 0,
        Light = 1,
        Dark = 2
    }

    /// <summary>
    /// The delegate has no parameters and no result. Invoking it passes only the call itself across
    /// the boundary.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AppExitHandler))]
    public delegate void AppExitHandler();

    /// <summary>
    /// The values rise from 0 to 3 in declared order. C# compares enums by their underlying
    /// numbers, so a check such as state &gt;= AppInitializationState.InitializingPhaseTwo holds
    /// for both InitializingPhaseTwo and Initialized. NotInitialized is the default.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AppInitializationState : Int32
    {
        NotInitialized = 0,
        InitializingPhaseOne = 1,
        InitializingPhaseTwo = 2,
        Initialized = 3
    }

    /// <summary>
    /// Unknown is 0 and therefore the default. Loading through Finished follow at 1 to 4 in
    /// declared order.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AppProgressState : Int32
    {
        Unknown = 0,
        Loading = 1,
        Recovering = 2,
        Finishing = 3,
        Finished = 4
    }

    /// <summary>
    /// The handler receives one AppProgressState. That value crosses the boundary as its Int32
    /// number, so the same number table applies on both sides.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AppProgressStateChangeHandler))]
    public delegate void AppProgressStateChangeHandler(AppProgressState appProgressState);

    /// <summary>
    /// General is 0 and is the default section when none is set. The other sections follow at 1 to
    /// 6.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AppSettingsSection : Int32
    {
        General = 0,
        Input = 1,
        Account = 2,
        About = 3,
        Help = 4,
        Experimental = 5,
        Internal = 6
    }

    /// <summary>
    /// The handler takes a single bool named appShutdown and returns nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AppShutDownHandler))]
    public delegate void AppShutDownHandler(bool appShutdown);

    /// <summary>
    /// kNone is 4, not 0, so default(AssetErrorType) and any zero-filled field read as
    /// kFullStorageError. Code that needs "no error" must assign kNone explicitly.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AssetErrorType : Int32
    {
        kFullStorageError = 0,
        kSyncDownError = 1,
        kOtherError = 2,
        kAssetSyncError = 3,
        kNone = 4,
        syncIncompleteErrorType = 5,
    }

    /// <summary>
    /// Directory is 0 and is therefore the default value. Document, Cloud and Project follow at 1
    /// to 3.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AssetType : Int32
    {
        Directory = 0,
        Document = 1,
        Cloud = 2,
        Project = 3,
    }

    /// <summary>
    /// The handler takes a single bool, isAuthActionRequired, and returns nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AuthActionRequiredHandler))]
    public delegate void AuthActionRequiredHandler(bool isAuthActionRequired);

    /// <summary>
    /// NotAuthenticated is 0, so a value that has never been set reads as not authenticated.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AuthState : Int32
    {
        NotAuthenticated = 0,
        Authenticated = 1
    }

    /// <summary>
    /// Both arguments are bools and are matched by position: authStateExpired comes first and
    /// isUserAuthenticated second. Swapping them at a call site still compiles but exchanges their
    /// meanings.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AuthStateChangedHandler))]
    public delegate void AuthStateChangedHandler(bool authStateExpired, bool isUserAuthenticated);

    /// <summary>
    /// The handler is given an AwaitConfirmationContinuation, a parameterless callback. It can hold
    /// that callback and invoke it later; AwaitConfirmation itself returns nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AwaitConfirmation))]
    public delegate void AwaitConfirmation(AwaitConfirmationContinuation continuation);

    /// <summary>
    /// This delegate has its own helper type, so it can be marshaled across the boundary when it is
    /// passed as the argument of AwaitConfirmation.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AwaitConfirmationContinuation))]
    public delegate void AwaitConfirmationContinuation();

    /// <summary>
    /// The parameter name is kept as spelled. Only the argument's position and its bool type matter
    /// to callers.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.BackgroundSaveConflictHandler))]
    public delegate void BackgroundSaveConflictHandler(bool isBcakgroundSaveConflictFree);

    /// <summary>
    /// Circle is 0 and is the default preset. The seven values run from 0 to 6.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BasicShapePreset : Int32
    {
        Circle = 0,
        Square = 1,
        Polygon = 2,
        Comic = 3,
        Flower = 4,
        Banner = 5,
        Flourish = 6
    }

    /// <summary>
    /// Lower-case member names are real names here; ToString returns "draw" and "liquify".
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BenchmarkAction : Int32
    {
        draw = 0,
        liquify = 1
    }

    /// <summary>
    /// The five shape values run from 0 to 4, with looseSpiral as the default.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BenchmarkShapeType : Int32
    {
        looseSpiral = 0,
        tightSpiral = 1,
        circle = 2,
        corners = 3,
        spiral = 4,
    }

    /// <summary>
    /// ScaleAndRotate is 0 and is the default edit mode.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BoundingBoxEditMode : Int32
    {
        ScaleAndRotate = 0,
        Distort = 1,
        Skew = 2,
        Perspective = 3
    }

    /// <summary>
    /// These values are what CanvasNotificationsEvent passes as its first argument, together with
    /// an enable flag. The first member, 0, is the default.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BridgeCanvasNotifications : Int32
    {
        BridgeCanvasNotificationsInteractingWithCanvas = 0,
        BridgeCanvasNotificationsEnableDisableUIElements = 1,
        BridgeCanvasNotificationsNotifyCanvasTransform = 2,
        BridgeCanvasNotificationDrawingStarted = 3,
        BridgeCanvasNotificationEyedropperGestureEnded = 4,
        BridgeCanvasUnsetEyedropperDisableCommitSample = 5,
    }

    /// <summary>
    /// Empty is 0 and is the default state. The states are plain values, not flags.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BridgeSelectionDrawingState : Int32
    {
        Empty = 0,
        Drawing = 1,
        Waiting = 2,
        BridgeIdle = 3,
    }

    /// <summary>
    /// None is 0 and the default. The remaining values run from 1 to 36 without gaps and do not
    /// combine as flags.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BridgeToast : Int32
    {
        None = 0,
        BridgeToastUndo = 1,
        BridgeToastNothingToUndo = 2,
        BridgeToastRedo = 3,
        BridgeToastNothingToRedo = 4,
        BridgeToastCantUndoRedoWhileAnimating = 5,
        BridgeToastErasePersistent = 6,
        BridgeToastEraseNonPersistent = 7,
        BridgeToastPureWaterPersistent = 8,
        BridgeToastPureWaterNonPersistent = 9,
        BridgeToastDryBrushPersistent = 10,
        BridgeToastDryBrushNonPersistent = 11,
        BridgeToastConstrainOppositeEdges = 12,
        BridgeToastConstrainProportionsRectangle = 13,
        BridgeToastConstrainProportionsEllipse = 14,
        BridgeToastConstrainXDirection = 15,
        BridgeToastConstrainYDirection = 16,
        BridgeToastScaleFromCenter = 17,
        BridgeToastSkew = 18,
        BridgeToastTrimmingPersistent = 19,
        BridgeToastTrimmingNonPersistent = 20,
        BridgeToastSmudgeWithBrush = 21,
        BridgeToastCantSmudgeWithNonPSBrush = 22,
        BridgeToastCantSmudgeVectors = 23,
        BridgeToastCantSmudgeText = 24,
        BridgeToastPixelOnlySelectionDismissed = 25,
        BridgeToastWarpPrimaryTouchShortcut = 26,
        BridgeToastTwirlCCWPrimaryTouchShortcut = 27,
        BridgeToastBloatPrimaryTouchShortcut = 28,
        BridgeToastPuckerPrimaryTouchShortcut = 29,
        BridgeToastPushLeftPrimaryTouchShortcut = 30,
        BridgeToastSecondaryTouchShortcut = 31,
        BridgeToastAddSelectionTouchShortcut = 32,
        BridgeToastSubtractSelectionTouchShortcut = 33,
        ShowMarqueeToastMinusEllipse = 34,
        ShowMarqueeToastPlusEllipse = 35,
        TouchSmudgePersistent = 36,
    }

    /// <summary>
    /// none is 0, so the default value means no axis constraint. xAxis and yAxis are separate
    /// values, so the type cannot represent both axes at once.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BridgeTransformConstraint : Int32
    {
        none = 0,
        xAxis = 1,
        yAxis = 2
    }

    /// <summary>
    /// All is 0 and is the default filter.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushCollectionFilter : Int32
    {
        All = 0,
        Visible = 1
    }

    /// <summary>
    /// none is -1, so default(BrushCollectionSection) is recents (0), not none. A field that has
    /// never been assigned reads as recents, and "no section" has to be set explicitly as -1.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushCollectionSection : Int32
    {
        none = -1,
        recents = 0,
        local = 1,
        library = 2,
        favorites = 3
    }

    /// <summary>
    /// The values run from 0 to 20 without gaps, with Size as the default.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushControlParameterName : Int32
    {
        Size = 0,
        Flow = 1,
        Strength = 2,
        Opacity = 3,
        Angle = 4,
        Scatter = 5,
        StampCount = 6,
        EraserFlowJitter = 7,
        FlipXFalloff = 8,
        FlipYFalloff = 9,
        Pressure = 10,
        PressureFade = 11,
        PressurePlacement = 12,
        RakeHandleAngle = 13,
        ScatterCountControl = 14,
        SelectedTool = 15,
        SizeFalloff = 16,
        StrengthFlowJitter = 17,
        TailFlow = 18,
        TailOpacity = 19,
        FlowWithVpFadeStepsParameter = 20,
    }

    /// <summary>
    /// The values run from 0 to 63 without gaps. VelocitySize, at 0, is the default.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushControlSliderType : Int32
    {
        VelocitySize = 0,
        VelocityFlow = 1,
        PressureSize = 2,
        PressureFlow = 3,
        PenRoundness = 4,
        PenAngle = 5,
        PenBeginTaper = 6,
        PenEndTaper = 7,
        PenHardness = 8,
        PenSpacing = 9,
        SizeJitter = 10,
        SizeRealTiltMultiplier = 11,
        SizeRealTiltShadow = 12,
        SizeMinimumDiameter = 13,
        AngleJitter = 14,
        Scatter = 15,
        StampCount = 16,
        StampCountJitter = 17,
        OpacityJitter = 18,
        OpacityMinimumDiameter = 19,
        FlowJitter = 20,
        FlowMinimumDiameter = 21,
        Wet = 22,
        Load = 23,
        Mix = 24,
        HueJitter = 25,
        SaturationJitter = 26,
        BrightnessJitter = 27,
        Purity = 28,
        JitterDistance = 29,
        LiquifyRate = 30,
        LiquifyDensity = 31,
        LiquifyPressure = 32,
        WidthRatio = 33,
        Amount = 34,
        AltitudeTiltMax = 35,
        AzimuthCenterRotation = 36,
        BufferChargeRate = 37,
        BufferLimit = 38,
        BufferMinimum = 39,
        BufferStrength = 40,
        BuildupRate = 41,
        BuildupThreshold = 42,
        CustomRotation = 43,
        CustomRoundness = 44,
        Dirty = 45,
        ForegroundBackgroundJitter = 46,
        FlipXJitterPercentage = 47,
        FlipYJitterPercentage = 48,
        FlowCap = 49,
        LimitOutline = 50,
        MixJitter = 51,
        Minimum = 52,
        MinimumRoundnessPercentage = 53,
        PressureOpacity = 54,
        PenTilt = 55,
        SpeedOpacity = 56,
        ScatterCount = 57,
        Smoothing = 58,
        Spread = 59,
        WetJitter = 60,
        WetEdgeDryRate = 61,
        WetEdgeMixRate = 62,
        WetEdgeThreshold = 63,
    }

    /// <summary>
    /// Off is 0, so an unset outline type means no outline.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushOutlineType : Int32
    {
        Off = 0,
        BrushStamp = 1,
        Crosshairs = 2
    }

    /// <summary>
    /// The bool reloadPreview is the handler's only input. It returns nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.BrushParametersUpdatedHandler))]
    public delegate void BrushParametersUpdatedHandler(bool reloadPreview);

    /// <summary>
    /// This is a parameterless notification with no result.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.BrushPreviewLoadedHandler))]
    public delegate void BrushPreviewLoadedHandler();

    /// <summary>
    /// Numbering starts at 1, so default(BrushToolType) is 0, which has no name. Its ToString
    /// returns "0", and Enum.IsDefined returns false for it.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushToolType : Int32
    {
        PixelBrush = 1,
        LiveBrush = 2,
        VectorBrush = 3,
        SmudgeBrush = 4,
        GraphicPhotoBrush = 5,
    }

    /// <summary>
    /// BrushesViewTabAll is 0 and is the default tab.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BrushesViewTab : Int32
    {
        BrushesViewTabAll = 0,
        BrushesViewTabFavorites = 1
    }

    /// <summary>
    /// Debug is 0, so an unset value reads as Debug.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum BuildConfiguration : Int32
    {
        Debug = 0,
        Retail = 1,
        Internal = 2,
        Prerelease = 3
    }

    /// <summary>
    /// The handler takes a single bool, cancelProgress, and returns nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CancelAsyncProgressEventHandler))]
    public delegate void CancelAsyncProgressEventHandler(bool cancelProgress);

    /// <summary>
    /// This is a parameterless callback with no result. Its marshaling goes through the named
    /// helper type.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CancelBatchCommandEventHandler))]
    public delegate void CancelBatchCommandEventHandler();

    /// <summary>
    /// This is a parameterless callback with no result, like CancelBatchCommandEventHandler, but it
    /// is a separate type. A delegate of one cannot be assigned to the other without wrapping it.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CancelFillOperationHandler))]
    public delegate void CancelFillOperationHandler();

    /// <summary>
    /// The delegate is given x and y as doubles and returns a bool. The caller acts on that
    /// returned value, so the handler has to produce its answer synchronously.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter))]
    public delegate bool CanvasGestureShouldReceivePressFilter(double x, double y);

    /// <summary>
    /// The first argument is a BridgeCanvasNotifications value passed under the parameter name
    /// __unnamed000, followed by an enable flag. Handlers receive both on each call.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CanvasNotificationsEvent))]
    public delegate void CanvasNotificationsEvent(gemini_uwp_bridge.BridgeCanvasNotifications __unnamed000, bool enable);

    /// <summary>
    /// The handler receives a Windows.Foundation.Point followed by a bool flag, and returns
    /// nothing.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ChangeEyeDropperPosition))]
    public delegate void ChangeEyeDropperPosition(Windows.Foundation.Point pos, bool shouldShowTriangle);

    /// <summary>
    /// This is a parameterless notification with no result.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CloudIdCreatedEvent))]
    public delegate void CloudIdCreatedEvent();

    /// <summary>
    /// offline is 0, so default(CloudSyncStatus) reads as offline rather than notStarted.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum CloudSyncStatus : Int32
    {
        offline = 0,
        notStarted = 1,
        disabled = 2,
        synchronized = 3,
        inProgress = 4,
        errorQuotaExceeded = 5,
        errorSyncDown = 6,
        errorOther = 7,
        errorExporting = 8,
        errorInUpload = 9,
        forceOfflineEnabled = 10,
        syncUpError = 11,
    }

    /// <summary>
    /// swipeToViewMask is 0 and is the default. The values run from 0 to 12 as distinct, non-flag
    /// members.
    /// </summary>
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum CoachingCoachmarkType : Int32
    {
        swipeToViewMask = 0,
        undoRedoGesture = 1,
        basicShapeCategory = 2,
        motionButton = 3,
        setReferenceLayer = 4,
        fillDynamicColorMargin = 5,
        wandDynamicColorMargin = 6,
        magicWand = 7,
        liquifyGroup = 8,
        freeTransformAndLiquifyLayers = 9,
        paintInsideEnabled = 10,
        eLMotion = 11,
        editMaskPath = 12,
    }

}
