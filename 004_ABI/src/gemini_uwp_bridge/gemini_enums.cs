/*
 * Declares the Windows Runtime enums, delegates and interfaces of the gemini_uwp_bridge namespace,
 * which managed code shares with the component on the other side of the ABI. Each type carries
 * WindowsRuntimeType naming that namespace. Each delegate and each interface also names a helper
 * in ABI.gemini_uwp_bridge through WindowsRuntimeHelperType, and the C#/WinRT runtime uses that
 * helper to marshal values across the boundary. Enum members cross as plain integers, so each
 * member's number, not its name, is what both sides agree on. None of these types holds state or
 * logic of its own.
 */
using System.Runtime.InteropServices;
using WinRT;

namespace gemini_uwp_bridge
{
    /// <summary>
    /// The parameter list must stay in step with the ABI helper named in the attribute, because
    /// that helper converts each argument to and from its ABI form when the delegate crosses the
    /// boundary.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CoachingContextEventHandler))]
    public delegate void CoachingContextEventHandler(gemini_uwp_bridge.CoachingCoachmarkType coachmarkType);
    /// <summary>
    /// Values run 0 to 12 with no gaps. Because every member has an explicit number, moving lines
    /// around keeps the numbers the same, but editing a number changes what the other side
    /// receives.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum CoachingUserEventType
    {
        createMask = 0,
        tapUndoRedoButton = 1,
        shapeToolLongPress = 2,
        tapMotionButton = 3,
        setReferenceLayer = 4,
        paintBucketMarginChange = 5,
        magicWand = 6,
        showTransformMenu = 7,
        paintInsideEnabled = 8,
        fillColorMarginButtonTapped = 9,
        openShapes = 10,
        toolbarSelectionPopShow = 11,
        transformStarted = 12,
    }
    /// <summary>
    /// Takes no arguments, so an invocation says only that a change happened and carries no new
    /// value.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ColorHistoryChangedHandler))]
    public delegate void ColorHistoryChangedHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ColorKeyType
    {
        ColorWheelExpanded = 0,
        ColorModeExpanded = 1,
        ColorHistoryExpanded = 2,
        ColorSlidersMode = 3,
        ColorPaletteExpanded = 4,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ColorLibraryElementType
    {
        swatch = 0,
        theme = 1,
    }
    /// <summary>
    /// A single bool carries the new state, so one signature serves both enabling and disabling.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler))]
    public delegate void ColorPanelEyedropperEnabledHandler(bool isEnabled);
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ColorPanelTab
    {
        all = 0,
        recents = 1,
        palettes = 2,
        picker = 3,
    }
    /// <summary>
    /// The argument is typed as ColorSpaceType, but C# does not range-check enums, so an integer
    /// other than 0 or 1 that arrives from the ABI side still reaches the handler unchanged.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler))]
    public delegate void ColorPanelsSliderModeChangeHandler(gemini_uwp_bridge.ColorSpaceType colorSpace);
    /// <summary>
    /// none is 0, so a default-initialized ColorSource field or array element reads as none.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ColorSource
    {
        none = 0,
        primary = 1,
        secondary = 2,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ColorSpaceType
    {
        rgb = 0,
        hsv = 1,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ContextStatusHandler))]
    public delegate void ContextStatusHandler();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CrashReporterErrorDialogHandler))]
    public delegate void CrashReporterErrorDialogHandler();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CrashReporterSettingChangedHandler))]
    public delegate void CrashReporterSettingChangedHandler(gemini_uwp_bridge.PreferenceForSendingCrashLogs preference);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CreateRotationHUDPopupEvent))]
    public delegate void CreateRotationHUDPopupEvent();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CurrentColorChangedHandler))]
    public delegate void CurrentColorChangedHandler();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CursorChangeHandler))]
    public delegate void CursorChangeHandler(bool isCursorInvisible, bool isPointerReleased);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged))]
    public delegate void CyclePerspectivePlaneButtonVisibilityChanged();
    /// <summary>
    /// No member has an explicit value, so each takes its place in order, counting from 0: the
    /// first member is 0 and Win32ARM64Platform is 4. Inserting or reordering members renumbers
    /// every member after that point.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DeviceCharacteristic
    {
        IOSPlatform,
        Win32X64Platform,
        PhoneDeviceType,
        TabletDeviceType,
        Win32ARM64Platform,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DidChangeRollbackCountHandler))]
    public delegate void DidChangeRollbackCountHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DiscoverMode
    {
        Brush = 0,
        Shapes = 1,
        DiscovermodeDiscover = 2,
    }
    /// <summary>
    /// Returns its answer through ret, which each handler must assign before it returns. If several
    /// handlers are combined, invoking the delegate leaves ret holding the value from the last
    /// handler that ran.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DismissOpenPopupsEvent))]
    public delegate void DismissOpenPopupsEvent(out bool ret);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DisplayRotationHUDPopupEvent))]
    public delegate void DisplayRotationHUDPopupEvent();
    /// <summary>
    /// Three values arrive together in one call: the new size, whether the canvas was resized, and
    /// a RotationDirection. A handler therefore never sees a partial update.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DocumentFormatChangedHandler))]
    public delegate void DocumentFormatChangedHandler(Windows.Foundation.Size newSize, bool canvasResized, gemini_uwp_bridge.RotationDirection rotationDirection);
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentSettingsFlipDirection
    {
        Horizontal = 0,
        Vertical = 1,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentSettingsRotateDirection
    {
        Clockwise90 = 0,
        CounterClockwise90 = 1,
    }
    /// <summary>
    /// The 24 members run 0 to 23 with no gaps. The last five drop the shared prefix but are
    /// numbered in the same sequence, so StatusConflict is 19 and StatusSyncingStored is 23.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentSyncStatus
    {
        DocumentSyncStatusNone = 0,
        DocumentSyncStatusOutOfSyncOnline = 1,
        DocumentSyncStatusOutOfSyncOffline = 2,
        DocumentSyncStatusInSyncAndNotPinned = 3,
        DocumentSyncStatusInSyncAndPinned = 4,
        DocumentSyncStatusCloudOnlyOnline = 5,
        DocumentSyncStatusCloudOnlyOffline = 6,
        DocumentSyncStatusError = 7,
        DocumentSyncStatusSuspended = 8,
        DocumentSyncStatusDeleteInProgress = 9,
        DocumentSyncStatusDocumentStatusNotSynced = 10,
        DocumentSyncStatusDocumentStatusUpdatedOffline = 11,
        DocumentSyncStatusEditFailed = 12,
        DocumentSyncStatusForbidden = 13,
        DocumentSyncStatusNotSyncedToCloud = 14,
        DocumentSyncStatusProcessing = 15,
        DocumentSyncStatusSyncNotAllowedByCcfilesOffline = 16,
        DocumentSyncStatusSyncPausedOffline = 17,
        DocumentSyncStatusSynced = 18,
        StatusConflict = 19,
        StatusDisplayOnly = 20,
        StatusSynchronizing = 21,
        StatusSynchronizingStored = 22,
        StatusSyncingStored = 23,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler))]
    public delegate void DocumentTimelineEnabledChangedEventHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentViewPresenter
    {
        GridView = 0,
        ListView = 1,
        Default = 2,
    }
    /// <summary>
    /// none is 4, not 0, so default(DocumentWorkflow) is creating. A field left uninitialized
    /// therefore reads as creating rather than none.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum DocumentWorkflow
    {
        creating = 0,
        opening = 1,
        saving = 2,
        exporting = 3,
        none = 4,
        close = 5,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DrawEventHandler))]
    public delegate void DrawEventHandler();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DrawOnImageLayerEventHandler))]
    public delegate void DrawOnImageLayerEventHandler(gemini_uwp_bridge.ToolType toolType, bool isLocked);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DrawingLoadedEvent))]
    public delegate void DrawingLoadedEvent();
    /// <summary>
    /// System.Numerics.Vector2 is the C#/WinRT projection of the Windows Runtime numerics vector.
    /// The scale arrives as a double, while the composition scale arrives as two floats.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.DrawingScaleChangedHandler))]
    public delegate void DrawingScaleChangedHandler(double scale, System.Numerics.Vector2 compositionScale);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.EditInProgressChangeHandler))]
    public delegate void EditInProgressChangeHandler();
    /// <summary>
    /// none is 5, so default(EditMode) is create rather than none. disabled (3) and none (5) are
    /// separate values, and a check for one does not match the other.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum EditMode
    {
        create = 0,
        textEdit = 1,
        transform = 2,
        disabled = 3,
        propertiesOnly = 4,
        none = 5,
        editModeEditing = 6,
        overlay = 7,
        textCreation = 8,
        textEditOnPixelLayers = 9,
        transformPixelLayer = 10,
        transformRasterizedTextPreserveAppearance = 11,
        transformText = 12,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.EditStateChangedEventHandler))]
    public delegate void EditStateChangedEventHandler();
    /// <summary>
    /// None is 0, so a default EditType already means None. The values run 0 to 11 with no gaps.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum EditType
    {
        None = 0,
        BasicAllowsSimulation = 1,
        BasicStopsSimulation = 2,
        Layer = 3,
        Stroking = 4,
        Transform = 5,
        Text = 6,
        Fill = 7,
        DrawingDown = 8,
        Modify = 9,
        VectorStroke = 10,
        ViewDragEdit = 11,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ExportFormat
    {
        exportFormatMP4 = 0,
        exportFormatGIF = 1,
        exportFormatPNGSET = 2,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ExportKeyType
    {
        ExportAsFileName = 0,
        ExportAsFileQuality = 1,
        ExportAsFileFormat = 2,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.EyedropperMediatorColorHandler))]
    public delegate void EyedropperMediatorColorHandler(gemini_uwp_bridge.IColorData colorData);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.EyedropperMediatorModeChangedHandler))]
    public delegate void EyedropperMediatorModeChangedHandler(bool multiColorMode);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler))]
    public delegate void EyedropperMultiColorSamplingChangedHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FastExpiringToken
    {
        None = 0,
        Type1 = 1,
        Type2 = 2,
    }
    /// <summary>
    /// Members have no explicit values, so they take their order, from Development at 0 to Retail
    /// at 3. Reordering them changes which number each level sends.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FeatureLevel
    {
        Development,
        Internal,
        Prerelease,
        Retail,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FigureDrawingAreaChangeHandler))]
    public delegate void FigureDrawingAreaChangeHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FillType
    {
        raster = 0,
        vector = 1,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FingerSetting
    {
        Eraser = 0,
        EraseWithBrush = 1,
        DrawWithBrush = 2,
        GesturesOnly = 3,
    }
    /// <summary>
    /// kNone is 3, so default(FontAvailability) is kSystem (0), not kNone.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FontAvailability
    {
        kSystem = 0,
        kLocal = 1,
        kCloud = 2,
        kNone = 3,
    }
    /// <summary>
    /// None sits at 4, after the four caps styles, so a zero value means FontNormalCaps.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FontCapsOption
    {
        FontNormalCaps = 0,
        FontSmallCaps = 1,
        FontAllCaps = 2,
        FontAllSmallCaps = 3,
        None = 4,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FontGroup
    {
        kRecent = 0,
        kWestern = 1,
        kJapanese = 2,
        kTraditionalChinese = 3,
        kSimplifiedChinese = 4,
        kKorean = 5,
        kArabic = 6,
        kHebrew = 7,
        kIndic = 8,
        kUnknown = 9,
    }
    /// <summary>
    /// Thirty-five members run 0 to 34 with no gaps, and unknown is last at 34. Adding a member
    /// before it would renumber unknown.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FontScript
    {
        roman = 0,
        japanese = 1,
        traditionalChinese = 2,
        korean = 3,
        arabic = 4,
        hebrew = 5,
        greek = 6,
        cyrillic = 7,
        rightLeft = 8,
        devanagri = 9,
        gurmukhi = 10,
        gujarati = 11,
        oriya = 12,
        bengali = 13,
        tamil = 14,
        telugu = 15,
        kannada = 16,
        malayalam = 17,
        singhalese = 18,
        burmese = 19,
        khmer = 20,
        thai = 21,
        laotian = 22,
        georgian = 23,
        armenian = 24,
        simplifiedChinese = 25,
        tibetan = 26,
        mongolian = 27,
        geez = 28,
        eastEuropean = 29,
        vietnamese = 30,
        extendedArabic = 31,
        klingon = 32,
        emoji = 33,
        unknown = 34,
    }
    /// <summary>
    /// Undefined is 8, so default(FormatGraphicType) is DefaultType (0), not Undefined.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FormatGraphicType
    {
        DefaultType = 0,
        PrintType = 1,
        PhoneType = 2,
        PadType = 3,
        WatchType = 4,
        WebType = 5,
        CustomType = 6,
        TabletLarge = 7,
        Undefined = 8,
    }
    /// <summary>
    /// None is 4 and FormatOrientationDefault is 3. A zero value is Square, so neither of those
    /// members is the language default.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FormatOrientation
    {
        Square = 0,
        Portrait = 1,
        Landscape = 2,
        FormatOrientationDefault = 3,
        None = 4,
    }
    /// <summary>
    /// Values run 0 to 8. The member named as a count is itself a value at 7, and HighRes follows
    /// it at 8, so the number held by FormatPickerModeCount is not the number of members, which is
    /// nine.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FormatPickerMode
    {
        Recent = 0,
        Saved = 1,
        Digital = 2,
        Print = 3,
        None = 4,
        Custom = 5,
        Default = 6,
        FormatPickerModeCount = 7,
        HighRes = 8,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FormatResolutionUnit
    {
        PPI = 0,
        PPCM = 1,
    }
    /// <summary>
    /// FormatUnitDefault is 6, while the language default (0) is Points.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FormatUnit
    {
        Points = 0,
        Pixels = 1,
        Inches = 2,
        Centimeters = 3,
        Millimeters = 4,
        Meters = 5,
        FormatUnitDefault = 6,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum FreemiumExperience
    {
        accountEntitlement = 0,
        paid = 1,
        free = 2,
        freeNoTrial = 3,
        noStorage = 4,
        accessDenied = 5,
    }
    /// <summary>
    /// The result arrives as a StorageFile object, passed by reference across the boundary, rather
    /// than as a path string.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FrescriptResultsCompletedHandler))]
    public delegate void FrescriptResultsCompletedHandler(Windows.Storage.StorageFile resultsFile);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FrescriptRunCompletedHandler))]
    public delegate void FrescriptRunCompletedHandler();
    /// <summary>
    /// Passes a path plus two integers per call. The shown code does not constrain their range or
    /// their relation to each other.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FrescriptRunInProgressHandler))]
    public delegate void FrescriptRunInProgressHandler(string pathName, int current, int total);
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum GeneralSettingsSubSection
    {
        Interface = 0,
        Canvas = 1,
        QuickExport = 2,
        RestoreSettings = 3,
        TimelapseSettings = 4,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.GridColorChangedHandler))]
    public delegate void GridColorChangedHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum GridEditMode
    {
        none = 0,
        editGrid = 1,
        editPerspectiveCaptureGrid = 2,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.GridEditModeChangedHandler))]
    public delegate void GridEditModeChangedHandler(bool isEditMode);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.GridPropertyChangedHandler))]
    public delegate void GridPropertyChangedHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum GridType
    {
        Square = 0,
        Perspective = 1,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum GridVanishingPointOption
    {
        OnePoint = 0,
        TwoPoint = 1,
        ThreePoint = 2,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HandleClearSelectionEventHandler))]
    public delegate void HandleClearSelectionEventHandler();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HandleDoubleTapEventHandler))]
    public delegate void HandleDoubleTapEventHandler();
    /// <summary>
    /// No member has an explicit value, and the blank lines only group members without affecting
    /// numbering. None is 0, Error 1, Success 2, Hover 3, Click 4, and so on up to ErasePaintStroke
    /// at 21. Inserting a member anywhere shifts every later value.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum HapticFeedback
    {
        None,

        Error,
        Success,

        Hover,
        Click,
        Press,
        Release,

        BrushContinuous,
        ChiselMarkerContinuous,
        EraserContinuous,
        GalaxyPenContinuous,
        InkContinuous,
        MarkerContinuous,
        PencilContinuous,
        Alignment,
        GeneralManipulation,
        Snap,
        StrokeEnd,
        StrokeInCanvasToOffCanvas,
        StrokeOffCanvasToInCanvas,
        StrokePosition,
        ErasePaintStroke,
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum HelpSettingsSubSection
    {
        Learn = 0,
        Support = 1,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HideLoadingDialogEvent))]
    public delegate void HideLoadingDialogEvent();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HideRotationHUDPopupEvent))]
    public delegate void HideRotationHUDPopupEvent();
    /// <summary>
    /// The single BridgeToast argument is named __param0 and has no descriptive name.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HideToastsEvent))]
    public delegate void HideToastsEvent(gemini_uwp_bridge.BridgeToast __param0);
    /// <summary>
    /// Returns its answer directly. If several handlers are combined, the caller receives only the
    /// last handler's return value.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HitHandleIndexEvent))]
    public delegate int HitHandleIndexEvent();
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.HitHandlePointEvent))]
    public delegate Windows.Foundation.Point HitHandlePointEvent();
    /// <summary>
    /// The Guid is this interface's identifier at the ABI. Casting a Windows Runtime object to the
    /// interface queries for this exact value, so changing it stops existing implementations from
    /// matching.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridge))]
    [Guid("86229B86-DE21-37EF-B362-116563968283")]
    public interface IBoundingBoxOverlayBridge
    {
        /// <summary>
        /// The two events use the delegate types declared in this namespace, so their handlers take
        /// no arguments.
        /// </summary>
        event gemini_uwp_bridge.UpdateEventHandler UpdateEvent;
        event gemini_uwp_bridge.DrawEventHandler DrawEvent;
        void Init(Windows.Foundation.Rect rect);
        void SetUpEvents();
        void AttachToCanvasSession(gemini_uwp_bridge.DocumentBridge docBridge);
        void UpdateRect(Windows.Foundation.Rect rect);
        void ContentChanging();
        gemini_uwp_bridge.ProjectiveTransform GetContentTransform();
        /// <summary>
        /// The color is passed with in, as a read-only reference. The callee cannot reassign it,
        /// and a caller passing a non-variable expression gets a temporary copy.
        /// </summary>
        void DrawLine(float x0, float y0, float x1, float y1, in Windows.UI.Color color, float strokeWidth);
        void DrawCircle(float x, float y, float radius, in Windows.UI.Color color, float strokeWidth);
        void FillCircle(float x, float y, float radius, in Windows.UI.Color color);
        /// <summary>
        /// position is also an in parameter, so the Rect is read-only to the implementation. The
        /// image is identified by a string path.
        /// </summary>
        void DrawImage(in Windows.Foundation.Rect position, string path);
        int GetSnappingAngle();
        int GetPrimaryModifierRotationSnappingAngle();
        double GetInProgressRotation();
        bool HasPerspectiveTransform();
        Windows.Foundation.Rect GetPerspectiveBounds();
        /// <summary>
        /// Returns a BridgeTransformConstraint, alongside GetPerspectiveBounds and
        /// HasPerspectiveTransform, which split the perspective state across separate calls.
        /// </summary>
        gemini_uwp_bridge.BridgeTransformConstraint GetTransformConstraint();
        bool Hidden();
        Windows.Foundation.Rect GetBounds();
        Windows.UI.Color BoundingBoxColor();
        string BoundingBoxTopLeftIconPath();
        bool showRotationHandle();
        double GetRotationAngleInDegrees();
        void ReleaseDocumentSession();
    }
    /// <summary>
    /// As with the overlay interface, this Guid is the identifier checked when an object is cast to
    /// IColorData, and it must match the implementing side.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IColorData))]
    [Guid("0BEE89F8-B46C-3381-A0FB-4B1CA46D8442")]
    public interface IColorData
    {
        gemini_uwp_bridge.ColorCoords Color();
        /// <summary>
        /// Returns a Microsoft.UI.Xaml ImageBrush, so this member ties callers to the XAML types in
        /// that namespace.
        /// </summary>
        Microsoft.UI.Xaml.Media.ImageBrush Image();
        /// <summary>
        /// Takes another IColorData, so a comparison can be made against any implementation of the
        /// interface.
        /// </summary>
        bool IsEquivalentTo(gemini_uwp_bridge.IColorData other);
        Windows.UI.Color ColorToUIColor();
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler))]
    public delegate void IncludePathsAsFramesChangedEventHandler();
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum InputSettingsSubSection
    {
        SurfacePen = 0,
        Touch = 1,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IsPaidUserChangedHandler))]
    public delegate void IsPaidUserChangedHandler(bool isPaidUser);
    /// <summary>
    /// Hit-test delegates in this group take a Point and report through an out bool. With multiple
    /// handlers combined, only the last handler's assignment to ret survives.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IsPointInsideBoundingBoxEvent))]
    public delegate void IsPointInsideBoundingBoxEvent(Windows.Foundation.Point pos, out bool ret);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IsPointWithinHandleEvent))]
    public delegate void IsPointWithinHandleEvent(Windows.Foundation.Point pos, out bool ret);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IsPointWithinHandleRadiusEvent))]
    public delegate void IsPointWithinHandleRadiusEvent(Windows.Foundation.Point pos, out bool ret);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent))]
    public delegate void IsPointWithinLollipopHandleRadiusEvent(Windows.Foundation.Point pos, out bool ret);
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.IsRotationStartedEvent))]
    public delegate void IsRotationStartedEvent(out bool ret);
    /// <summary>
    /// sender is typed as object, so handlers must cast it themselves. The guid parameter is a
    /// string, not a System.Guid.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.ItemChangedHandler))]
    public delegate void ItemChangedHandler(object sender, int index, string guid);
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum JumpTokenTargetTypeBridge
    {
        BrushesUrl = 0,
        UpgradeUrl = 1,
        AssetUrl = 2,
        FontUrl = 3,
        EmbededFiReview = 4,
        FrescoTestLink = 5,
    }
    /// <summary>
    /// None is -1, and every later member counts up from there, so ZoomIn is 0. default(KeyAction)
    /// is therefore ZoomIn, not None, and an uninitialized value reads as a real action.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum KeyAction
    {
        None = -1,

        /// <summary>
        /// ZoomIn is 0 and ZoomOut is 1. Blank lines only group members and do not affect the
        /// count.
        /// </summary>
        ZoomIn,
        ZoomOut,

        ActivateTM,
        DeactivateTM,
        ToggleTM,

        RotateCW,
        RotateCCW,

        SelectPreviouslyUsedBrush,

        IncreaseBrushSize,
        DecreaseBrushSize,

        Undo,
        Redo,

        SelectPreviousLayer,
        SelectNextLayer,

        ToggleColorPicker,

        /// <summary>
        /// Counting from ZoomIn at 0, PixelBrush lands at 15 and EyedropperTool at 24. Inserting a
        /// member above these shifts them.
        /// </summary>
        PixelBrush,
        LiveBrush,
        SmudgeBrush,
        VectorBrush,
        EraserTool,
        TransformMode,
        LassoTool,
        WandTool,
        FillTool,
        EyedropperTool,

        ToggleFullScreen,

        NavigateHome,
        SaveDocument,
        PublishAndExport,
        QuickExport,

        DeselectSelection,
        InvertSelection,

        ToggleLockLayer,
        ClearLayer,
        ToggleHideLayer,
        NewLayer,

        FlipCanvasHorizontal,
        FlipCanvasVertical,

        /// <summary>
        /// PanStart is 38 and RotateEnd is 41, so start and end pairs are adjacent numbers.
        /// </summary>
        PanStart,
        PanEnd,
        RotateStart,
        RotateEnd,
        /// <summary>
        /// Copy is 42, Paste 43 and Cut 44, making Cut the highest value. Appending new members
        /// after it keeps every existing number stable.
        /// </summary>
        Copy,
        Paste,
        Cut,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.KeyActionEvent))]
    public delegate void KeyActionEvent();
    /// <summary>
    /// None is 0, and the alerts run 1 to 6 with no gaps.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum KeyAlertBridge
    {
        None = 0,
        Undo = 1,
        NothingToUndo = 2,
        Redo = 3,
        NothingToRedo = 4,
        CantUndoRedoWhileAnimating = 5,
        SelectionInverted = 6,
    }
    [WindowsRuntimeType("gemini_uwp_bridge"), WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.KeyAlertEvent))]
    public delegate void KeyAlertEvent(gemini_uwp_bridge.KeyAlertBridge alert);
    /// <summary>
    /// Editor is the only member and is 0, so it is also default(KeyboardShortcutWorkflow).
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum KeyboardShortcutWorkflow
    {
        Editor = 0,
    }
    /// <summary>
    /// none is 0, so a default LayerAdjustmentMode means no adjustment. The five adjustments run 1
    /// to 5.
    /// </summary>
    [WindowsRuntimeType("gemini_uwp_bridge")]
    public enum LayerAdjustmentMode
    {
        none = 0,
        brightnessContrast = 1,
        hueSaturation = 2,
        colorBalance = 3,
        colorSpaceConversion = 4,
        levelEffect = 5,
    }
}
