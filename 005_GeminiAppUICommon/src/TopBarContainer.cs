/*
 * Drives the editor's top bar by doing three things: it shows or hides bar elements to match the
 * current editing mode, it keeps the title, scale, asterisk and saving indicators current from
 * bridge events, and it turns button clicks into bridge calls, view notifications or its own
 * public events. The Loaded handler reads the drawing scale through _bridgeContainer, so
 * AttachToSesion is expected to have run first, and DetachFromSession removes the bridge
 * subscriptions that attach added. Finishing a transform runs as a chain: first a crop warning
 * dialog, then a possible flatten dialog, then EndOrAbortTransformMode, which opens a delayed
 * spinner popup and closes it when the async end reports back. The spinner popup, the dialog
 * references and the rasterized flag are fields shared by the steps of that chain.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Adobe.SpectrumComponents;
using Adobe.SpectrumComponents.Controls;
using GeminiAppUICommon;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.System.Threading;
using WinRT;
using Canvas = Microsoft.Graphics.Canvas;
using Image = Microsoft.UI.Xaml.Controls.Image;
using Point = Windows.Foundation.Point;
using Size = Windows.Foundation.Size;
using WUC = Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised with the element to anchor a popup to, the current zoom percentage, and
    /// DrawingScaleChangedHandler, so the receiver can push a chosen scale straight back into the
    /// label.
    /// </summary>
    public delegate void ScaleIndicatorClickHandler(FrameworkElement popupPlacementTarget, double currentDrawingViewZoomPercentage, DrawingScaleChangedHandler drawingScaleChangedHandler);
    /// <summary>
    /// Same shape as the click delegate, but it carries the zoom percentage produced by the drag
    /// instead of the current one.
    /// </summary>
    public delegate void ScaleIndicatorDragHandler(FrameworkElement popupPlacementTarget, double newDrawingViewZoomPercentage, DrawingScaleChangedHandler drawingScaleChangedHandler);

    public sealed partial class TopBarContainer: UserControl
    {
        /// <summary>
        /// Kept so HideCropArtworkDialog can unsubscribe the exact delegate instance that was
        /// attached to the dialog's confirm event.
        /// </summary>
        private AlertDialogConfirmEventHandler _cropArtworkDialogConfirmHandler;
        /// <summary>
        /// Non-null only while a crop warning dialog has been built and not yet hidden; it is
        /// cleared on hide and on unload.
        /// </summary>
        private AlertDialogView _cropArtwork;
        /// <summary>
        /// Spinner overlay. Its null check also acts as a guard, so at most one spinner popup is
        /// open from this control at a time.
        /// </summary>
        private AppPopup _overlayPopup;
        /// <summary>
        /// Assigned by AttachToSesion. Almost every method reaches the native side through it, so
        /// calls made before attach dereference null.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        public delegate void ShareDocumentPopupOpenHandler(FrameworkElement sender);

        /// <summary>
        /// Notification key whose payload InviteInItemChecked casts to bool to set the InviteIn
        /// checked state.
        /// </summary>
        public const string kInviteInPopupNotification = "INVITE_IN_POPUP_NOTIFICATION";
        public event HelpMenuButtonTappedHandler HelpMenuButtonTappedEvent;
        public event InviteInPopupOpenHandler InviteInPopupOpenEvent;
        public event ShareDocumentPopupOpenHandler SharePopupOpenEvent;
        public event DocumentSettingsButtonTapppedHandler DocumentSettingsButtonTappedEvent;
        public event HeaderLabelClickHandler HeaderLabelClickedEvent;
        public event ScaleIndicatorClickHandler ScaleIndicatorClickedEvent;
        public event ScaleIndicatorDragHandler ScaleIndicatorDragEvent;
        /// <summary>
        /// Notification key whose payload ShareItemChecked casts to bool for the Share button.
        /// </summary>
        public const string kSharePopupNotification = "SHARE_POPUP_NOTIFICATION";
        public const string kHomeButtonPressNotification = "HOME_BUTTON_PRESS_NOTIFICATION";
        public const string kTransformModeNotification = "TRANSFORM_MODE_NOTIFICATION";
        public const string kFullScreenModeNotification = "FULLSCREEN_MODE_NOTIFICATION";
        public const string kNudgeNotification = "NUDGE_BUTTON_PRESS_NOTIFICATION";
        /// <summary>
        /// Broadcast by EndDocumentTransformModeAsyncFinished, but only when the color palette
        /// generation feature is available.
        /// </summary>
        public const string kTransformModeEnded = "TRANSFORM_ENDED";

        /// <summary>
        /// Held so the weakly referenced callbacks can reach the dialog, hide it and clear the
        /// field.
        /// </summary>
        private Dialog _flattenLayerDialog;
        /// <summary>
        /// Same pattern as the flatten dialog: the field lives from show until either button
        /// callback clears it.
        /// </summary>
        private Dialog _incorrectGridDialog;
        /// <summary>
        /// Captured when an end-transform starts and read when it finishes, to decide whether to
        /// show the layers-flattened toast.
        /// </summary>
        private bool _layersRasterized;
        /// <summary>
        /// Cancelled and released when the control unloads.
        /// </summary>
        private DispatcherQueueObject _queueObject;

        public TopBarContainer()
        { 
            // The XAML-defined members such as _topBar exist only after this call, so every setup
            // below depends on it.
            this.InitializeComponent();

            // Starting state before any session: Home is the only element turned on here, and the
            // listed editing and document elements stay hidden until SetUpTopBar or a mode change
            // shows them.
            _topBar.SetElementVisibility(TopBarElementType.Home, true);

            _topBar.SetElementVisibility(TopBarElementType.Done, false);
            _topBar.SetElementVisibility(TopBarElementType.Cancel, false);
            _topBar.SetElementVisibility(TopBarElementType.CreateGrid, false);
            _topBar.SetElementVisibility(TopBarElementType.Undo, false);
            _topBar.SetElementVisibility(TopBarElementType.Redo, false);
            _topBar.SetElementVisibility(TopBarElementType.FlipLayerHorizontally, false);
            _topBar.SetElementVisibility(TopBarElementType.FlipLayerVertically, false);
            _topBar.SetElementVisibility(TopBarElementType.Nudge, false);
            _topBar.SetElementVisibility(TopBarElementType.ShowHelpMenu, false);
            _topBar.SetElementVisibility(TopBarElementType.IncorrectGrid, false);
            _topBar.SetElementVisibility(TopBarElementType.TogglePinEdgesLiquify, false);
            _topBar.SetElementVisibility(TopBarElementType.Cancel, false);
            _topBar.SetElementVisibility(TopBarElementType.InviteIn, false);
            _topBar.SetElementVisibility(TopBarElementType.ShowDocumentSettings, false);
            _topBar.SetElementVisibility(TopBarElementType.Saving, false);

            // Paired with Unloaded, so each load cycle adds exactly one set of notification and
            // bar handlers and the matching unload removes them again.
            Loaded += (object sender, RoutedEventArgs e) =>
            {
                ViewNotifications.Subscribe(kInviteInPopupNotification, InviteInItemChecked);
                ViewNotifications.Subscribe(kSharePopupNotification, ShareItemChecked);

                _topBar.ButtonClickedEvent += OnTopBarButtonClicked;
                _topBar.HeaderLabelContainerClickedEvent += OnHeaderLabelClicked;
                _topBar.ScaleIndicatorContainerClickedEvent += OnScaleIndicatorClicked;
                _topBar.ScaleIndicatorContainerDragEvent += OnScaleIndicatorContainerDragEvent;

                // Seeds the scale label from the bridge's current scale, because
                // DrawingScaleChangedHandler only fires on later changes.
                _topBar.SetLabelText(TopBarLabeltype.Scale, StringLocalize.PercentString(_bridgeContainer.DrawingViewBridge(bridge => bridge.getScale())));
            };

            Unloaded += (object sender, RoutedEventArgs e) =>
            {
                ViewNotifications.UnSubscribe(kInviteInPopupNotification, InviteInItemChecked);
                ViewNotifications.UnSubscribe(kSharePopupNotification, ShareItemChecked);

                _topBar.ButtonClickedEvent -= OnTopBarButtonClicked;
                _topBar.HeaderLabelContainerClickedEvent -= OnHeaderLabelClicked;
                _topBar.ScaleIndicatorContainerClickedEvent -= OnScaleIndicatorClicked;
                _topBar.ScaleIndicatorContainerDragEvent -= OnScaleIndicatorContainerDragEvent;

                // Cancels any dispatcher work still pending on the tracked queue object before the
                // reference is dropped.
                _queueObject?.SetCancelled();
                _queueObject = null;
                // Releases the crop dialog and its confirm handler references along with the
                // control.
                _cropArtwork = null;
                _cropArtworkDialogConfirmHandler = null;
            };
        }

        /// <summary>
        /// Forwards the bar's drag with DrawingScaleChangedHandler attached, so whoever handles the
        /// drag can update the scale label.
        /// </summary>
        private void OnScaleIndicatorContainerDragEvent(FrameworkElement popupPlacementTarget, double newDrawingViewZoomPercentage)
        {
            ScaleIndicatorDragEvent?.Invoke(popupPlacementTarget, newDrawingViewZoomPercentage, DrawingScaleChangedHandler);
        }

        /// <summary>
        /// Takes object arguments and casts them, so callers must pass a TopBarElementType and a
        /// bool; any other type throws InvalidCastException.
        /// </summary>
        public void SetItemChecked(object topbarButtonType, object isOpen)
        {
            _topBar.SetItemChecked((TopBarElementType)topbarButtonType, (bool)isOpen);
        }

        /// <summary>
        /// Entry point for Done in transform or liquify mode. It asks the layers bridge which
        /// content the transform would crop, shows a crop warning unless the user suppressed that
        /// kind, and then moves on to the flatten check and the actual end of the transform.
        /// </summary>
        private async void ShowCropArtworkDialog()
        {
            // The one-second delay means the spinner only becomes visible if the crop-type query
            // takes longer than that, because ShowElementAfterDelayUsingAnimation keeps the popup
            // near-transparent until then.
            this.ShowTransformSpinnerDialogWithDelay(LocalizationUtils.GetLocalizedString("GEM_CHECKING_TRANSFORM_BOUNDS_LABEL"), 1.0);
            var cropTypeAsyncResult = await _bridgeContainer.LayersBridge(bridge => bridge.layerTransformCropType());
            this.HideTransformSpinnerDialog();

            // The local function passes true, so EndOrAbortTransformMode commits the transform
            // rather than aborting it; it is handed on as the action the flatten check runs.
            void startTransform() => this.EndOrAbortTransformMode(LocalizationUtils.GetLocalizedString("GEM_APPLYING_TRANSFORM_VIEW_LABEL"), 1, true);
            // Only the strings "layerContent" and "maskContent" lead to a dialog; any other result
            // falls through to the else branch and goes straight to the flatten check.
            var cropLayerContent = cropTypeAsyncResult == "layerContent";
            var cropMaskContent = cropTypeAsyncResult == "maskContent";
            // Because && binds tighter than ||, each content kind is checked against its own
            // suppression setting. For example, "maskContent" with only the layers dialog
            // suppressed still shows the dialog, using the mask title.
            if (cropLayerContent && !AppSettingsBridge.IsCroppedLayersDialogSuppressed() || cropMaskContent && !AppSettingsBridge.IsCroppedLayerMasksDialogSuppressed())
            {
                _cropArtwork = new AlertDialogView();
                var dialogTitle = LocalizationUtils.GetLocalizedString(cropLayerContent ? "GEM_DIALOG_CROP_LAYERS_TITLE" : "GEM_DIALOG_CROP_LAYER_MASKS_TITLE");
                _cropArtwork.InitializeLabels(
                    dialogTitle,
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_CROP_LAYERS_BODY"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONTINUE_TEXT"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT")
                );
                _cropArtwork.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_CROP_LAYERS_DONT_SHOW"));
                // Called for both dialog buttons. The checkbox choice is saved whichever button
                // was pressed, while shouldContinueTransform alone decides whether the transform
                // proceeds.
                void cropArtworkHandler(bool shouldContinueTransform, bool isCheckboxChecked)
                {
                    // Hides and unsubscribes first, so the dialog is gone before any follow-up
                    // dialog or spinner appears.
                    HideCropArtworkDialog();
                    if (isCheckboxChecked)
                    {
                        if (cropLayerContent)
                        {
                            AppSettingsBridge.SetSuppressCroppedLayersDialog();
                        }
                        else if (cropMaskContent)
                        {
                            AppSettingsBridge.SetSuppressCroppedLayerMasksDialog();
                        }
                    }
                    // When the user cancels, nothing else happens and the control stays in
                    // transform mode.
                    if (shouldContinueTransform)
                    {
                        // Waits 10 ms on a thread-pool timer and then re-enters through a
                        // dispatcher queue, so the flatten check runs after this confirm handler
                        // has returned rather than inside it.
                        ThreadPoolTimer.CreateTimer(async (source) =>
                        {
                            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
                            {
                                FlattenCondtionallyAndBeginTransform(startTransform);
                                return true;
                            });
                        }, TimeSpan.FromSeconds(0.01));
                    }
                }
                // The delegate is stored so HideCropArtworkDialog can later detach this same
                // instance.
                _cropArtworkDialogConfirmHandler = new AlertDialogConfirmEventHandler(cropArtworkHandler);
                _cropArtwork.DialogConfirmEvent += _cropArtworkDialogConfirmHandler;
            }
            else
            {
                // No warning is needed, so control goes directly to the flatten check with the
                // same commit action.
                this.FlattenCondtionallyAndBeginTransform(startTransform);
            }
        }

        /// <summary>
        /// Detaches the confirm handler before hiding, so the dialog can no longer call back into
        /// this control. The ?. lets it run when no dialog exists.
        /// </summary>
        private void HideCropArtworkDialog()
        {
            if (_cropArtworkDialogConfirmHandler != null)
            {
                _cropArtwork.DialogConfirmEvent -= _cropArtworkDialogConfirmHandler;
            }
            _cropArtwork?.HideDialog();
            _cropArtwork = null;
        }

        private void ShowIncorrectGridDialog()
        {
            // Both callbacks capture only a weak reference, so the dialog's callbacks do not keep
            // this control alive. If the control has been collected, they do nothing.
            WeakReference<TopBarContainer> weakTopBarContainer = new WeakReference<TopBarContainer>(this);
            // The confirm and cancel callbacks behave the same way: each just hides the dialog and
            // clears the field, and no other action is taken here.
            _incorrectGridDialog = new Dialog(SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_INCORRECT_GRID_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_INCORRECT_GRID_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_INCORRECT_GRID_SEND"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_INCORRECT_GRID_CANCEL"),
                null, (senderDialog, e) =>
                {
                    if (weakTopBarContainer != null && weakTopBarContainer.TryGetTarget(out var strongTopBarContainer))
                    {
                        strongTopBarContainer._incorrectGridDialog.Hide();
                        strongTopBarContainer._incorrectGridDialog = null;
                    }
                }, (senderDialog, e) =>
                {
                    if (weakTopBarContainer != null && weakTopBarContainer.TryGetTarget(out var strongTopBarContainer))
                    {
                        strongTopBarContainer._incorrectGridDialog.Hide();
                        strongTopBarContainer._incorrectGridDialog = null;
                    }
                });
            // Shown without awaiting, so this method returns while the dialog is still open.
            DialogManager.GetInstance().ShowAsync(_incorrectGridDialog);
        }

        /// <summary>
        /// Runs action right away unless the transform would force layers to be flattened. In that
        /// case it first asks the user, and only runs action if they choose to flatten.
        /// </summary>
        private void FlattenCondtionallyAndBeginTransform(Action action)
        {
            // Returns two counts; both [0] and [1] take part in the flatten test, and they also
            // decide whether the dialog text is singular or plural.
            var layersInfo = _bridgeContainer.LayersBridge(bridge => bridge.NumberOfTransformedPPOs());
            var numberOfReadOnlyTextLayersTransformed = _bridgeContainer.LayersBridge(bridge => bridge.NumberOfReadOnlyTextLayersTransformed());
            var transformState = _bridgeContainer.EditStateBridge(bridge => bridge.TransformStateType());

            // A dialog is needed only when some counted layer is affected and the transform state
            // is either being merged or restoring; any other state runs action directly.
            if (
                (layersInfo[0] > 0 || layersInfo[1] > 0 || numberOfReadOnlyTextLayersTransformed > 0)
                && (
                    transformState == TransformStateType.transformBeingMerged
                    || transformState == TransformStateType.transformRestoring
                )
            )
            {
                WeakReference<TopBarContainer> weakTopBarContainer = new WeakReference<TopBarContainer>(this);
                // The singular text is used when [0] plus the read-only text count equals 1 and
                // [1] is 0. For example, 1+0 with [1]=0 gives singular, and 0+1 with [1]=0 also
                // gives singular, but 1+0 with [1]=1 gives plural.
                var dialogTitle = layersInfo[0] + numberOfReadOnlyTextLayersTransformed == 1 && layersInfo[1] == 0 ? LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_SINGLE_LAYER_TO_TRANSFORM_TITLE") : LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYERS_TO_TRANSFORM_TITLE");
                var dialogBody = layersInfo[0] + numberOfReadOnlyTextLayersTransformed == 1 && layersInfo[1] == 0 ? LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_SINGLE_LAYER_TO_TRANSFORM_BODY") : LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYERS_TO_TRANSFORM_BODY");
                _flattenLayerDialog = new Dialog(SpectrumDialogType.Confirmation,
                    dialogTitle,
                    dialogBody,
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_TEXT"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT"),
                    null, (senderDialog, e) =>
                    {
                        if (weakTopBarContainer != null && weakTopBarContainer.TryGetTarget(out var strongTopBarContainer))
                        {
                            strongTopBarContainer._flattenLayerDialog.Hide();
                            strongTopBarContainer._flattenLayerDialog = null;

                            // The commit runs only from the flatten button. Go Back just closes
                            // the dialog and leaves transform mode active.
                            action();
                        }
                    }, (senderDialog, e) =>
                    {
                        if (weakTopBarContainer != null && weakTopBarContainer.TryGetTarget(out var strongTopBarContainer))
                        {
                            strongTopBarContainer._flattenLayerDialog.Hide();
                            strongTopBarContainer._flattenLayerDialog = null;
                        }
                    });
                DialogManager.GetInstance().ShowAsync(_flattenLayerDialog);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Stores the container and, only when a document bridge is present, subscribes five bridge
        /// handlers and fills in the bar. Without a document bridge the container is kept but
        /// nothing is subscribed.
        /// </summary>
        public void AttachToSesion(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            if (_bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.DrawingChangeEvent += DrawingChangedHandler;
                });
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SavingInBackgroundEvent += SavingInBackgroundHandler;
                });
                _bridgeContainer.DrawingViewBridge(bridge =>
                {
                    bridge.DrawingScaleChangedEvent += DrawingScaleChangedHandler;
                });
                _bridgeContainer.GridViewBridge(bridge =>
                {
                    bridge.GridEditModeChangedEvent += GridEditModeChanged;
                });
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.ToolChangedEvent += OnToolChanged;
                });
                SetUpTopBar();
            }
        }

        /// <summary>
        /// Public abort path. It passes false, so a spinner is shown and the layer transform is
        /// aborted on the dispatcher queue, and listeners are then told transform mode is off.
        /// </summary>
        public void AbortTransformMode()
        {
            this.EndOrAbortTransformMode(LocalizationUtils.GetLocalizedString("GEM_ABORTING_TRANSFORM_VIEW_LABEL"), 1, false);
            ViewNotifications.Notify(kTransformModeNotification, false);
        }

        private void SetUpTopBar()
        {
            // The title is the document name without its directory or extension; for example,
            // "art/sketch.psd" becomes "sketch".
            _topBar.SetLabelText(TopBarLabeltype.Title, Path.GetFileNameWithoutExtension(_bridgeContainer.DocBridge(bridge => bridge.DocumentName())));
            _topBar.SetElementVisibility(TopBarElementType.Undo, true);
            _topBar.SetElementVisibility(TopBarElementType.Redo, true);
            _topBar.SetElementVisibility(TopBarElementType.ShowHelpMenu, true);
            _topBar.SetElementVisibility(TopBarElementType.InviteIn, true);
            _topBar.SetElementVisibility(TopBarElementType.ShowDocumentSettings, true);

            // Undo and Redo stay enabled even when there is nothing to undo; the click handler
            // reports that case with a toast.
            _topBar.SetButtonForegroundEnabled(TopBarElementType.Undo, true);
            _topBar.SetButtonForegroundEnabled(TopBarElementType.Redo, true);
        }

        /// <summary>
        /// The displayed zoom is the bridge scale multiplied by the larger axis of the platform
        /// view scale. For example, a scale of 0.5 with a platform scale of (2, 1.5) gives 1.0,
        /// which is passed to PercentString.
        /// </summary>
        private void DrawingScaleChangedHandler(double scale, System.Numerics.Vector2 platformViewScale)
        {
            _topBar.SetLabelText(TopBarLabeltype.Scale, StringLocalize.PercentString(scale * Math.Max(platformViewScale.X, platformViewScale.Y)));
        }

        /// <summary>
        /// The unsaved asterisk shows only for a modified document outside transform and grid edit
        /// modes, since UpdateButtonsVisibilityState hides it in those modes.
        /// </summary>
        private void DrawingChangedHandler(object sender, bool modified)
        {
            var isTransformMode = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Transform;
            var isGridEditMode = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode());
            var isShowAsterik = modified && !isTransformMode && !isGridEditMode;
            _topBar.HideShowAsterik(isShowAsterik);
        }

        /// <summary>
        /// The Saving element's visibility follows the background-save flag directly.
        /// </summary>
        private void SavingInBackgroundHandler(Boolean isSavingInBackground)
        {
            _topBar.SetElementVisibility(TopBarElementType.Saving, isSavingInBackground);
        }

        public void UpdateHeaderView(TopBarLabeltype type, string value)
        {
            _topBar.SetLabelText(type, value);
        }

        /// <summary>
        /// The notification payload must be a bool, or the cast throws.
        /// </summary>
        private void InviteInItemChecked(object val)
        {
            _topBar.SetItemChecked(TopBarElementType.InviteIn, (bool)val);
        }

        private void ShareItemChecked(object val)
        {
            _topBar.SetItemChecked(TopBarElementType.Share, (bool)val);
        }

        /// <summary>
        /// Single handler for every bar button. It routes haptics to the pointer that pressed the
        /// button and then switches on the element type.
        /// </summary>
        private void OnTopBarButtonClicked(object sender, TopBarElementType type)
        {
            //set HO to the button being interacted with, if exist
            ButtonBase btn = sender as ButtonBase;
            // Only the first captured pointer is used. Clicks with no pointer capture leave the
            // haptic pen id unchanged.
            if (btn != null && btn.PointerCaptures!=null && btn.PointerCaptures.Count > 0)
            {
                _bridgeContainer.DocBridge(doc =>
                {
                    doc.SetHapticPenId(btn.PointerCaptures[0].PointerId);
                });
            }

            switch (type)
            {
                // Done in transform or liquify mode starts the crop, flatten, end-transform chain
                // and closes the fluency panel. In any other mode it ends grid edit mode, but only
                // when a grid is enabled.
                case TopBarElementType.Done:
                    if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Transform
                        || _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Liquify)
                    {
                        ShowCropArtworkDialog();
                        ViewNotifications.Notify("CLOSE_PANEL_TYPE_NOTIFICATION", PanelType.APPLY_FLUENCY);
                        ViewNotifications.Notify("LEARN_LESSON_SKIPPED", false);
                    }
                    else
                    {
                        _bridgeContainer.GridViewBridge(bridge =>
                        {
                            if (bridge.IsGridEnabled())
                            {
                                bridge.EndGridEditMode();
                            }
                        });
                    }
                    break;
                case TopBarElementType.Home:
                    ViewNotifications.Notify(kHomeButtonPressNotification, new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Home, AnalyticsWorkflowType.ImportPSD));
                    break;
                // Cancel in transform or liquify mode aborts with a one-second spinner delay and
                // reports transform mode off. Otherwise it cancels grid edit mode when a grid is
                // enabled.
                case TopBarElementType.Cancel:
                    if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Transform
                        || _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Liquify)
                    {
                        EndOrAbortTransformMode(LocalizationUtils.GetLocalizedString("GEM_ABORTING_TRANSFORM_VIEW_LABEL"), 1, false);
                        ViewNotifications.Notify(kTransformModeNotification, false);
                        ViewNotifications.Notify("CLOSE_PANEL_TYPE_NOTIFICATION", PanelType.APPLY_FLUENCY);
                        ViewNotifications.Notify("LEARN_LESSON_SKIPPED", false);
                    }
                    else
                    {
                        _bridgeContainer.GridViewBridge(bridge =>
                        {
                            if (bridge.IsGridEnabled())
                            {
                                bridge.CancelGridEditMode();
                            }
                        });
                    }
                    break;
                case TopBarElementType.CreateGrid:
                    ViewNotifications.Notify("CREATE_GRID_NOTIFICATION", PerspectiveCaptureType.Normal);
                    // Reports a click analytics event alongside the create-grid notification.
                    AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.AddButtonInteracted, AnalyticsSubcategoryType.XdExitPerspectiveExpandEditTool, AnalyticsWorkflowType.Psxd) { UIViewType = AnalyticsUIViewType.DrawingView, ContentCategory = AnalyticsContentCategoryType.AcctSketchPlacephotos });
                    break;
                // The toast is posted before Undo runs. When there is nothing to undo, the toast
                // says undo is blocked if animation is available and all motion is playing, and
                // otherwise says there is nothing to undo; a haptic pulse goes with it.
                case TopBarElementType.Undo:
                    if (_bridgeContainer.DocBridge(bridge => bridge.CanUndo()))
                    {
                        var toastUndo = ToastUtils.CreateUndoToast();
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastUndo);
                        _bridgeContainer.DocBridge(bridge =>
                        {
                            bridge.Undo(UndoRedoInvocationMethod.Button);
                        });
                    }
                    else
                    {
                        var toastNothingToUndo = FeatureAvailabilityBridge.Animation() && _bridgeContainer.MotionBridge(bridge => bridge.IsMotionPlayingAll()) ? ToastUtils.CreateCantUndoRedoWhileAnimatingToast() : ToastUtils.CreateNothingToUndoToast();
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastNothingToUndo);
                        _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(HapticFeedback.ErasePaintStroke, 1.0f));
                    }
                    break;
                // Mirrors the Undo case, using CanRedo, Redo and the redo toasts.
                case TopBarElementType.Redo:
                    if (_bridgeContainer.DocBridge(bridge => bridge.CanRedo()))
                    {
                        var toastRedo = ToastUtils.CreateRedoToast();
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastRedo);
                        _bridgeContainer.DocBridge(bridge =>
                        {
                            bridge.Redo(UndoRedoInvocationMethod.Button);
                        });
                    }
                    else
                    {
                        var toastNothingToRedo = FeatureAvailabilityBridge.Animation() && _bridgeContainer.MotionBridge(bridge => bridge.IsMotionPlayingAll()) ? ToastUtils.CreateCantUndoRedoWhileAnimatingToast() : ToastUtils.CreateNothingToRedoToast();
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastNothingToRedo);
                        _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(HapticFeedback.ErasePaintStroke, 1.0f));
                    }
                    break;
                case TopBarElementType.ShowHelpMenu:
                    // Passes the clicked element so the listener can anchor its menu to the
                    // button.
                    HelpMenuButtonTappedEvent?.Invoke(sender as FrameworkElement);
                    break;
                case TopBarElementType.InviteIn:
                    // InviteIn is raised with no arguments; its checked state comes back later
                    // through kInviteInPopupNotification.
                    InviteInPopupOpenEvent?.Invoke();
                    break;
                case TopBarElementType.FullScreen:
                    ViewNotifications.Notify(kFullScreenModeNotification);
                    break;
                case TopBarElementType.Share:
                    // Passes the clicked button as the anchor for the share popup.
                    SharePopupOpenEvent.Invoke(sender as FrameworkElement);
                    break;
                case TopBarElementType.ShowDocumentSettings:
                    DocumentSettingsButtonTappedEvent?.Invoke(sender as FrameworkElement);
                    break;
                case TopBarElementType.FlipLayerHorizontally:
                    // Flips the target layers through the layers bridge and attaches a click
                    // analytics model.
                    _bridgeContainer.LayersBridge(bridge =>
                    {
                        bridge.ApplyTargetFlip(DocumentSettingsFlipDirection.Horizontal, new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Pappy, AnalyticsWorkflowType.Psxd));
                    });
                    break;
                case TopBarElementType.FlipLayerVertically:
                    _bridgeContainer.LayersBridge(bridge =>
                    {
                        bridge.ApplyTargetFlip(DocumentSettingsFlipDirection.Vertical, new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Pappy, AnalyticsWorkflowType.Psxd));
                    });
                    break;
                // Nudge only broadcasts a notification; the checked state is set in
                // UpdateButtonsVisibilityState from the nudge-hidden setting.
                case TopBarElementType.Nudge:
                    ViewNotifications.Notify(kNudgeNotification);
                    break;
                case TopBarElementType.IncorrectGrid:
                    this.ShowIncorrectGridDialog();
                    break;
                case TopBarElementType.ResetMeshLiquify:
                    // The liquify commands are static calls that take the document bridge as their
                    // argument.
                    _bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.ResetMesh(bridge));
                    break;
                case TopBarElementType.TogglePinEdgesLiquify:
                    _bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.TogglePinEdges(bridge));
                    break;
            }

        }

        private void OnHeaderLabelClicked(FrameworkElement popupPlacementTarget)
        {
            HeaderLabelClickedEvent?.Invoke(popupPlacementTarget);
        }

        private void OnScaleIndicatorClicked(FrameworkElement popupPlacementTarget, double currentDrawingViewZoomPercentage)
        {
            ScaleIndicatorClickedEvent?.Invoke(popupPlacementTarget, currentDrawingViewZoomPercentage, DrawingScaleChangedHandler);
        }

        /// <summary>
        /// Completion callback for the async end-transform. It unsubscribes itself first, so the
        /// progress object no longer references this control, and then hides the spinner before
        /// posting any toasts.
        /// </summary>
        private void EndDocumentTransformModeAsyncFinished(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= EndDocumentTransformModeAsyncFinished;
            this.HideTransformSpinnerDialog();

            // Uses the flag captured before the end call was queued, not the state after the
            // transform finished.
            if (_layersRasterized)
            {
                var toastFlattenedLayers = new ToastItem();
                toastFlattenedLayers.ToastText = "GEM_LAYERS_FLATTENED_TEXT";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastFlattenedLayers);
            }
            // Reads the not-transformed state after completion, so the toast reflects the finished
            // transform.
            bool someLayersNotTransformed = _bridgeContainer.EditStateBridge(bridge => bridge.SomeLayersNotTransformed());
            if (someLayersNotTransformed)
            {
                var toastSomeLayersNotTransformed = new ToastItem();
                toastSomeLayersNotTransformed.ToastText = "GEM_SOME_LAYERS_NOT_TRANSFORMED_TEXT";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastSomeLayersNotTransformed);
            }
            if (FeatureAvailabilityBridge.ColorPaletteGeneration())
            {
                ViewNotifications.Notify(kTransformModeEnded);
            }
            // When animation is available and enabled, the animation is rebuilt from layers, since
            // the layers have just changed.
            if (FeatureAvailabilityBridge.Animation())
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    if (bridge.AnimationEnabled())
                    {
                        bridge.RebuildAnimationFromLayers(new AnalyticsViewDataModel());
                    }
                });
            }
        }

        /// <summary>
        /// With endTransformMode true, it shows a delayed spinner, records whether layers get
        /// rasterized, and starts the async end with a completion callback. With false, it shows
        /// the spinner and schedules an abort of the layer transform.
        /// </summary>
        private void EndOrAbortTransformMode(string dialogText, double timeInSec, bool endTransformMode)
        {
            if (endTransformMode)
            {
                this.ShowTransformSpinnerDialogWithDelay(dialogText, timeInSec);
                // Read before the end call is queued; the finish handler relies on this earlier
                // value.
                _layersRasterized = _bridgeContainer.EditStateBridge(bridge => bridge.LayersRasterized());

                // The completion handler is attached before the call is queued, so even a fast
                // finish still reaches EndDocumentTransformModeAsyncFinished.
                var asyncProgressBridge = new AsyncProgressBridge(false);
                asyncProgressBridge.FinishedEvent += EndDocumentTransformModeAsyncFinished;
                // The 10 ms thread-pool delay followed by a dispatcher enqueue lets the spinner
                // popup open before the end call starts.
                ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
                    {
                        _bridgeContainer.DrawingViewBridge(bridge =>
                        {
                            bridge?.EndDocumentTransformModeAsync(asyncProgressBridge);
                        });
                        return true;
                    });
                }, TimeSpan.FromSeconds(0.01));

            }
            else
            {
                this.ShowTransformSpinnerDialogOnBlockedMainThreadWithDelay(dialogText, timeInSec);
            }
        }

        /// <summary>
        /// Does nothing when a spinner is already open, so repeated calls do not stack popups.
        /// </summary>
        private void ShowTransformSpinnerDialogWithDelay(string dialogText, double timeInSec)
        {
            if (_overlayPopup != null)
            {
                return;
            }
            var progressSpinnerDialogContent = new ProgressSpinnerDialogContent(null, false);
            progressSpinnerDialogContent.ProgressSpinnerText = dialogText;
            // Opened at opacity 0.001, so it is effectively invisible until the keyframe animation
            // raises it to full opacity.
            _overlayPopup = new AppPopup
            {
                Opacity = 0.001,
                Child = new OverlayGrid(progressSpinnerDialogContent),
                XamlRoot = XamlRoot,
                IsOpen = true
            };
            ShowElementAfterDelayUsingAnimation(_overlayPopup.PopupElement, timeInSec);

        }

        /// <summary>
        /// Opens the spinner first, then runs the abort and hides the spinner about 10 ms later
        /// through the dispatcher queue.
        /// </summary>
        private void ShowTransformSpinnerDialogOnBlockedMainThreadWithDelay(string dialogText, double timeInSec)
        {
            this.ShowTransformSpinnerDialogWithDelay(dialogText, timeInSec);
            ThreadPoolTimer.CreateTimer(async (source) =>
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
                {
                    return AbortLayerTransformAndHideSpinner();
                });
            }, TimeSpan.FromSeconds(0.01));
        }

        /// <summary>
        /// Returns true as the result of the queued callback. The spinner is hidden after the abort
        /// and any animation rebuild have returned.
        /// </summary>
        private bool AbortLayerTransformAndHideSpinner()
        {
            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge?.AbortLayerTransformMode();
                if (FeatureAvailabilityBridge.Animation())
                {
                    _bridgeContainer.MotionBridge(motionBridge =>
                    {
                        if (motionBridge.AnimationEnabled())
                        {
                            motionBridge.RebuildAnimationFromLayers(new AnalyticsViewDataModel());
                        }
                    });
                }
            });
            this.HideTransformSpinnerDialog();
            return true;
        }

        /// <summary>
        /// Builds two keyframes, opacity 0 at timeinSec minus 0.01 and 1 at timeinSec, with a total
        /// duration of timeinSec times 1000 ms. For example, with 1 second the element is 0 at 0.99
        /// s and fully shown at 1.0 s.
        /// </summary>
        public void ShowElementAfterDelayUsingAnimation(FrameworkElement element, double timeinSec)
        {
            double fromVal = 0;
            double toVal = 1;

            LinearDoubleKeyFrame fromKeyframe = new LinearDoubleKeyFrame();
            fromKeyframe.KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeinSec - 0.01));
            fromKeyframe.Value = fromVal;

            LinearDoubleKeyFrame toKeyframe = new LinearDoubleKeyFrame();
            toKeyframe.KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeinSec));
            toKeyframe.Value = toVal;

            List<LinearDoubleKeyFrame> keyList = new List<LinearDoubleKeyFrame> { fromKeyframe, toKeyframe };

            Storyboard storyboard = AnimationExtensions.PerformKeyFrameAnimation(keyList, element, "FrameworkElement.Opacity", timeinSec * 1000);
            storyboard.Begin();
        }

        /// <summary>
        /// Can be called repeatedly: it returns early when no spinner is open and otherwise closes
        /// the popup and clears the field.
        /// </summary>
        private void HideTransformSpinnerDialog()
        {
            if (_overlayPopup == null)
            {
                return;
            }
            _overlayPopup.IsOpen = false;
            _overlayPopup = null;
        }

        /// <summary>
        /// A grid edit change passes false for liquify and transform, so those modes are not
        /// re-read from the tools bridge here.
        /// </summary>
        private void GridEditModeChanged(bool isGridEditMode)
        {
            UpdateButtonsVisibilityState(isGridEditMode, false, false);
        }

        /// <summary>
        /// The grid edit state is read from the bridge, because the tool event only carries the
        /// tool type.
        /// </summary>
        private void OnToolChanged(object sender, ToolArgs args)
        {
            var isLiquifyTool = args.Type == ToolType.Liquify;
            var isTransformTool = args.Type == ToolType.Transform;
            var isGridEditMode = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode());

            this.UpdateButtonsVisibilityState(isGridEditMode, isLiquifyTool, isTransformTool);
        }

        /// <summary>
        /// Rebuilds the whole bar from three mode flags. showRedoUndo is true in any of the three
        /// modes, and showTransformUI covers liquify or transform. For example, transform alone
        /// shows Cancel, Done, the flips and Nudge, hides Home and the document buttons, and sets
        /// the transform heading.
        /// </summary>
        private async void UpdateButtonsVisibilityState(bool isGridEditMode, bool isLiquifyMode, bool isTransformMode)
        {
            bool isModified = _bridgeContainer.DocBridge(bridge => bridge.IsModified());
            // Combines transform with grid edit; liquify is not part of this value, so the
            // perspective block and the popup closing below do not run for liquify alone.
            bool isLiquifyOrTransformMode = isTransformMode || isGridEditMode;
            bool showRedoUndo = isLiquifyOrTransformMode || isLiquifyMode;
            bool showTransformUI = isLiquifyMode || isTransformMode;

            string txt;
            if (showTransformUI)
            {
                txt = isLiquifyMode ?
                    LocalizationUtils.GetLocalizedString("GEM_EDITOR_TOPBAR_LIQUIFY_MODE_HEADING") :
                    LocalizationUtils.GetLocalizedString("GEM_EDITOR_TOPBAR_TRANSFORM_MODE_HEADING");
                _topBar.HideShowArrow(false);
                _topBar.HideShowAsterik(false);
                // Nudge is shown checked unless the app setting marks the nudge tool as hidden.
                _topBar.SetItemChecked(TopBarElementType.Nudge, !AppSettingsBridge.GetNudgeToolHidden());
            }
            else if (isGridEditMode)
            {
                // Perspective-capture grid editing gets its own heading, distinct from ordinary
                // grid editing.
                if (_bridgeContainer.GridViewBridge(bridge => bridge.GetGridEditMode() == GridEditMode.editPerspectiveCaptureGrid))
                {
                    txt = LocalizationUtils.GetLocalizedString("GEM_EDITOR_TOPBAR_GRID_CAPURE_EDIT_MODE_HEADING");
                }
                else
                {
                    txt = LocalizationUtils.GetLocalizedString("GEM_EDITOR_TOPBAR_GRID_EDIT_MODE_HEADING");
                }
                _topBar.HideShowArrow(true);
                _topBar.HideShowAsterik(false);
            }
            else
            {
                // Outside every editing mode, the title goes back to the file name and the
                // asterisk follows the document's modified flag.
                txt = Path.GetFileNameWithoutExtension(_bridgeContainer.DocBridge(bridge => bridge.DocumentName()));
                _topBar.HideShowArrow(true);
                _topBar.HideShowAsterik(isModified);
            }

            // Done and Cancel appear in any editing mode, while the Home and document buttons
            // below are set to the opposite value.
            _topBar.SetElementVisibility(TopBarElementType.Cancel, showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.Done, showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.FlipLayerHorizontally, isTransformMode);
            _topBar.SetElementVisibility(TopBarElementType.FlipLayerVertically, isTransformMode);
            _topBar.SetElementVisibility(TopBarElementType.Nudge, isTransformMode);

            _topBar.SetElementVisibility(TopBarElementType.Home, !showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.ShowHelpMenu, !showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.InviteIn, !showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.Share, !showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.ShowDocumentSettings, !showRedoUndo);
            _topBar.SetElementVisibility(TopBarElementType.FullScreen, !showRedoUndo);

            _topBar.SetButtonForegroundEnabled(TopBarElementType.Undo, true);
            _topBar.SetButtonForegroundEnabled(TopBarElementType.Redo, true);
            _topBar.SetLabelText(TopBarLabeltype.Title, txt);

            // CreateGrid appears only while the transform is being merged. IncorrectGrid appears
            // only during perspective-capture grid editing when the feedback feature is available.
            if (FeatureAvailabilityBridge.PerspectiveCapture() && isLiquifyOrTransformMode)
            {
                bool isGridMode = _bridgeContainer.GridViewBridge(bridge => bridge.GetGridEditMode() == GridEditMode.editPerspectiveCaptureGrid);
                bool isTransform = _bridgeContainer.EditStateBridge(bridge => bridge.TransformStateType() == TransformStateType.transformBeingMerged);

                _topBar.SetElementVisibility(TopBarElementType.CreateGrid, isTransform);
                _topBar.SetElementVisibility(TopBarElementType.IncorrectGrid, isGridMode && FeatureAvailabilityBridge.PerspectiveCaptureFeedback());

            }
            else
            {
                _topBar.SetElementVisibility(TopBarElementType.CreateGrid, false);
                _topBar.SetElementVisibility(TopBarElementType.IncorrectGrid, false);
            }

            _topBar.SetElementVisibility(TopBarElementType.TogglePinEdgesLiquify, isLiquifyMode);
            _topBar.SetElementVisibility(TopBarElementType.Cancel, isLiquifyMode);

            // Awaited through the dispatcher queue, so dismissible popups close after the bar has
            // been updated for the new mode.
            if (isLiquifyOrTransformMode)
            {
                DispatcherQueueObject queueObject = new DispatcherQueueObject();
                await queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
                {
                    ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                    return true;
                });
            }
        }

        /// <summary>
        /// Undoes AttachToSesion under the same document-bridge check and also hides Undo and Redo.
        /// It expects _bridgeContainer to have been set by attach.
        /// </summary>
        public void DetachFromSession()
        {
            if (_bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.DrawingChangeEvent -= DrawingChangedHandler;
                });
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.SavingInBackgroundEvent -= SavingInBackgroundHandler;
                });
                _bridgeContainer.DrawingViewBridge(bridge =>
                {
                    bridge.DrawingScaleChangedEvent -= DrawingScaleChangedHandler;
                });

                _topBar.SetElementVisibility(TopBarElementType.Undo, false);
                _topBar.SetElementVisibility(TopBarElementType.Redo, false);

                _bridgeContainer.GridViewBridge(bridge =>
                {
                    bridge.GridEditModeChangedEvent -= GridEditModeChanged;
                });
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.ToolChangedEvent -= OnToolChanged;
                });
            }
        }
    }

}
