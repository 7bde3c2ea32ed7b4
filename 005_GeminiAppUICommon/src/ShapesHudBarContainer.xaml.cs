/*
 * Hosts the shapes HUD bar, keeps its buttons' enabled state in step with the canvas, and turns
 * button clicks into bridge operations. While the control is loaded it listens to layer, tool,
 * grid and view-notification events. Selection and layer changes go through a debouncer with an
 * interval of 0.1 into UpdateSelectionBarViewStateAsync, which runs UpdateButtonState on the UI
 * thread. Clicks either hand off to ShapeActionUtils dialogs, confirm via a dialog before
 * rasterizing and masking, or start an async bridge operation behind a blocking spinner. Loaded
 * and Unloaded pair every subscription with its removal.
 */
using System;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Windows.AppNotifications;
using WinUIExtensions;
using WinRT;
using Windows.UI.Core;
using System.Threading;
using Windows.System;

namespace GeminiAppUICommon
{
    public sealed partial class ShapesHudBarContainer : UserControl
    {
        public Action HideSelectionBarEvent { get; set; }

        /// <summary>
        /// Source of the layers, tools, grid view and shapes bridges. Each access passes a callback
        /// that receives the bridge, and in UpdateButtonState the callback's return value is used.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// The dialog currently shown for mask creation. Its button callbacks reach it through the
        /// container in order to hide it.
        /// </summary>
        private Dialog _dialogAlert;
        /// <summary>
        /// Progress dialog for the rasterize-and-mask path. Its finished handler hides it and sets
        /// it to null, so a second finished notification does nothing.
        /// </summary>
        private Dialog _progressSpinnerDialog;
        /// <summary>
        /// Merges bursts of selection and layer change events into one
        /// UpdateSelectionBarViewStateAsync call.
        /// </summary>
        private DebounceDispatcher _shapeHudBarDebouncer;
        /// <summary>
        /// The last action handed to ShowBlockingSpinner. The create-selection and create-mask
        /// paths both write it.
        /// </summary>
        private DispatchedHandler _dispatchedHandler;
        private ShapeActionUtils _actionUtils;
        
