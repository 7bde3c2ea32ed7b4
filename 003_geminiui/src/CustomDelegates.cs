/*
 * Declares the delegate types that views and their owners use to pass UI events and queries to
 * each other, plus a small enum that chooses between two numeric keypad popup kinds. Most are void
 * notifications. The few that return a bool, int, string or Point act as queries, and when several
 * handlers are combined, only the last handler's return value reaches the caller. Many take the
 * raising control as the first argument, so one handler can serve several instances of that
 * control.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Windows.UI.Core;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Controls;
using Windows.Foundation;
using System.Numerics;
using Windows.UI.Input.Inking;
using Windows.Storage;
using Windows.Graphics.Display;
using Microsoft.UI.Xaml.Controls;

using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    public delegate void UIElementPointerPressedHandler();
    public delegate void UIElementPointerReleaseHandler();
    /// <summary>
    /// The collection GUID comes first and the image GUID second; ShapeSelectedHandler below uses
    /// the same order for shapes.
    /// </summary>
    public delegate void LibraryImageSelectedHandler(string collectionGuid, string imageGuid);
    /// <summary>
    /// Passes the raising view along with the new collection GUID, so a handler shared by several
    /// import views can tell them apart.
    /// </summary>
    public delegate void SelectedImageCollectionChangedHandler(ImportLibraryImagesView importLibraryImagesView, string collectionGuid);
    public delegate void CloseImportLibraryPageHandler();
    public delegate void BackButtonTappedHandler();
    public delegate void ShareTopViewCancelButtonHandler();
    public delegate void ShareTopViewDoneButtonHandler();
    public delegate void PublishAndExportClickedHandler();
    public delegate void TourButtonHandler(string tourFileName);

    public delegate void SuggestionButtonHandler();


    public delegate void SaveFormatsUIUpdateHandler(int numberOfFormats);


    public delegate void ShapeSelectedHandler(string collectionGuid, string shapeGuid);
    public delegate void ShapeViewLearnSectionClickedHandler();
    public delegate void ShapeCollectionClosedHandler();
    public delegate void ShapeViewCloseLearnSectionHandler();
    /// <summary>
    /// Both shapes delegates pair a sender with an enum, so one handler can switch on the enum
    /// value to dispatch by option or by button.
    /// </summary>
    public delegate void ShapesImportOptionSelectedHandler(object sender, ShapesImportOptionType shapesImportOptionType);
    public delegate void ShapesViewFooterButtonClicked(object sender, ShapesFooterViewButtonType type);

    public delegate void PanelContentUpdatedHandler();
    public delegate void UpdateHeaderHandler();

    public delegate void PanelViewCloseButtonTappedHandler();
    /// <summary>
    /// Every container delegate passes the container first. Begin, ongoing and ended translation
    /// share the same (container, Point) signature, so one method can subscribe to all three and
    /// tell them apart only by which event it is attached to.
    /// </summary>
    public delegate void PanelViewContainerDismissHandler(PanelViewContainer sender, bool shouldAnimate);
    public delegate void PanelViewContainerTranslationBeginHandler(PanelViewContainer sender, Point point);
    public delegate void PanelViewContainerTranslationEndedHandler(PanelViewContainer sender, Point point);
    public delegate void PanelViewContainerTranslationHandler(PanelViewContainer sender, Point point);
    public delegate void PanelViewContainerUpdatedHandler(PanelViewContainer sender);
    public delegate void PanelViewContentUpdatedHandler();
    /// <summary>
    /// These three take only a point, so unlike the container variants above, the handler cannot
    /// learn from the arguments which panel moved.
    /// </summary>
    public delegate void PanelViewTranslatedHandler(Point translation);
    public delegate void PanelViewTranslationBeginHandler(Point startPoint);
    public delegate void PanelViewTranslationEndedHandler(Point finalPoint);

    public delegate void LinkFormatToCustomEditor(int selectedIndex, FormatPickerMode mode);



    public delegate void ScreenshotEventHandler();
    /// <summary>
    /// Snapping angle and the on/off state come through separate delegates, so a handler that needs
    /// both must keep the last value of the other.
    /// </summary>
    public delegate void RotationSnappingRadioHandler(int angle);
    public delegate void RotationSnappingToggleHandler(bool value);
    public delegate void PaintInsideLongClickHandler(FrameworkElement sender);
    public delegate void KeypadValueChangeHandler(double value);
    public delegate void IsPaidUserUpdatedHandler(bool isPaidUser);
    public delegate void MoreButtonClickedEventHandler(string psName);
    /// <summary>
    /// Returns a string to the raiser. If several handlers are combined, only the last one's string
    /// comes back. Invoking a delegate with no handlers throws, so a raiser has to null-check
    /// before invoking this or any other event here.
    /// </summary>
    public delegate string ResetButtonTappedEventHandler();
    /// <summary>
    /// The keypad delegates all pass the NumericKeypadPopup first, so one handler can serve several
    /// popups; the dismiss variant also passes the value current at dismissal.
    /// </summary>
    public delegate void NumericKeypadValueChangeHandler(NumericKeypadPopup sender, double value);
    public delegate void NumericKeypadScrubberScrollDidEndHandler(NumericKeypadPopup sender);
    public delegate void NumericKeypadScrubberScrollWillBeginHandler(NumericKeypadPopup sender);
    public delegate void NumericKeypadPopupDismissHandler(NumericKeypadPopup sender, double keypadCurrentValue);
    /// <summary>
    /// The keypad counterpart of ResetButtonTappedEventHandler adds the popup as sender; the same
    /// last-handler-wins rule applies to its string result.
    /// </summary>
    public delegate string NumericKeypadResetButtonTappedEventHandler(NumericKeypadPopup sender);
    public delegate void ModifierMoveHandler(object sender, Point position);
    /// <summary>
    /// Carries the modifier state plus a separate lockedOn flag, so a handler gets both in one
    /// call.
    /// </summary>
    public delegate void ModifierPrimaryActionHandler(object sender, ModifierState modifierState, bool lockedOn);
    public delegate void ModifierDoubleTapHandler(object sender);
    public delegate void ModifierPositionHandler(object sender, Point position);
    /// <summary>
    /// Bundles the gesture, its position and a uint pointer id, which lets handlers keep separate
    /// state for each pointer when several are active.
    /// </summary>
    public delegate void OnManipulatedHandler(object sender, GestureEvent gestureEvent, Point position, uint pointerId);
    public delegate void OnScrollHandler();
    public delegate void ReportAbuseEventHandler(ReportAbuseDialogDataSource dialogDataSource);
    public delegate void ProgressIndicatorCancelHandler();
    public delegate void SetExportButtonInactiveHandler(bool setInactive);
    public delegate void SelectionToolSelectHandler(SelectionToolType type);

    /// <summary>
    /// Reports only success or failure; unlike TimelapseExportCompleteHandler further down, it
    /// carries no error object.
    /// </summary>
    public delegate void ExportComplete(bool success);
    public delegate void ItemClickedHandler(ExportViewList exportViewList, int index);
    public delegate void SelectionListItemClickedHandler(SelectionToolsPopup selectionBarMoreOptions, int index);
    /// <summary>
    /// Puts a section index ahead of the item index, so items are addressed as (section, index)
    /// pairs rather than by the one flat index that ItemClickedHandler uses.
    /// </summary>
    public delegate void SelectItemClickedHandler(SelectionBarMoreOptions selectionBarMoreOptions, int section, int index);
    public delegate void LiquifyBrushToolOptionsTooltipHandler(SpectrumTooltip brushSizeTooltip);
    public delegate void KeyboardShortcutMapClosedHandler();
    public delegate void TouchShortcutMapClosedHandler();
    public delegate void OrientationChangedEventHandler();
    /// <summary>
    /// Unlike OrientationChangedEventHandler just above, this one passes the current
    /// DisplayOrientations value, so handlers need not query the display themselves.
    /// </summary>
    public delegate void OrientationChanged(DisplayOrientations currOrientation);

    /// <summary>
    /// Clicks and long clicks share one signature, the clicked element plus an int identifier, so a
    /// single method can handle both.
    /// </summary>
    public delegate void OnTaskBarItemCLickedHandler(FrameworkElement itemClicked, int itemIdentifier);
    public delegate void OnTaskBarItemLongCLickedHandler(FrameworkElement itemClicked, int itemIdentifier);

    public delegate void ScrubberScrollWillBeginHandler();
    public delegate void ScrubberScrollDidEndHandler();

    public delegate void SearchButtonClickedEventHandler();
    public delegate void SearchQueryChangedEventHandler();
    public delegate void SearchCollectionListItemClickedEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Both zoom delegates pass the element to place a popup on, plus a zoom percentage: click
    /// sends the current value, drag the new one.
    /// </summary>
    public delegate void ScaleIndicatorContainerClickHandler(FrameworkElement popupPlacementTarget, double currentZoomPercentage);
    public delegate void ScaleIndicatorContainerDragHandler(FrameworkElement popupPlacementTarget, double newZoomPercentage);

    public delegate void OnPremiumFeaturesCloseButtonClicked();

    public delegate void OnCloseButtonCLicked();
    /// <summary>
    /// Each of these bar-button delegates passes the clicked element first, so a handler can
    /// position follow-up UI next to it. An enum or item naming the button comes second.
    /// </summary>
    public delegate void OnBottomHudButtonClicked(FrameworkElement itemClicked, BottomHudButtonType type);
    public delegate void OnLassoBarButtonCLicked(FrameworkElement itemClicked, LassoBarButtonType type);
    public delegate void OnQuickActionsBarButtonClicked(FrameworkElement itemClicked, QuickActionsBarItem item);
    public delegate void OnShapeHudButtonClicked(FrameworkElement itemClicked, ShapeHudBarButtonType type);
    public delegate void OnNudgeToolButtonClicked(FrameworkElement itemClicked, NudgeToolButtonType type);
    public delegate void OnUpgradeButtonClicked();
    public delegate void OnStylusPressureCurveEditorCancelButtonClicked();
    public delegate void OnStylusPressureCurveEditorDoneButtonClicked();
    /// <summary>
    /// Points and derivatives arrive as two separate lists, and nothing in the type ties their
    /// lengths together.
    /// </summary>
    public delegate void PressureCurveDidChangeHandler(IList<Point> curvePoints, IList<Double> derivatives);
    /// <summary>
    /// Uses the same parameters as the hapticFeedback method of IStylusPressureCurveEditorDelegate,
    /// so a feedback request can be forwarded unchanged.
    /// </summary>
    public delegate void PressureCurveHapticHandler(HapticFeedback feedback, uint pointerID);
    public delegate void OnTaskbarTooltipOpenedHandler(SpectrumTooltip taskbarTooltip);
    public delegate void OpenSelectedTutorialHandler(int tutorialIndex);
    public delegate void OpenSelectedVideoTutorialHandler(string url);
    public delegate void UpdateExplicitlyOpenedPanelsList(PanelType panelType);
    /// <summary>
    /// Query delegate: when several handlers are combined, the caller sees only the last handler's
    /// answer.
    /// </summary>
    public delegate bool IsPanelHiddenHandler(PanelViewContainer panelContainer);
    public delegate void RemovePanelFromExplicitListHandler(PanelType panelType);
    public delegate void OnLibraryDiscoveryPageDoneButtonClickedEvent();
    public delegate void OnLibraryDiscoveryPageFollowClickedWhileFreeEvent();
    public delegate void OnSharedAssetURLPageCloseButtonClicked();
    public delegate void ListItemLoadedHandler(MotionFramesStackView motionFramesStackView);
    public delegate void InternalListViewUpdatedHandler(MotionFramesStackView motionFramesStackView);
    public delegate void OnionSkinToggleHandler(bool value);
    public delegate void ShowPathFramesToggleHandler(bool value);
    /// <summary>
    /// The alpha sliders report a double and the frames sliders a uint, each with the pointer id.
    /// Each Changed and FinishedChange pair shares a signature, so one method can handle both the
    /// live and the final values.
    /// </summary>
    public delegate void OnionSkinAlphaSliderValueChangedHandler(double value, uint pointerId);
    public delegate void OnionSkinAlphaSliderValueFinishedChangeHandler(double value, uint pointerId);
    public delegate void OnionSkinFramesSliderValueChangedHandler(uint value, uint pointerId);
    public delegate void OnionSkinFramesSliderValueFinishedChangeHandler(uint value, uint pointerId);
    public delegate void RecentShapeSelectedHandler(int index);
    /// <summary>
    /// Takes the scrolled index and whether the scroll is starting, and returns an int, so the
    /// handler can return a different selectable index from the one scrolled to.
    /// </summary>
    public delegate int SelectableIndexForScrollHandler(int scrolledIndex, bool isScrollStarting);

    /// <summary>
    /// Delete and insert updates share (frame identifier, index), so one method can handle both.
    /// </summary>
    public delegate void UpdateFrameStackSelectionAfterDeleteHandler(string frameIdentifier, int index);
    public delegate void UpdateFrameStackSelectionAfterInsertHandler(string frameIdentifier, int index);
    /// <summary>
    /// Resolves a frame identifier within a stack view to an int index; any not-found value is left
    /// to the handler to choose.
    /// </summary>
    public delegate int MotionFramesStackViewActualIndexForIdentifierHandler(string stackViewIdentifier, string frameIdentifier);
    public delegate bool MotionFramesStackViewShouldProcessInputHandler();
    public delegate bool MotionFramesStackViewIsMotionBrushLayerHandler(string frameIdentifier);
    public delegate int MotionFramesStackViewFramesForLayerHandler();
    public delegate bool MotionFramesStackViewDragModeActiveHandler(MotionFramesStackView motionFramesStackView);
    public delegate Point MotionFramesStackViewListCoordinatesHandler(MotionFramesStackView stackView);
    /// <summary>
    /// Returns a bool, so the handler reports back whether the move left of the given frame
    /// happened.
    /// </summary>
    public delegate bool MoveDraggedFramesLeftOfFrameIdentifierHandler(string identifierOfFrameToRight);

    public delegate void MotionExportButtonClickHandler();
    public delegate void PlaybackTypeDropdownValueChangedHandler(int value);
    public delegate void MotionPathTransformEventHandler(int transformType);
    /// <summary>
    /// The three export-setting delegates share (format index, quality index, file name), so each
    /// change sends the full setting and one method can subscribe to all three.
    /// </summary>
    public delegate void SetExportAsDocumentNameSettingHandler(int FileFormatindex, int FileQualityindex, string FileName);
    public delegate void SetExportAsFormatSettingHandler(int FileFormatindex, int FileQualityindex, string FileName);
    public delegate void SetExportAsQualitySettingHandler(int FileFormatindex, int FileQualityindex, string FileName);
    public delegate void TimelapseCancelButtonClickHandler();
    /// <summary>
    /// The error is typed as object, so handlers must type-test it before use; the type does not
    /// tie it to the success flag.
    /// </summary>
    public delegate void TimelapseExportCompleteHandler(bool success, object error);
    /// <summary>
    /// Here and in the Ps delegates below, step values travel as float with the parameter name,
    /// while dropdown changes send an int index.
    /// </summary>
    public delegate void LiveBrushShapeDynamicsAngleStepsValueChangedHandler(BrushControlParameterName brushParametersName, float value);
    public delegate void LiveBrushShapeDynamicsDropdownChangedHandler(BrushControlParameterName brushParametersName, int index);

    public delegate void PropertySliderWidgetClicked(BrushPropertySliderWidget sender);
    /// <summary>
    /// One switch delegate covers both axes, and isXAxis says which axis the selected state applies
    /// to.
    /// </summary>
    public delegate void PsBrurhShapeDynamicsFlipAxisSwitchChangedHandler(bool selected, bool isXAxis);
    public delegate void PsBrushShapeDynamicsDropdownChangedHandler(BrushControlParameterName brushParametersName, int index);
    public delegate void PsBrushShapeDynamicsFadeStepsValueChangedHandler(BrushControlParameterName brushParametersName, float value);
    public delegate void PsBrushShapeDynamicsRealTiltOpacityOptionChangedHandler(int value);
    public delegate void PsBrushTransferSectionDropdownChangedHandler(BrushControlParameterName brushParametersName, int index);
    public delegate void PsBrushTransferSectionFadeStepsValueChangedHandler(BrushControlParameterName brushParametersName, float value);

    /// <summary>
    /// Passes the chosen button type and an anchor element, so a handler can open follow-up UI
    /// positioned on that element.
    /// </summary>
    public delegate void PerspectiveCaptureOptionSelected(PerspectiveCaptureButtonType buttonType, FrameworkElement anchorElement);
    public delegate void SwitchHandler();

    public delegate void StencilOptionTappedHandler(StencilType stencilType, string iconPath);
    public delegate void NewSizeFromFormatEventHandler();
    /// <summary>
    /// The value is typed as object, so handlers must cast it before use.
    /// </summary>
    public delegate void SettingValueUpdated(int index, object value);
    public delegate void SelectedBrushFavoriteButtonTappedHandler(object sender);
    /// <summary>
    /// Direction and order changes arrive through separate delegates, matching the separate
    /// SortDirection and SortField properties of ISortControlsDataSource.
    /// </summary>
    public delegate void SortDirectionChangedHandler(object sender, SortDirection sortDirection);
    public delegate void SortOrderChangedHandler(object sender, SortOrder sortOrder);

    public delegate void SidesChangedHandler(int vertexCount);
    /// <summary>
    /// The polygon variant sends the vertex count together with an icon path; the sides and
    /// vertices delegates around it carry only the count.
    /// </summary>
    public delegate void PolygonSidesChangedHandler(int vertexCount, string iconPath);
    public delegate void PolygonVerticesChangedHandler(int vertexCount);

    /// <summary>
    /// The isFolder flag lets one handler open either a document or a folder for the given index.
    /// </summary>
    public delegate void OpenSelectedDocumentHandler(FrameworkElement sender, int index, bool isFolder);
    public delegate void SelectDocumentFrameHandler(int index, bool shouldScroll);
    public delegate void SelectFrameHandler(string frameIdentifier, int index, bool shouldScroll);
    public delegate void InsertAssetEventHandler(Document doc, int index);
    public delegate void MoveAssetEventHandler(int fromIndex, int toIndex);
    public delegate void RenameAssetEventHandler(string newName);
    public delegate void ReloadAssetAtIndexEventHandler(int index);
    /// <summary>
    /// The default of true applies when the delegate is invoked without an argument; handlers
    /// cannot tell an omitted argument from an explicit true.
    /// </summary>
    public delegate void ReloadViewEventHandler(bool fullUpdate = true);
    public delegate void DocumentOpened(String documentid);
    public delegate void UpcomingFeaturesCloseButtonHandler();

    public delegate void UnregisterGotFocusHandler();
    public delegate void RegisterGotFocusHandler();
    public delegate void SendSlackEventHandler(string newName, string _title, string _image_url, String type, Boolean attachImage);
    /// <summary>
    /// Returns bool so the caller learns the handler's outcome; when several handlers are combined,
    /// only the last result reaches it.
    /// </summary>
    public delegate bool RemoveDockedOrFloatingPanelHandler(PanelViewContainer panelContainer, bool shouldAnimate);
    public delegate void UpdateHiddenDockedContainerHandler(PanelViewContainer panelContainer);
    public delegate bool ShouldPanelBeVisibleHandler(PanelType panelType);
    /// <summary>
    /// The list is passed by ref, so a handler may replace the caller's list reference and not only
    /// change its contents. When several handlers are combined, each one sees the list left by the
    /// previous handler.
    /// </summary>
    public delegate void ShowDockedOrFloatingPanelContainersHandler(ref List<PanelViewContainer> panelViewContainers);
    public delegate void PanelTranslationBeginHandler(PanelViewContainer panelContainer, Point startPoint);
    /// <summary>
    /// Ongoing and ended translation return bool while begin returns nothing, so only those two
    /// steps report a result back to the caller.
    /// </summary>
    public delegate bool PanelTranslationHandler(PanelViewContainer panelContainer, Point translation);
    public delegate bool PanelTranslationEndedHandler(PanelViewContainer panelContainer, Point endPoint);
    public delegate void PrepareEditorForDockOrUndockHandler(PanelViewContainer panelContainer, bool prepareForDocking);
    public delegate bool ShouldAllowFurtherDockingHandler();
    public delegate void DeleteAssetEvent(int index);

    /// <summary>
    /// Internal, so only this assembly can use it; AthenaPopup is 0 and so is the default.
    /// </summary>
    internal enum NumericKeypadPopupType
    {
        AthenaPopup,
        GeminiPopup
    }
}
