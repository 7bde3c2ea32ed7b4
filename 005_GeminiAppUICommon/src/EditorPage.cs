/*
 * Handles editor-page actions started from the top bar, the help menu and the settings: canvas
 * zoom, popups, modal overlays, close-and-open prompts and feature levels. Zoom works on the
 * drawing-view transform through the bridge container: a target percentage is clamped and turned
 * into a scale about the view centre, then applied at once or over timer ticks inside a
 * transformation batch. Modal overlays share the single _modalPopup slot, and each opener returns
 * without doing anything while it is set. Help-menu state is kept in _helpMenuAthenaPopup and
 * _helpMenuGeminiPopup, and menu choices that leave the editor set a static gallery target before
 * starting a save.
 */
namespace GeminiAppUICommon;

using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Web;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Windows.System;
using Windows.UI.Core;

public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
{
    /// <summary>
    /// Zooms the canvas to a percentage about the centre of the canvas view. Example: platform view
    /// scale (1.5, 1.5) gives currentScaleFactor 1.5; a transform scale of 2 gives currentScale 3
    /// (300%); a request for 150 gives scaleFactor 1.5 / 3 = 0.5, which halves the transform about
    /// the centre point. When animated, the change is split into ten equal steps and then snapped
    /// to the exact target.
    /// </summary>
    private void SetZoomPercentage(double zoomPercentage, DrawingScaleChangedHandler drawingScaleChangedHandler, bool animated)
    {
        // When canvas animation is not allowed, the request is dropped, including non-animated
        // requests.
        if (!_isCanvasAnimationAllowed)
        {
            return;
        }

        var currentPlatformViewScale = _bridgeContainer.DrawingViewBridge((bridge) =>
        {
            return bridge.PlatformViewScale;
        });
        // The larger axis of the platform view scale is used as the single factor for the zoom
        // limits and for converting transform scale to displayed zoom.
        var currentScaleFactor = Math.Max(currentPlatformViewScale.X, currentPlatformViewScale.Y);
        // The bridge limits are fractions, so they are multiplied by 100 to compare with the
        // percentage; a request outside the range is clamped to the nearest limit.
        var currentDrawingViewMinimumZoom = AppDataConstantsBridge.canvasMinimumZoom(currentScaleFactor) * 100;
        var currentDrawingMaximumZoom = AppDataConstantsBridge.canvasMaximumZoom(currentScaleFactor) * 100;
        var clampedZoomPercentage = Math.Clamp(zoomPercentage, currentDrawingViewMinimumZoom, currentDrawingMaximumZoom);
        if (animated)
        {
            // Only the animated path opens the batch here; both paths close it with
            // EndEffectiveTransformationBatch, which also receives the scale-changed handler.
            _bridgeContainer.DrawingViewBridge((bridge) =>
            {
                bridge.BeginEffectiveTransformationBatch();
            });
        }

        // Canvas-transform notifications are sent in pairs: true now, and false once the final
        // transform is in place on either path.
        ViewNotifications.Notify("NOTIFY_CANVAS_TRANSFORM", true);
        var canvasAnimationTimer = new Microsoft.UI.Xaml.DispatcherTimer();
        var viewCenter = new Windows.Foundation.Point(_canvasView.ActualWidth / 2, _canvasView.ActualHeight / 2);

        var currentDrawingViewTransform = _bridgeContainer.DrawingViewBridge((bridge) =>
        {
            return bridge.DrawingViewTransform;
        });
        // The zoom shown to the user is the transform's own scale times the platform factor, so
        // the percentage matches the one used for clamping.
        var currentScale = AffineTransformUtils.AffineTransformGetScale(currentDrawingViewTransform) * currentScaleFactor;
        var scaleFactor = clampedZoomPercentage / 100 / currentScale;
        // CreateScale with a centre point keeps viewCenter fixed, and multiplying the current
        // transform by it applies the zoom after the existing transform, in view space.
        var viewCenterScaledTransform = Matrix3x2.CreateScale((float)scaleFactor, viewCenter.ToVector2());
        var newZoomedDrawingViewTransform = Matrix3x2.Multiply(currentDrawingViewTransform, viewCenterScaledTransform);
        if (animated)
        {
            canvasAnimationTimer.Interval = new TimeSpan(0, 0, 0, 0, 2);
            var currentCanvasAnimationCount = 0;
            var currentDrawingViewTransformForAnimation = _bridgeContainer.DrawingViewBridge((bridge) =>
            {
                return bridge.DrawingViewTransform;
            });
            // Each matrix element gets one tenth of its total change. This is a straight
            // per-element interpolation, so the intermediate steps are linear blends of the two
            // matrices.
            var animationTranformDelta = new Matrix3x2();
            animationTranformDelta.M11 = (newZoomedDrawingViewTransform.M11 - currentDrawingViewTransformForAnimation.M11) / 10;
            animationTranformDelta.M12 = (newZoomedDrawingViewTransform.M12 - currentDrawingViewTransformForAnimation.M12) / 10;
            animationTranformDelta.M21 = (newZoomedDrawingViewTransform.M21 - currentDrawingViewTransformForAnimation.M21) / 10;
            animationTranformDelta.M22 = (newZoomedDrawingViewTransform.M22 - currentDrawingViewTransformForAnimation.M22) / 10;
            animationTranformDelta.M31 = (newZoomedDrawingViewTransform.M31 - currentDrawingViewTransformForAnimation.M31) / 10;
            animationTranformDelta.M32 = (newZoomedDrawingViewTransform.M32 - currentDrawingViewTransformForAnimation.M32) / 10;
            currentCanvasAnimationCount = 0;
            canvasAnimationTimer.Start();
            // Ticks 1 to 10 each add one delta and push the blended transform. Tick 11 writes the
            // exact target, which removes rounding drift from the ten additions, then closes the
            // batch and stops the timer. The delta is also added on tick 11, but that value is
            // never used.
            canvasAnimationTimer.Tick += (timerSender, timerEventArgs) =>
            {
                currentDrawingViewTransformForAnimation = Matrix3x2.Add(currentDrawingViewTransformForAnimation, animationTranformDelta);
                if (++currentCanvasAnimationCount <= 10)
                {
                    _bridgeContainer.DrawingViewBridge((bridge) =>
                    {
                        bridge.PopulateDrawingTransform(currentDrawingViewTransformForAnimation);
                    });
                    // Reads the scale back from the blended matrix, so the indicator follows the
                    // animation instead of jumping to the end value.
                    var animatedScale = AffineTransformUtils.AffineTransformGetScale(currentDrawingViewTransformForAnimation) * currentScaleFactor * 100;
                    // The animated zoom shows in the top bar's scale indicator.
                    _topBarContainer.UpdateHeaderView(TopBarLabeltype.Scale, StringLocalize.PercentString(animatedScale / 100));
                }
                else
                {
                    _bridgeContainer.DrawingViewBridge((bridge) =>
                    {
                        bridge.PopulateDrawingTransform(newZoomedDrawingViewTransform);
                        bridge.EndEffectiveTransformationBatch(drawingScaleChangedHandler);
                    });
                    ViewNotifications.Notify("NOTIFY_CANVAS_TRANSFORM", false);
                    canvasAnimationTimer.Stop();
                }
            };
        }
        else
        {
            // Without animation the target is applied and the batch is closed in one bridge call.
            _bridgeContainer.DrawingViewBridge((bridge) =>
            {
                bridge.PopulateDrawingTransform(newZoomedDrawingViewTransform);
                bridge.EndEffectiveTransformationBatch(drawingScaleChangedHandler);
            });
            ViewNotifications.Notify("NOTIFY_CANVAS_TRANSFORM", false);
        }
    }

    /// <summary>
    /// Opens a whole-number keypad that previews the typed zoom in the top bar and applies it with
    /// animation when the keypad closes. The limits come from RasterizationScale rather than the
    /// platform view scale used by SetZoomPercentage, which clamps the value again anyway.
    /// </summary>
    private void OpenNumericKeypadPopupForZooming(FrameworkElement popupPlacementTarget, double currentDrawingViewZoomPercentage, DrawingScaleChangedHandler drawingScaleChangedHandler)
    {
        // The dismiss handler holds the page only weakly, so a popup that stays alive does not
        // keep the editor page in memory.
        WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
        var minimumZoom = AppDataConstantsBridge.canvasMinimumZoom((float)RasterizationScale) * 100;
        var maximumZoom = AppDataConstantsBridge.canvasMaximumZoom((float)RasterizationScale) * 100;
        var numericKeypadPopup = new NumericKeypadPopup(currentDrawingViewZoomPercentage, minimumZoom, maximumZoom, false);
        // Declared as null first so that the lambda can refer to itself and unsubscribe itself.
        NumericKeypadPopupDismissHandler numericKeypadPopupDismissHandler = null;
        numericKeypadPopupDismissHandler = (NumericKeypadPopup sender, double newDrawingViewZoomPercentage) =>
        {
            // Removes both subscriptions on the first dismissal and clears the local, so a
            // repeated dismiss event does not detach them twice.
            if (numericKeypadPopupDismissHandler != null)
            {
                sender.NumericKeypadPopupDismissedEvent -= numericKeypadPopupDismissHandler;
                sender.NumericKeypadValueChangedEvent -= NumericKeypadValueChangedForZooming;
                numericKeypadPopupDismissHandler = null;
            }
            if (weakContainer.TryGetTarget(out EditorPage target))
            {
                // A value equal to the zoom at opening time causes no transform change; any other
                // value is clamped and animated by SetZoomPercentage.
                if (newDrawingViewZoomPercentage != currentDrawingViewZoomPercentage)
                {
                    target.SetZoomPercentage(newDrawingViewZoomPercentage, drawingScaleChangedHandler, true);
                }
            }
        };
        numericKeypadPopup.NumericKeypadPopupDismissedEvent += numericKeypadPopupDismissHandler;
        numericKeypadPopup.NumericKeypadValueChangedEvent += NumericKeypadValueChangedForZooming;
        // Offset equals the top-bar height minus the target's bottom edge in page coordinates.
        // Example: top bar 48, target at Y 4 with height 40 gives 48 - 44 = 4. The value is stored
        // in the shared _popupVerticalOffset field and reused by the help menu.
        _popupVerticalOffset = _topBarContainer.ActualHeight - (popupPlacementTarget.GetCoordinatesWRTPage().Y + popupPlacementTarget.ActualHeight);
        numericKeypadPopup.ShowNumericKeypadAsAthenaPopup(popupPlacementTarget, PopupHorizontalAlignment.Right, PopupVerticalAlignment.Bottom, 0, _popupVerticalOffset, NumericKeypadConfiguration.WholeNumbers, true, true, PopupAnimation.EaseCubicInOut, false);
    }

    /// <summary>
    /// Live preview only: the top-bar label shows the typed value, and the canvas stays unchanged
    /// until the keypad is dismissed.
    /// </summary>
    private void NumericKeypadValueChangedForZooming(NumericKeypadPopup numericKeypadPopupSender, double keypadValue)
    {
        // The keypad works in percent while PercentString takes a fraction, so 250 becomes 2.5.
        _topBarContainer.UpdateHeaderView(TopBarLabeltype.Scale, StringLocalize.PercentString(keypadValue / 100));
    }

    /// <summary>
    /// Builds the help menu popup below and right-aligned to the target, marks the top-bar help
    /// item as checked, and asks for the popup to be shown through a notification rather than
    /// opening it directly.
    /// </summary>
    private void OpenHelpMenu(FrameworkElement popupPlacementTarget)
    {
        var helpMenu = new HelpMenu();
        helpMenu.HelpMenuItemClickedEvent += OnHelpMenuItemTapped;
        _popupVerticalOffset = _topBarContainer.ActualHeight - (popupPlacementTarget.GetCoordinatesWRTPage().Y + popupPlacementTarget.ActualHeight);

        _helpMenuAthenaPopup = new AthenaPopup(popupPlacementTarget as Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Quiet)
        {
            PopupContent = helpMenu,
            PopupAnimation = PopupAnimation.EaseCubicInOut,
            VerticalOffset = _popupVerticalOffset,
            LightDismissalOption = false,
            PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
            PopupHorizontalAlignment = PopupHorizontalAlignment.Right,
        };

        // The checked state set here is cleared again in HelpMenuAthenaPopupClosed.
        _topBarContainer.SetItemChecked(TopBarElementType.ShowHelpMenu, true);

        _helpMenuAthenaPopup.Closed += HelpMenuAthenaPopupClosed;
        _helpMenuGeminiPopup = new GeminiPopup(_helpMenuAthenaPopup, popupPlacementTarget, GeminiPopupType.None);
        ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _helpMenuGeminiPopup);
    }

    /// <summary>
    /// Close handler: detaches itself and the item-click handler, unchecks the top-bar help item
    /// and drops the wrapper. _helpMenuAthenaPopup itself stays assigned here.
    /// </summary>
    private void HelpMenuAthenaPopupClosed(object popup, RoutedEventArgs e)
    {
        if (_helpMenuAthenaPopup != null)
        {
            _helpMenuAthenaPopup.Closed -= HelpMenuAthenaPopupClosed;
            (_helpMenuAthenaPopup.PopupContent as HelpMenu).HelpMenuItemClickedEvent -= OnHelpMenuItemTapped;
        }
        _topBarContainer.SetItemChecked(TopBarElementType.ShowHelpMenu, false);
        _helpMenuGeminiPopup = null;
    }

    /// <summary>
    /// Detaches the item-click handler before asking for the popup to be hidden, so a late click
    /// cannot start a second action.
    /// </summary>
    private void DismissHelpMenu()
    {
        if (_helpMenuAthenaPopup != null)
        {
            (_helpMenuAthenaPopup.PopupContent as HelpMenu).HelpMenuItemClickedEvent -= OnHelpMenuItemTapped;
            _helpMenuAthenaPopup.PivotFocusElement = null;
        }
        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _helpMenuGeminiPopup);
    }

    /// <summary>
    /// The tutorials and tour choices leave the editor: they set the gallery page's static load
    /// target before the save starts, and the save source records the reason. The three map choices
    /// dismiss the help menu first, then open a modal overlay.
    /// </summary>
    private void OnHelpMenuItemTapped(HelpMenuItem helpMenuItemTapped)
    {
        switch (helpMenuItemTapped)
        {
            case HelpMenuItem.BrowseAllTutorials:
                GalleryPage.NavigateGalleryOnLoad = GalleryPage.NavigateGalleryOnLoadType.Tutorials;
                FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveLearnPath);
                break;
            case HelpMenuItem.TakeTour:
                GalleryPage.NavigateGalleryOnLoad = GalleryPage.NavigateGalleryOnLoadType.Tour;
                // Only the tour path clears this flag; the tutorials path leaves it unchanged.
                _closeWebView2Processes = false;
                FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveTakeTour);
                break;
            case HelpMenuItem.ViewGestures:
                {
                    DismissHelpMenu();
                    OpenGesturesHelpMap(null);
                    break;
                }
            case HelpMenuItem.ViewTouchShortcutMap:
                {
                    DismissHelpMenu();
                    ViewTouchShortcutMap(null);
                    break;
                }
            case HelpMenuItem.ViewKeyboardShortcutMap:
                {
                    DismissHelpMenu();
                    ViewKeyboardShortcutMap(null);
                    break;
                }
            default:
                break;
        }
    }

    /// <summary>
    /// The argument is ignored; only the import flag reaches CloseEditorToReceiveDocument.
    /// </summary>
    private void CloseEditorToImportPSD(object filePathLengthAndStorageTuple)
    {
        CloseEditorToReceiveDocument(true);
    }

    /// <summary>
    /// The argument is ignored; false picks the open-document cancel notification.
    /// </summary>
    private void CloseEditorToOpenCPSD(object assetCloudId)
    {
        CloseEditorToReceiveDocument(false);
    }

    /// <summary>
    /// Runs continueAction straight away unless a warning applies: the setting is not suppressed
    /// and the annotation container reports that it contains an annotation. In that case the method
    /// returns, and the action runs later only if the dialog is confirmed with shouldContinueAction
    /// set.
    /// </summary>
    private void ShowDialogIfAnnotations(Action continueAction)
    {
        if (!AppSettingsBridge.IsAnnotationsDialogSuppressed())
        {
            // Despite the variable's name, the value is ContainsAnnotation, so true means
            // annotations exist and the dialog is shown.
            var annotationViewContainerIsEmpty = _bridgeContainer.AnnotationViewContainerBridge((bridge) =>
            {
                return bridge.ContainsAnnotation();
            });
            if (annotationViewContainerIsEmpty)
            {
                _annotationsDialog = new AlertDialogView();
                _annotationsDialog.InitializeLabels(LocalizationUtils.GetLocalizedString("GEM_DIALOG_ANNOTATIONS_TITLE"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_ANNOTATIONS_BODY"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_ANNOTATIONS_OK_TEXT"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                    "", false, false);
                _annotationsDialog.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_ANNOTATIONS_DONT_SHOW"));
                WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
                _annotationsDialog.DialogConfirmEvent += (shouldContinueAction, isCheckboxChecked) =>
                {
                    if (weakContainer.TryGetTarget(out EditorPage target))
                    {
                        target.HideAnnotationsDialog();
                        // Ticking the checkbox stores the suppression, even when the action is
                        // then cancelled.
                        if (isCheckboxChecked)
                        {
                            AppSettingsBridge.SetSuppressAnnotationsDialog();
                        }
                        if (shouldContinueAction)
                        {
                            continueAction();
                        }
                    }
                };
                return;
            }
        }
        continueAction();
    }

    /// <summary>
    /// Expects _annotationsDialog to be set; it is called from the confirm handler of the dialog
    /// built in ShowDialogIfAnnotations.
    /// </summary>
    private void HideAnnotationsDialog()
    {
        _annotationsDialog.HideDialog();
        _annotationsDialog = null;
    }

    /// <summary>
    /// Asks whether to close the current document so another can be received. The primary button
    /// hides the dialog and starts a save with the navigate-away source; the secondary button sends
    /// a cancel notification chosen by isImportPSD.
    /// </summary>
    private void CloseEditorToReceiveDocument(bool isImportPSD)
    {
        // Any non-zero transform state counts as an active transform, which switches every dialog
        // text to the transform-specific strings.
        var isTransforming = ((ulong)_bridgeContainer.EditStateBridge((bridge) =>
        {
            return bridge.TransformStateType();
        })) != 0;

        WeakReference<EditorPage> weakEditorPage = new WeakReference<EditorPage>(this);
        string dialogTitle = null;
        string dialogDescription = null;
        string primaryButtonText = null;
        string secondaryButtonText = null;
        if (isTransforming)
        {
            dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_TRANSFORM_TITLE");
            dialogDescription = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_TRANSFORM_DESCRIPTION");
            primaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_TRANSFORM_CONTINUE");
            secondaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_TRANSFORM_CANCEL");
        }
        else
        {
            dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_TITLE");
            dialogDescription = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_DESCRIPTION");
            primaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_CONTINUE");
            secondaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLOSE_DOC_CANCEL");
        }

        _closeEditorDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation, dialogTitle, dialogDescription, primaryButtonText, secondaryButtonText, null, (object senderDialog, RoutedEventArgs e) =>
        {
            if (weakEditorPage != null && weakEditorPage.TryGetTarget(out EditorPage target))
            {
                target._closeEditorDialog.Hide();
                target._closeEditorDialog = null;
                FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveNavigateAway);
            }
        }, (object senderDialog, RoutedEventArgs e) =>
        {
            if (weakEditorPage != null && weakEditorPage.TryGetTarget(out EditorPage target))
            {
                if (isImportPSD)
                {
                    ViewNotifications.Notify("PS_DOC_TO_IMPORT_CANCEL_NOTIFICATION");
                }
                else
                {
                    ViewNotifications.Notify("DOCUMENT_BROWSER_CANCEL_OPEN_DOCUMENT_URI_NOTIFICATION");
                }
                target._closeEditorDialog.Hide();
                target._closeEditorDialog = null;
            }
        });

        DialogManager.GetInstance().ShowAsync(_closeEditorDialog);
    }

    /// <summary>
    /// Opens the gestures overlay in the shared modal slot and fades it in from opacity 0 to 1. If
    /// another overlay already holds _modalPopup, nothing happens.
    /// </summary>
    private void OpenGesturesHelpMap(object sender)
    {
        if (_modalPopup == null)
        {
            _gesturesHelpMap = new GesturesHelpMap();
            _gesturesHelpMap.PreviewKeyDown += GesturesHelpMapPreviewKeyDown;
            _gesturesHelpMap.GesturesHelpMapClosedEvent += HideGesturesHelpMap;
            _modalPopup = new()
            {
                Child = _gesturesHelpMap,
                XamlRoot = this.XamlRoot,
                IsOpen = true,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                ParentElement = sender as UIElement
            };
            _gesturesHelpMap.AnimateDoubleProperty("(UIElement.Opacity)", 0.0, 1.0).Begin();
        }
    }

    /// <summary>
    /// Escape detaches this key handler before hiding the overlay, so a repeated key press cannot
    /// hide it again.
    /// </summary>
    void GesturesHelpMapPreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Escape)
        {
            _gesturesHelpMap.PreviewKeyDown -= GesturesHelpMapPreviewKeyDown;
            HideGesturesHelpMap();
        }
    }

    /// <summary>
    /// Same pattern as the gestures overlay. Programmatic focus lets the map receive
    /// PreviewKeyDown, so Escape can close it.
    /// </summary>
    public void ViewTouchShortcutMap(object sender)
    {
        if (_modalPopup == null)
        {
            _touchShortcutMap = new TouchShortcutMap(new TouchShortcutMapDataSource());
            _touchShortcutMap.PreviewKeyDown += TouchShortcutMapPreviewKeyDown;
            _touchShortcutMap.TouchShortcutMapClosedEvent += HideTouchShortcutMap;
            _modalPopup = new()
            {
                Child = _touchShortcutMap,
                XamlRoot = this.XamlRoot,
                IsOpen = true,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                ParentElement = sender as UIElement
            };
            _touchShortcutMap.Focus(FocusState.Programmatic);
            _touchShortcutMap.AnimateDoubleProperty("(UIElement.Opacity)", 0.0, 1.0).Begin();
        }
    }

    /// <summary>
    /// Escape detaches this handler and then hides the touch shortcut map.
    /// </summary>
    void TouchShortcutMapPreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Escape)
        {
            _touchShortcutMap.PreviewKeyDown -= TouchShortcutMapPreviewKeyDown;
            HideTouchShortcutMap();
        }
    }

    /// <summary>
    /// Order matters: the gallery navigation request and the lesson to load are set before the save
    /// that leaves the editor starts.
    /// </summary>
    void CloseDocAndOpenLearnLesson(string lessonIdentifier)
    {
        _closeWebView2Processes = false;
        ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Learn));
        GalleryNavigationView.TutorialLessonIdentifierToAutoLoad = lessonIdentifier;
        FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveLearnPath);
    }

    /// <summary>
    /// Opens the keyboard shortcut map for the editor workflow in the shared modal slot, with focus
    /// and a fade-in as for the touch map.
    /// </summary>
    public void ViewKeyboardShortcutMap(object sender)
    {
        if (_modalPopup == null)
        {
            _keyboardShortcutMap = new KeyboardShortcutMap(new KeyboardShortcutMapDataSource(KeyboardShortcutWorkflow.Editor));
            _keyboardShortcutMap.PreviewKeyDown += KeyboardShortcutMapPreviewKeyDown;
            _keyboardShortcutMap.KeyboardShortcutMapClosedEvent += HideKeyboardShortcutMap;
            _modalPopup = new()
            {
                Child = _keyboardShortcutMap,
                XamlRoot = this.XamlRoot,
                IsOpen = true,
                HorizontalOffset = 0,
                VerticalOffset = 0,
                ParentElement = sender as UIElement
            };
            _keyboardShortcutMap.Focus(FocusState.Programmatic);
            _keyboardShortcutMap.AnimateDoubleProperty("(UIElement.Opacity)", 0.0, 1.0).Begin();
        }
    }

    /// <summary>
    /// Escape detaches this handler and then hides the keyboard shortcut map.
    /// </summary>
    void KeyboardShortcutMapPreviewKeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Escape)
        {
            _keyboardShortcutMap.PreviewKeyDown -= KeyboardShortcutMapPreviewKeyDown;
            HideKeyboardShortcutMap();
        }
    }

    public void ShowUpcomingFeaturesPopup(object sender)
    {
        new UpcomingFeaturesPopup(false, sender).Show();
    }

    /// <summary>
    /// Sets the bottom-bar flag before opening the popup. The flag stays set even when
    /// ShowPublishAndExportPopup opens nothing.
    /// </summary>
    void ShowPublishAndExportPopupHandler(object sender)
    {
        this._hideBottomBarForExport = true;
        ShowPublishAndExportPopup();
    }

    /// <summary>
    /// Creates no dialog here: it records the pending request in _showShareAssetLinkPending and
    /// starts a save with the link-export source.
    /// </summary>
    private void ShowShareAssetLinkDialog()
    {
        _showShareAssetLinkPending = true;
        SaveNow(SaveSource.kSaveLinkExport);
    }

    /// <summary>
    /// Needs a bridge container and no open timelapse view. The overlay fills the page size and
    /// hides the bottom bar, and the export-click event is reported once the view starts.
    /// </summary>
    void ShowTimelapsePreview()
    {
        if (_timelapseView == null && _bridgeContainer != null)
        {
            _hideBottomBarForExport = true;
            this._timelapseView = new ExportTimelapseContainer(_bridgeContainer);
            this._timelapseView.ExportCompleteHandler += TimeLapseExportCompleteHandler;
            this._timelapseView.CancelButtonClickedHandler += TimeLapseCancelButtonClickHandler;
            _modalPopup = new()
            {
                Child = _timelapseView,
                XamlRoot = this.XamlRoot,
                Height = XamlUtils.PageHeight,
                Width = XamlUtils.PageWidth,
                IsOpen = true,
                HorizontalOffset = 0,
                VerticalOffset = 0
            };
            _timelapseView.ShowTimelapse();
            ShareEventsBridge.reportShareSheetTimelapseExportClick();
        }
    }

    /// <summary>
    /// Success and error are ignored; completion and cancel both go through the same teardown.
    /// </summary>
    void TimeLapseExportCompleteHandler(bool success, object error)
    {
        TimeLapseExportCompleteAndCancelHandler();
    }

    void TimeLapseCancelButtonClickHandler()
    {
        TimeLapseExportCompleteAndCancelHandler();
    }

    /// <summary>
    /// Resets the bottom-bar flag, closes and clears the shared modal slot, then collapses the view
    /// and detaches both handlers so the next call to ShowTimelapsePreview can create a new view.
    /// </summary>
    void TimeLapseExportCompleteAndCancelHandler()
    {
        _hideBottomBarForExport = false;
        if (_modalPopup != null)
        {
            _modalPopup.IsOpen = false;
            _modalPopup = null;
        }
        if (_timelapseView != null)
        {
            _timelapseView.Visibility = Visibility.Collapsed;
            this._timelapseView.ExportCompleteHandler -= TimeLapseExportCompleteHandler;
            _timelapseView.CancelButtonClickedHandler -= TimeLapseCancelButtonClickHandler;
            _timelapseView = null;
        }
    }

    /// <summary>
    /// Opens the share page only when none is open, a document bridge exists and the layer session
    /// is valid. The name passed in has leading spaces and the extension removed, so " Sketch.psd"
    /// becomes "Sketch". A recording segment is started on the document bridge once the overlay is
    /// open.
    /// </summary>
    void ShowPublishAndExportPopup()
    {
        if (_shareDocumentPage == null && _bridgeContainer.IsDocumentBridgePresent())
        {
            var isSessionValid = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.IsSessionValid();
            });
            if (isSessionValid)
            {
                _shareDocumentPage = new ShareDocumentPage(Path.GetFileNameWithoutExtension(_documentSettingsDataSource.GetDocumentName().TrimStart()), _bridgeContainer);
                _shareDocumentPage.ShareViewCompletionEvent += HidePublishAndExportPopup;
                _modalPopup = new()
                {
                    Child = _shareDocumentPage,
                    XamlRoot = this.XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0,
                    VerticalOffset = 0
                };
                _bridgeContainer.DocBridge((bridge) =>
                {
                    bridge.BeginRecordingSegment();
                });
            }
        }
    }

    /// <summary>
    /// Teardown for the share page, run by its completion event: it resets the bottom-bar flag,
    /// closes the modal slot and detaches the handler.
    /// </summary>
    void HidePublishAndExportPopup()
    {
        _hideBottomBarForExport = false;
        if (_modalPopup != null)
        {
            _modalPopup.IsOpen = false;
            _modalPopup = null;
        }
        if (_shareDocumentPage != null)
        {
            _shareDocumentPage.Visibility = Visibility.Collapsed;
            _shareDocumentPage.ShareViewCompletionEvent -= HidePublishAndExportPopup;
            _shareDocumentPage = null;
        }
    }

    public void UpgradeFeatures(string upgradePageSource)
    {
        new PaywallPopup(upgradePageSource).Show();
    }

    public void ViewPremiumFeatures(string premiumPageSource, object sender)
    {
        new PremiumFeaturesPopup(premiumPageSource, sender).Show();
    }

    /// <summary>
    /// The weak reference field acts as a guard against a second popup while one is shown; it is
    /// cleared when the popup is dismissed.
    /// </summary>
    public void AdjustPressureSensitivity(object sender)
    {
        if (_weakStylusPressureCurvePopup == null)
        {
            var stylusPressureCurvePopup = new StylusPressureCurveEditorPopup(sender);
            _weakStylusPressureCurvePopup = new(stylusPressureCurvePopup);
            stylusPressureCurvePopup.StylusPressureCurveEditorPopupDismissedEvent += StylusPressureCurveEditorPopupDismissed;
            stylusPressureCurvePopup.Show();
        }
    }

    /// <summary>
    /// Detaches from the dismissed popup and clears the guard, so the next call to
    /// AdjustPressureSensitivity can open a new popup.
    /// </summary>
    void StylusPressureCurveEditorPopupDismissed(StylusPressureCurveEditorPopup popup)
    {
        popup.StylusPressureCurveEditorPopupDismissedEvent -= StylusPressureCurveEditorPopupDismissed;
        _weakStylusPressureCurvePopup = null;
    }

    public void FeatureFlagToggled(string featureID, bool value)
    {
        FeatureSetCommandsBridge.OverrideAvailability(featureID, value);
    }

    /// <summary>
    /// Custom maps to the Development level. A value with no case leaves the feature level
    /// unchanged.
    /// </summary>
    public void FeatureLevelSelected(InternalAppSettingsFeatureLevel featureLevel)
    {
        switch (featureLevel)
        {
            case InternalAppSettingsFeatureLevel.Prerelease:
                FeatureSetCommandsBridge.SetFeatureLevel(FeatureLevel.Prerelease);
                break;
            case InternalAppSettingsFeatureLevel.Internal:
                FeatureSetCommandsBridge.SetFeatureLevel(FeatureLevel.Internal);
                break;
            case InternalAppSettingsFeatureLevel.Custom:
                FeatureSetCommandsBridge.SetFeatureLevel(FeatureLevel.Development);
                break;
        }
    }
}