        public ShapesHudBarContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _actionUtils = new ShapeActionUtils();
            // Created here as well as in Loaded, because Unloaded sets it to null and the control
            // may be loaded again.
            _shapeHudBarDebouncer = new DebounceDispatcher(interval: 0.1, UpdateSelectionBarViewStateAsync);
            // All event hookups happen on Loaded, not in the constructor, so that Unloaded can
            // undo them and a later Loaded can redo them.
            this.Loaded += (sender, e) =>
            {
                if (_shapeHudBarDebouncer == null)
                {
                    _shapeHudBarDebouncer = new DebounceDispatcher(interval: 0.1, UpdateSelectionBarViewStateAsync);
                }
                _shapeHudBar.ButtonClickedEvent += OnShapeHudBarButtonClicked;
                _shapeHudBar.KeyDown += ShapesHudBarKeyDown;
                // Layer selection and layer content changes only schedule a debounced refresh.
                _bridgeContainer.LayersBridge(bridge =>
                {
                    bridge.LayerSelectionChangedEvent += UpdateSelectionBarViewState;
                    bridge.LayerContentOrMetadataChangedEvent += UpdateSelectionBarViewStateOnMetaDataChange;
                });
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    // Unlike the other events, a tool change refreshes the buttons at once without
                    // the debouncer.
                    bridge.ToolChangedEvent += OnToolSelected;
                    bridge.ChangingSelectionContentsEvent += OnSelectionChanged;
                });
                // Canvas interaction toggles whether the bar takes pointer input. The second
                // notification asks for keyboard focus on the bar.
                ViewNotifications.Subscribe("INTERACTING_WITH_CANVAS", EnableDisableSelectionHud);
                ViewNotifications.Subscribe("SET_FOCUS_ON_SHAPES_HUD", SetFocusOnShapeHUD);
                // Uses the constructor argument, which is the same object stored in
                // _bridgeContainer.
                bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent += OnGridEditModeChanged);
            };
            this.Unloaded += (sender, e) =>
            {
                // Cancels a pending refresh and drops the debouncer, so no refresh runs after
                // unload. The ?. guards in the event handlers depend on it becoming null. It is
                // recreated on a later Loaded.
                _shapeHudBarDebouncer?.CancelAndRemove();
                _shapeHudBarDebouncer = null;
                _shapeHudBar.ButtonClickedEvent -= OnShapeHudBarButtonClicked;
                _shapeHudBar.KeyDown -= ShapesHudBarKeyDown;
                _bridgeContainer.LayersBridge(bridge =>
                {
                    bridge.LayerSelectionChangedEvent -= UpdateSelectionBarViewState;
                    bridge.LayerContentOrMetadataChangedEvent -= UpdateSelectionBarViewStateOnMetaDataChange;
                });
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.ToolChangedEvent -= OnToolSelected;
                    bridge.ChangingSelectionContentsEvent -= OnSelectionChanged;
                });
                ViewNotifications.UnSubscribe("INTERACTING_WITH_CANVAS", EnableDisableSelectionHud);
                ViewNotifications.UnSubscribe("SET_FOCUS_ON_SHAPES_HUD", SetFocusOnShapeHUD);
                bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent -= OnGridEditModeChanged);
            };
            // Sets the initial button state before any event arrives. It dereferences the selected
            // layer, so the bridges must already answer at construction.
            UpdateButtonState();
        }

        /// <summary>
        /// Runs on the focus notification. Once the bar holds programmatic focus, its KeyDown
        /// handler can act on arrow and Tab keys.
        /// </summary>
        private void SetFocusOnShapeHUD()
        {
           if (_shapeHudBar != null)
           {
              _shapeHudBar.Focus(FocusState.Programmatic);
           }
        }
        
        private void OnGridEditModeChanged(bool isGridEditMode)
        {
            UpdateButtonState();
        }

        /// <summary>
        /// Finished handler for bridges created by InitializeAsyncProgress. It removes its own
        /// subscription, so it runs once per bridge. It then dismisses the blocking spinners and
        /// presents an error only when one is passed and reports a failure. Last, it turns
        /// container hit testing back on after InitializeAsyncProgress turned it off, whether or
        /// not an error occurred.
        /// </summary>
        private void AsyncProgressFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= AsyncProgressFinishedEventHandler;
            _actionUtils.DismissBlockingSpinners();
            if (error != null && error.NoError() == false)
            {
                ErrorPresenter.PresentError(error);
            }
            IsHitTestVisible = true;
        }
        
        /// <summary>
        /// The notification payload must be a bool, because any other type makes the cast throw.
        /// While the user interacts with the canvas, the bar ignores pointer input.
        /// </summary>
        private void EnableDisableSelectionHud(object value)
        {
            var isInteracting = (bool)value;
            if (isInteracting)
            {
                _shapeHudBar.IsHitTestVisible = false;                
            }
            else
            {
                _shapeHudBar.IsHitTestVisible = true;                
            }
        }

        /// <summary>
        /// Selection content changes, layer selection changes and layer metadata changes all only
        /// call Debounce. A burst of them inside the interval leads to one UpdateButtonState. After
        /// Unloaded the ?. makes them do nothing.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangeArgs e)
        {
            _shapeHudBarDebouncer?.Debounce();
        }
        
        private void UpdateSelectionBarViewState(LayersBridge sender, string layerIdentifier)
        {
            _shapeHudBarDebouncer?.Debounce();
        }

        /// <summary>
        /// Skips the debouncer, so the buttons follow the newly chosen tool without the delay.
        /// </summary>
        private void OnToolSelected(object sender, ToolArgs e)
        {
            UpdateSelectionBarViewStateAsync();
        }
        
        private void UpdateSelectionBarViewStateOnMetaDataChange()
        {
            _shapeHudBarDebouncer?.Debounce();
        }

         /// <summary>
         /// Callers may arrive off the UI thread, so this method runs UpdateButtonState directly
         /// when already on the UI thread. Otherwise it queues the call on a dispatcher queue at
         /// normal priority and awaits the enqueue. Because the method is async void, no caller can
         /// await it or observe its exceptions.
         /// </summary>
         private async void UpdateSelectionBarViewStateAsync()
        {
            DispatchedHandler dispatchedHandler = () =>
            {
                UpdateButtonState();
            };

            // Compares managed thread IDs to decide. UpdateButtonState touches XAML elements,
            // which only the UI thread may do.
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                dispatchedHandler();
            }
            else
            {
                FuncToExecute func = () =>
                {
                    dispatchedHandler();
                    // FuncToExecute returns a bool. The awaited result is discarded here.
                    return true;
                };

                var dispatcherQueue = new DispatcherQueueObject();
                await dispatcherQueue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, func);
            }
        }

        /// <summary>
        /// Derives each button's enabled state from three inputs: whether the Selection tool is
        /// active, whether the grid is in edit mode, and whether the selected layer is editing its
        /// raster mask. Example: Selection tool active, grid not editing, and the mask being
        /// edited. Then CreateShapeMask, CreateSelection, FillShape and EraseShape are off, and
        /// RevealShape and HideShape are on. With the mask not being edited, the first four are on
        /// and the last two are off. Any other tool, or grid edit mode, turns all six off.
        /// </summary>
        private void UpdateButtonState()
        {
            var isGridInEditMode = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode());
            var isSelectionToolSelected = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType == ToolType.Selection);
            var selectedLayer = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer);
            // A layer without a raster mask never counts as editing one, whatever its
            // EditingTarget says.
            var hasMask = selectedLayer.RasterMask != null;
            var isEditingMask = hasMask && selectedLayer.EditingTarget == LayerTarget.rasterMask;
            if (isEditingMask)
            {
                _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.CreateShapeMask, false);
                _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.CreateSelection, false);
            }
            else
            {
                _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.CreateShapeMask, isSelectionToolSelected && !isGridInEditMode);
                _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.CreateSelection, isSelectionToolSelected && !isGridInEditMode);
            }
            var mask_active = isSelectionToolSelected && !isEditingMask && !isGridInEditMode;
            var mask_writing = (isSelectionToolSelected && isEditingMask) && !isGridInEditMode;
            _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.FillShape, mask_active);
            _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.EraseShape, mask_active); 
            _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.RevealShape, mask_writing);
            _shapeHudBar.SetSelectionEditingEnabled(ShapeHudBarButtonType.HideShape, mask_writing);
        }
        
        /// <summary>
        /// True when the layers bridge reports that a mask on the selected layer needs
        /// rasterization first. The click handler checks this before it checks the layer type.
        /// </summary>
        private bool ShouldShowMaskLayerDialog()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.PasteMaskRequiresRasterization());
        }

        /// <summary>
        /// Routes a HUD button click. FillShape and RevealShape share one handler, and so do
        /// EraseShape and HideShape. UpdateButtonState enables Reveal and Hide in place of Fill and
        /// Erase while a mask is being edited. CreateShapeMask validates first and then takes one
        /// of three paths. CreateSelection runs behind a blocking spinner.
        /// </summary>
        private void OnShapeHudBarButtonClicked(FrameworkElement sender, ShapeHudBarButtonType type)
        {
            switch (type)
            {
                case ShapeHudBarButtonType.FillShape:
                case ShapeHudBarButtonType.RevealShape:
                    _actionUtils.ShowFillShapeDialogIfNeeded(_bridgeContainer);
                    break;
                case ShapeHudBarButtonType.CreateShapeMask:
                    // CanAddLayerMask returns an ErrorBridge, not a bool. Only a no-error result
                    // lets mask creation go ahead.
                    var multiLayerMaskError = _bridgeContainer.LayersBridge(bridge => bridge.CanAddLayerMask());
                    if (!multiLayerMaskError.NoError())
                    {
                        // Only layer-domain errors with one of four known codes produce a toast.
                        // Any other failure ends the click with no message, but the break below
                        // still stops mask creation.
                        if (multiLayerMaskError.Domain == ErrorBridge.LayerErrorDomain())
                        {
                            var toastItem = new ToastItem();
                            if (multiLayerMaskError.ErrorCode == ErrorBridge.LayerHiddenError())
                            {
                                toastItem.ToastText = "GEM_LAYER_CANT_MASK_SELECTION_HIDDEN_LAYER_TOAST_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (multiLayerMaskError.ErrorCode == ErrorBridge.LayerLockedError())
                            {
                                toastItem.ToastText = "GEM_LAYER_CANT_MASK_SELECTION_LOCKED_LAYER_TOAST_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (multiLayerMaskError.ErrorCode == ErrorBridge.LayerGroupTargetedError())
                            {
                                toastItem.ToastText = "GEM_LAYER_CANT_MASK_GROUP_TOAST_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (multiLayerMaskError.ErrorCode == ErrorBridge.MultipleLayersTargetedError())
                            {
                                toastItem.ToastText = "GEM_CANT_MASK_MULTIPLE_LAYERS_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                        }
                        break;
                    }
                    // Read once, before any dialog opens, so the pixel-paste or pixel-placed check
                    // uses the layer that was selected at click time.
                    var layerType = _bridgeContainer.LayersBridge(
                        bridge => bridge.SelectedLayer.Type);

                    // Dialog callbacks hold the container only weakly, and they do nothing once it
                    // has been collected.
                    var weakContainer = new WeakReference<ShapesHudBarContainer>(this);

                    if (ShouldShowMaskLayerDialog())
                    {
                        _dialogAlert = new Dialog(
                            dialogType: Adobe.SpectrumComponents.Controls.SpectrumDialogType.OKIsPrimaryButtonWithCancel,
                            title: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_TITLE"),
                            content: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_BODY"),
                            tertiaryButtonText: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_BUTTON_TEXT"),
                            primaryButtonText: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                            secondaryButtonText: null,
                            primaryButtonAction: (senderDialog, e) =>
                            {
                                if (weakContainer != null && weakContainer.TryGetTarget(out ShapesHudBarContainer container) == true)
                                {
                                    container._dialogAlert.Hide();
                                    // Reports that the user chose to rasterize. It then rasterizes
                                    // and adds the mask through a non-cancellable progress bridge,
                                    // which keeps container hit testing off until the operation
                                    // finishes.
                                    _bridgeContainer.ShapesBridge(bridge => bridge.ReportRasterizeLayerForMasking(true));
                                    _bridgeContainer.LayersBridge(bridge => bridge.RasterizeLayerAndCreateMaskAsync(InitializeAsyncProgress(isCancellable: false), MaskType.RasterizationHintRasterize));
                                }
                            },
                            secondaryButtonAction: null,
                            tertiaryButtonAction: (senderDialog, e) =>
                            {
                                if (weakContainer != null && weakContainer.TryGetTarget(out ShapesHudBarContainer container) == true)
                                {
                                    // This button reports that rasterization was declined and only
                                    // closes the dialog.
                                    _bridgeContainer.ShapesBridge(bridge => bridge.ReportRasterizeLayerForMasking(false));
                                    container._dialogAlert.Hide();
                                }
                            }
                       );
                        DialogManager.GetInstance().ShowAsync(_dialogAlert);
                        // Reported with true here and with false after the pixel-layer dialog,
                        // which tells the shapes bridge which of the two dialogs was shown.
                        _bridgeContainer.ShapesBridge(bridge => bridge.ReportMaskDialogRenderEventForRasterization(true));
                      
                    }
                    else if (layerType == LayerType.typePixelPaste || layerType == LayerType.typePixelPlaced)
                    {
                        var title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_TITLE");
                        var body = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_BODY");
                        var primaryButton = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_MASK");
                        var secondaryButton = LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT");

                        _dialogAlert = new Dialog(
                            dialogType: Adobe.SpectrumComponents.Controls.SpectrumDialogType.OKIsPrimaryButtonWithCancel,
                            title: title,
                            content: body,
                            tertiaryButtonText: primaryButton,
                            primaryButtonText: secondaryButton,
                            secondaryButtonText: null,
                            primaryButtonAction: (senderDialog, e) =>
                            {
                                if (weakContainer != null && weakContainer.TryGetTarget(out ShapesHudBarContainer container) == true)
                                {
                                    container._dialogAlert.Hide();
                                    _bridgeContainer.ShapesBridge(bridge => bridge.ReportRasterizeLayerForMasking(true));
                                    container.CreateMaskFromShapeRasterisedAsync();
                                }
                            },
                            secondaryButtonAction: null,
                            tertiaryButtonAction: (senderDialog, e) =>
                            {
                                if (weakContainer != null && weakContainer.TryGetTarget(out ShapesHudBarContainer container) == true)
                                {
                                    _bridgeContainer.ShapesBridge(bridge => bridge.ReportRasterizeLayerForMasking(false));
                                    container._dialogAlert.Hide();
                                }
                            }
                       );
                        DialogManager.GetInstance().ShowAsync(_dialogAlert);
                        _bridgeContainer.ShapesBridge(bridge => bridge.ReportMaskDialogRenderEventForRasterization(false));
                    }
                    else
                    {
                        // No conversion is needed, so the mask is created straight from the shape.
                        CreateMaskFromShapeAsync();
                    }
                    break;
                case ShapeHudBarButtonType.EraseShape:
                case ShapeHudBarButtonType.HideShape:
                    _actionUtils.ShowEraseShapeDialogIfNeeded(_bridgeContainer);
                    break;
                case ShapeHudBarButtonType.CreateSelection:
                    {
                        // Container hit testing goes off here, before the spinner appears, and
                        // comes back when this bridge finishes.
                        var asyncProgressBridge = InitializeAsyncProgress();
                        _dispatchedHandler = () =>
                        {
                            _bridgeContainer.ShapesBridge(bridge => bridge.CreateSelectionFromShapeAsync(asyncProgressBridge));
                        };
                        // The action is not run directly. ShowBlockingSpinner receives it together
                        // with the progress bridge, which tracks completion and cancellation.
                        _actionUtils.ShowBlockingSpinner("GEM_CREATE_SELECTION_ACTIVITY_CANCEL_VIEW_LABEL", _dispatchedHandler, asyncProgressBridge, true, _bridgeContainer, ShapeActionType.CreateSelection);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Rasterizes the selected layer and adds a mask. It uses its own progress dialog,
        /// requested with a delay of 1, in place of the blocking spinner. The mask-added toast
        /// waits for the finished event.
        /// </summary>
        private void CreateMaskFromShapeRasterisedAsync()
        {
            var weakContainer = new WeakReference<ShapesHudBarContainer>(this);
            _progressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                           LocalizationUtils.GetLocalizedString("GEM_LAYER_RASTERIZE_AND_ADD_MASK"),
                           null,
                           false);
            _progressSpinnerDialog.ShowDialogAfterDelay(1);
            // Built directly, not through InitializeAsyncProgress, so it cannot be cancelled and
            // the container stays hit-testable.
            var asyncProgressBridge = new AsyncProgressBridge(isCancellable: false);
            // Handler for this bridge only. It is not subscribed to
            // AsyncProgressFinishedEventHandler, so container hit testing is never turned off for
            // this path. The toast is shown only when the dialog was still showing and no error
            // is passed; an error is presented instead.
            asyncProgressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                if (weakContainer != null && weakContainer.TryGetTarget(out ShapesHudBarContainer container) == true)
                {
                    if (container._progressSpinnerDialog != null)
                    {
                        container._progressSpinnerDialog.Hide();
                        container._progressSpinnerDialog = null;
                        if (error != null && error.NoError() == false)
                        {
                            ErrorPresenter.PresentError(error);
                            return;
                        }
                        var toastItem = new ToastItem();
                        toastItem.ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT";
                        toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png";
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);                
                    }
                }
            };
            // The same bridge call as the first dialog's confirm path, but completion is reported
            // through the lambda above.
            _bridgeContainer.LayersBridge(bridge => bridge.RasterizeLayerAndCreateMaskAsync(asyncProgressBridge, MaskType.RasterizationHintRasterize));
        }

        /// <summary>
        /// Creates a mask from the shape behind the cancellable blocking spinner. The toast is
        /// posted in the same action, after the bridge call returns, not from the finished event.
        /// </summary>
        private void CreateMaskFromShapeAsync()
        {
            var asyncProgressBridge = InitializeAsyncProgress();
            _dispatchedHandler = () =>
            {
                _bridgeContainer.ShapesBridge(bridge => bridge.CreateMaskFromShapeAsync(asyncProgressBridge));                
                var toastItem = new ToastItem();
                toastItem.ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT";
                toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);                
            };
            _actionUtils.ShowBlockingSpinner("GEM_CREATE_MASK_ACTIVITY_CANCEL_VIEW_LABEL", _dispatchedHandler, asyncProgressBridge, true, _bridgeContainer, ShapeActionType.CreateMask);
        }

        /// <summary>
        /// Every bridge made here turns off hit testing for the whole container and subscribes
        /// AsyncProgressFinishedEventHandler, which turns it back on. If the bridge never finishes,
        /// input stays blocked. isCancellable defaults to true, and the rasterize dialog path
        /// passes false.
        /// </summary>
        private AsyncProgressBridge InitializeAsyncProgress(bool isCancellable = true)
        {
            IsHitTestVisible = false;
            AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge(isCancellable);
            asyncProgressBridge.FinishedEvent += AsyncProgressFinishedEventHandler;
            return asyncProgressBridge;
        }

        /// <summary>
        /// Acts only when a Button holds focus. Arrow keys move focus within the app's root
        /// content, but only when the next or previous focus target is also a Button, so arrows
        /// alone never carry focus off the buttons. Arrow presses are not marked handled. Tab is
        /// marked handled and sends focus to the top bar instead.
        /// </summary>
        private void ShapesHudBarKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (FocusManager.GetFocusedElement(this.XamlRoot) is Microsoft.UI.Xaml.Controls.Button)
            {
                // Focus in Shapes hud bar located On Left side of UI layout
                // MoveFocus Direction Next -> ShapesHudBar -> ToolbarButtonAdd -> ToolbarButtonSubtract -> ToolbarSelection 
                // MoveFocus Direction Previous -> ShapesHudBar -> ToolbarSelection -> ToolbarButtonSubtract -> ToolbarButtonAdd
                var selectionBarFocusPathOnLeftSide = new FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content,
                };
                
                if (e.Key is VirtualKey.Right)
                {
                    if (FocusManager.FindNextElement(FocusNavigationDirection.Next, selectionBarFocusPathOnLeftSide) as UIElement is Microsoft.UI.Xaml.Controls.Button)
                    {
                        FocusManager.TryMoveFocus(FocusNavigationDirection.Next, selectionBarFocusPathOnLeftSide);
                    }
                }
                else if (e.Key is VirtualKey.Left)
                {
                    if (FocusManager.FindNextElement(FocusNavigationDirection.Previous, selectionBarFocusPathOnLeftSide) as UIElement is Microsoft.UI.Xaml.Controls.Button)
                    {
                        FocusManager.TryMoveFocus(FocusNavigationDirection.Previous, selectionBarFocusPathOnLeftSide);
                    }
                }
                else if (e.Key is VirtualKey.Tab)
                {
                    // Tab key press should move focus to Top bar to traverse through toolbar buttons.
                    e.Handled=true;
                    // The subscriber to this notification does the actual focusing of the top bar.
                    ViewNotifications.Notify("SET_FOCUS_ON_TOPBAR");
                }
            }
        }
    }
}
