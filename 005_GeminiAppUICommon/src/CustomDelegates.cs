/*
 * Declares the void delegate types that the app's UI parts use as event and callback signatures,
 * grouped by feature under heading comments. They hold no state and define no call order. When one
 * is raised, its subscribers run in the order they subscribed, and an exception from one handler
 * stops the rest.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    // Layer actions
    public delegate void LayerActionCompletedEventHandler();
    public delegate void LayerActionCancelledEventHandler();
    /// <summary>
    /// Each raise carries one flag; nothing here keeps the previous value.
    /// </summary>
    public delegate void LayerActionValidHandler(bool isValid);
    /// <summary>
    /// The list is passed by reference, so every subscriber sees, and can change, the same List
    /// instance.
    /// </summary>
    public delegate void LayerActionGroupCreatedHandler(List<SelectListOptionAction> actions);

    // Gallery data sources and document browsers
    public delegate void SortChangedEventHandler();
    public delegate void PageUpdatedEventHandler();
    public delegate void InitialLoadEventHandler();
    public delegate void NetworkChangeEventHandler();
    public delegate void UpdateFolderIconVisibilityHandler(bool isVisible);
    /// <summary>
    /// isCloudOp is the only detail a subscriber gets about the move.
    /// </summary>
    public delegate void MovingAssetEventHandler(bool isCloudOp);
    public delegate void BreadCrumbVisibilityHandler();
    /// <summary>
    /// Carries only how many documents are selected, as an int, not the documents themselves.
    /// </summary>
    public delegate void BatchOperationsDocumentsSelectionChangedHandler(int countOfSelectedDocuments);

    public delegate void ReloadBreadcrumbEventHandler();
    public delegate void AllAssetsReloadedEventHandler();
    public delegate void DismissSpacesAssetPickerHandler();
    public delegate void SpacesAssetPickerUnloadedHandler();

    // Gallery page and home view
    public delegate void CheckPowerModeHandler();
    /// <summary>
    /// sender is typed object, so a subscriber must cast it to use it.
    /// </summary>
    public delegate void ShowUpcomingFeaturesHandler(object sender);
    public delegate void LiveStreamClickedHandler();
    public delegate void LearnWalkThroughTourHandler();
    public delegate void AppSettingsPanelDismissedHandler();
    public delegate void NDAAcceptHandler();
    public delegate void PaywallPopupClosedHandler();
    public delegate void PremiumFeaturesCloseButtonHandler();
    public delegate void InviteToSpacesCloseButtonTappedHandler();
    public delegate void InviteInCloseButtonTappedHandler();

    // Brush import and brush options
    public delegate void BrushImportFinishedHandler();
    public delegate void BrushManagementPopupClosedHandler();
    public delegate void BrushWidgetSliderCaptureLostEventHandler();
    public delegate void StylusPressureCurveEditorDoneButtonHandler();
    public delegate void StylusPressureCurveEditorCancelButtonHandler();

    // Editor top bar, task bar and tool bar
    public delegate void HeaderLabelClickHandler(FrameworkElement popupPlacementTarget);
    /// <summary>
    /// Same signature as HeaderLabelClickHandler and DocumentSettingsButtonTapppedHandler, but each
    /// is a distinct type. A delegate of one can't be assigned to another's event without wrapping,
    /// though a method group converts to any of them.
    /// </summary>
    public delegate void HelpMenuButtonTappedHandler(FrameworkElement popupPlacementTarget);
    public delegate void DocumentSettingsButtonTapppedHandler(FrameworkElement popupPlacementTarget);
    public delegate void InviteInPopupOpenHandler();
    public delegate void ToggleLayerStackPanelHandler();
    public delegate void ShowSecondaryColorOptionAction(bool showSecondaryColorOption);
    public delegate void ToolsOptionSizeChangedHandler();
    public delegate void ToolsOptionDockingCompleteHandler();
    public delegate void ToolsOptionDetachedByResolutionHandler();
    public delegate void ToolsOptionContentChangeHandler(double toolOptionHeight);
    /// <summary>
    /// Point holds double X and Y; the target height and both flags travel with it in the same
    /// raise.
    /// </summary>
    public delegate void HighlightDockLocationHandler(Point location, bool shouldHighlight, double toHeight, bool shouldAnimate);
    /// <summary>
    /// The Liquify delegates repeat the signatures above as separate types, so a delegate instance
    /// of one kind can't be attached to the other kind's event without wrapping.
    /// </summary>
    public delegate void ToolsOptionDockingCompleteHandlerLiquify();
    public delegate void ToolsOptionDetachedByResolutionHandlerLiquify();
    public delegate void ToolsOptionContentChangeHandlerLiquify(double toolOptionHeight);
    public delegate void HighlightDockLocationHandlerLiquify(Point location, bool shouldHighlight, double toHeight, bool shouldAnimate);
    public delegate void LiquifyPreviewViewBeginDrawingHandler();
    public delegate void LiquifyPreviewViewEndDrawingHandler();
    public delegate void AnimationCompletedHandler();
    public delegate void CanvasViewRotateDocumentWithDevice();
    public delegate void RefreshViewHandler();
    public delegate void LayerAddAppearanceCompletedEventHandler();
    public delegate void LayerAddAppearanceCancelledEventHandler();
    public delegate void MotionPathTransformDialogCancelledHandler();

    // Learn lessons
    public delegate void OnShowLearnLessonHandler(string lessonIdentifier);
    public delegate void OnShowGestureHelpHandler(object sender);
    public delegate void OnShowTouchShortcutHelpHandler(object sender);

    // Motion timeline and frame actions
    public delegate void FrameActionCompletedEventHandler();
    public delegate void FrameActionUpdateRootIdentifierEventHandler();
    /// <summary>
    /// Same (string, int) shape as the delete delegate on the next line, but as distinct types they
    /// can't be assigned to each other's events.
    /// </summary>
    public delegate void FrameActionUpdateSelectionAfterDuplicateEventHandler(string frameIdentifier, int index);
    public delegate void FrameActionUpdateSelectionAfterDeleteEventHandler(string frameIdentifier, int index);
    public delegate void FrameOpacityValueChangeStartingHandler();
    /// <summary>
    /// The only one of the three frame-opacity delegates that carries data: pointerId identifies
    /// the pointer that produced the value, and opacity arrives as a double.
    /// </summary>
    public delegate void FrameOpacityValueChangedHandler(uint pointerId, double opacity);
    public delegate void FrameOpacityValueChangeCompletedHandler();
    public delegate void MotionPathActionUpdateRootIdentifierDeletePathsEventHandler();

    // Share and export
    public delegate void ShareViewCompleteHandler();
    public delegate void ShowTimelapseExportViewHandler();
    /// <summary>
    /// percent is a float; its range is set by whoever raises the event.
    /// </summary>
    public delegate void MotionGeneratedProgressHandler(float percent);
    public delegate void MotionGeneratedCompleteHandler();

    // Shape conversion
    public delegate void PostConversionFunction();
    /// <summary>
    /// Reports only whether the dialog was canceled, while PostConversionFunction above takes
    /// nothing.
    /// </summary>
    public delegate void DialogCompleteFunction(bool canceled);
}
