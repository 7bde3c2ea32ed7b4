/*
 * Declares the document bridge surface. It opens with a long run of events, most with their own
 * delegate types, and continues with synchronous methods for gestures, undo and redo, saving,
 * storage monitoring, timelapse, selection state and sharing. It ends with four accessors that
 * return other bridge objects. Each event maps to WinRT add and remove calls, so a handler
 * attached with += stays registered until it is removed with -=.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("9744E443-F661-3497-A9EF-80A525152043")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals))]
    interface __IDocumentBridgePublicNonVirtuals
    {
        event global::gemini_uwp_bridge.PanGestureKBSCStartedHandler PanGestureKBSCStartedEvent;
        event global::gemini_uwp_bridge.CursorChangeHandler CursorChangeEvent;
        event global::gemini_uwp_bridge.CloudIdCreatedEvent CloudIdCreated;
        event global::gemini_uwp_bridge.DrawingLoadedEvent DrawingLoadedEventHandler;
        event global::gemini_uwp_bridge.CanvasNotificationsEvent CanvasNotificationsHandler;
        event global::gemini_uwp_bridge.HideToastsEvent HideToastsHandler;
        event global::gemini_uwp_bridge.ShowToastsEvent ShowToastsHandler;
        event global::gemini_uwp_bridge.DismissOpenPopupsEvent DismissOpenPopupsHandler;
        event global::gemini_uwp_bridge.DrawOnImageLayerEventHandler DrawOnImageLayerEvent;
        event global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent TapGestureAutoSelectLayerStateEndedHandler;
        event global::gemini_uwp_bridge.TapGestureFillStateEndedEvent TapGestureFillStateEndedHandler;
        event global::gemini_uwp_bridge.IsRotationStartedEvent IsRotationStartedHandler;
        event global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent DisplayRotationHUDPopupHandler;
        event global::gemini_uwp_bridge.HideRotationHUDPopupEvent HideRotationHUDPopupHandler;
        event global::gemini_uwp_bridge.UpdateRotationStartedEvent UpdateRotationStartedHandler;
        event global::gemini_uwp_bridge.CreateRotationHUDPopupEvent CreateRotationHUDPopupHandler;
        event global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent IsPointWithinLollipopHandleRadiusHandler;
        event global::gemini_uwp_bridge.NumberOfHandlesEvent NumberOfHandlesHandler;
        event global::gemini_uwp_bridge.HitHandleIndexEvent HitHandleIndexHandler;
        event global::gemini_uwp_bridge.NextAnchorPointEvent NextAnchorPointHandler;
        event global::gemini_uwp_bridge.HitHandlePointEvent HitHandlePointHandler;
        event global::gemini_uwp_bridge.AnchorHandlePointEvent AnchorHandlePointHandler;
        event global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent NudgeUnitVectorForPointHandler;
        event global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent IsPointInsideBoundingBoxHandler;
        event global::gemini_uwp_bridge.IsPointWithinHandleEvent IsPointWithinHandleHandler;
        event global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent IsPointWithinHandleRadiusHandler;
        event global::gemini_uwp_bridge.ChangeEyeDropperPosition EyedropperPostionChanged;
        event global::gemini_uwp_bridge.ShowHideEyeDropper ShowHideEyedropperEvent;
        event global::gemini_uwp_bridge.DocumentFormatChangedHandler DocumentFormatChangedEvent;
        event global::gemini_uwp_bridge.BackgroundSaveConflictHandler BackgroundSaveConflictEvent;
        event global::gemini_uwp_bridge.SavingInBackgroundHandler SavingInBackgroundEvent;
        event global::gemini_uwp_bridge.LowStorageForSavingHandler LowStorageForSavingEvent;
        event global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler SelectionDrawingStateChangedEvent;
        event global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler ShapeStateVisibilityChangedEvent;
        event global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler FigureDrawingAreaChangedEvent;
        void CreateCanvasGestureManager();
        /// <summary>
        /// Overload gives this parameterless HasOwnership the WinRT name HasOwnership1. The
        /// int-taking HasOwnership in the statics interface is named HasOwnership2, so the two stay
        /// distinct at the ABI even though C# sees one name.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("HasOwnership1")]
        bool HasOwnership();
        void RequestHighPrioritySync();
        void BeginRecordingSegment();
        bool DocumentHasTimelapseVideo();
        void migrateDocumentTimelapseVideo();
        /// <summary>
        /// Returns Windows.Foundation.Size, whose width and height are single-precision at the
        /// WinRT boundary and widened to double here.
        /// </summary>
        global::Windows.Foundation.Size GetMaxTimelapseDimensions();
        /// <summary>
        /// This method and the next return a 64-bit long, so values above int's 2,147,483,647 fit
        /// without overflow.
        /// </summary>
        long GetTimelapseVideoLength();
        long GetTimelapseVideoSizeInBytes();
        string getTimelapseTempDirectory();
        string DocumentName();
        void FinishDrawing();
        void ActivateAppropriateGestures();
        void RemoveAllGestures();
        void SetShouldReceivePressFilter(global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter shouldReceivePress);
        void Initialize();
        void ReleaseDocumentSession();
        bool IsPhotoshopDocument();
        bool IsDocumentSessionValid();
        bool LowStorageForSaving();
        string GetPSDPath();
        /// <summary>
        /// Undo and Redo each take an UndoRedoInvocationMethod argument. CanUndo and CanRedo are
        /// separate calls, so checking and acting take two trips across WinRT.
        /// </summary>
        void Undo(global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod);
        void Redo(global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod);
        bool CanUndo();
        bool CanRedo();
        bool ShouldHideSelectionBar();
        bool DrawingHasSelectionArea();
        bool ShouldShowSelectionTransform();
        bool IsSelectionOutlineTransform();
        /// <summary>
        /// SetPressureCurve takes a PressureSensitivity value, while
        /// SetGlobalPressureCurveToDefault takes no argument.
        /// </summary>
        void SetPressureCurve(global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity);
        void SetGlobalPressureCurveToDefault();
        bool ShouldShowLassoBar();
        /// <summary>
        /// The registration and pause calls here come in named pairs, Register with UnRegister and
        /// Pause with Unpause. Nothing in the signatures forces each call to be matched by its
        /// counterpart.
        /// </summary>
        void RegisterDocumentSessionForAutoSave();
        void UnRegisterDocumentSessionForAutoSave();
        void RegisterCurrentDocumentSessionForStrorageMonitoring();
        void UnRegisterCurrentDocumentSessionForStorageMonitoring();
        void PauseStorageMonitoringForCurrentDocumentSession();
        void UnpauseStorageMonitoringForCurrentDocumentSession();
        bool IsModified();
        void AutoSaveNow();
        /// <summary>
        /// Pixel size comes back as a Size, with single-precision width and height at the WinRT
        /// boundary.
        /// </summary>
        global::Windows.Foundation.Size DocumentSizePixels();
        /// <summary>
        /// The modification date is a raw long, not a DateTime, so its epoch and unit are set by
        /// the implementing object.
        /// </summary>
        long ModificationDate();
        bool isPreExistingDoc();
        string getAssetLocaId();
        /// <summary>
        /// Takes two Size values, the new document size and a zoom size, and both cross WinRT as
        /// single-precision pairs.
        /// </summary>
        void UpdateCanvasTransformForNewDocSize(global::Windows.Foundation.Size newDocSize, global::Windows.Foundation.Size zoomSize);
        void SetDrawingModified(bool value);
        void GridEditModeChanged(bool isEditMode);
        void EnableStencilInteraction(global::gemini_uwp_bridge.StencilType stencilType);
        void StencilDrawingModeChanged(bool stencilEditMode);
        void PerformZoomFromKeyAction(float value);
        string AssetRepoPath();
        int GetIndexOfCurrentAsset();
        bool IsSpaceAsset();
        bool IsSharedWithYouAsset();
        void JoinAsset();
        bool IsSharedDocument();
        void SetIsSharedDocument();
        void SetPanGestureKBSC();
        void updateCursor(bool isCursorInvisible, bool isPointerReleased);
        void SetIsClosing(bool isClosing);
        /// <summary>
        /// The returned IList&lt;Point&gt; is how a WinRT IVector&lt;Point&gt; appears in C#, so
        /// each element read or write may be its own call across WinRT.
        /// </summary>
        global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints();
        /// <summary>
        /// Vector2 corresponds to Windows.Foundation.Numerics.Vector2, which holds two floats.
        /// </summary>
        global::System.Numerics.Vector2 QuickActionsBarPosition();
        /// <summary>
        /// Takes a HapticFeedback value and a float force; the pen's uint pointer id is set
        /// separately through SetHapticPenId.
        /// </summary>
        void ProvideHapticFeedback(global::gemini_uwp_bridge.HapticFeedback feedback, float force);
        void SetHapticPenId(uint pointerId);
        void ImportDocument(string path);
        string documentId();
        /// <summary>
        /// These four methods return other bridge objects, so callers reach the transform,
        /// artboard, palette and action-log bridges through the document bridge.
        /// </summary>
        global::gemini_uwp_bridge.TransformToolEventBridge TransformToolEventBridge();
        global::gemini_uwp_bridge.GeminiPaintArtboard GeminiPaintArtboard();
        global::gemini_uwp_bridge.ColorPalettePopupBridge ColorPalettePopupBridge();
        global::gemini_uwp_bridge.ActionLogEnabledBridge ActionLogEnabledBridge();
    }
}
