/*
 * Shows the option bar for the bucket fill and magic wand tools, centred on a color margin value
 * from 0 to 255 that the user sets with a slider flyout, a drag or long press on the margin
 * button, or a numeric keypad. Loaded subscribes to control, bridge and gesture events, and
 * Unloaded removes every one of those subscriptions, so the control can be loaded again safely.
 * Slider changes are rounded, stored in fillColorMargin and debounced into ContinueFill, while
 * keypad changes call ContinueFill at once. ContinueFill cancels any running fill, starts a new
 * one through an AsyncProgressBridge, and shows a delayed spinner and a cancel dialog until
 * FillTaskFinishedHandler clears them. Closing the slider flyout calls EndFill.
 */
#nullable enable

namespace GeminiAppUICommon
{
    using System;
    using System.Threading;
    using gemini_ui;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Input;

    /// <summary>
    /// FillOptionContainer.
    /// </summary>
    public sealed partial class FillOptionContainer : Microsoft.UI.Xaml.Controls.UserControl, IOptionContent
    {
        /// <summary>
        /// Gives access to the document, layers, tools and edit-state bridges; every bridge call
        /// below goes through it.
        /// </summary>
        private readonly BridgeContainer bridgeContainer;
        /// <summary>
        /// Chooses between magic wand and bucket fill; it sets the cancel dialog text and the mode
        /// flag passed to setColorMargin.
        /// </summary>
        private bool isWandMode = false;
        /// <summary>
        /// Pointer position from the last pan event, used to turn each drag step into a slider
        /// offset.
        /// </summary>
        private Windows.Foundation.Point lastPosition;
        /// <summary>
        /// Last rounded slider value; equal values are dropped, and it is the value the debounced
        /// fill and the finish report use.
        /// </summary>
        private double fillColorMargin;
        /// <summary>
        /// Created in Loaded and dropped in Unloaded, so it is null whenever the control is not
        /// loaded.
        /// </summary>
        private DebounceDispatcher? debounceColorMargin;
        private BrushPropertyWidgetPopup? popup;
        private PopupHorizontalAlignment popupHorizontalAlignment;
        private PanelHorizontalAlignment panelHorizontalAlignment;
        private double popupHorizontalOffset;
        private PopupAnimation popupAnimation;
        private UIElementSliderGestureRecognizer? popupSliderPanGesture;
        /// <summary>
        /// True from the moment the slider flyout opens until its dismissed event; it decides
        /// whether a drag opens the flyout or moves its value.
        /// </summary>
        private bool popupSliderVisible;
        private FrameworkElement? popupPlacementTarget;
        /// <summary>
        /// The flyout's anchor as it was at pointer press, taken before a dismiss clears
        /// popupPlacementTarget, so a tap can tell that it closed an open flyout.
        /// </summary>
        private FrameworkElement? prevPopupPlacementTarget;
        private NumericKeypadPopup? numericKeypadContainer;
        /// <summary>
        /// Set only while a keypad opened from the margin button is showing; both the drag and the
        /// tap cases check it to avoid opening a second popup.
        /// </summary>
        private FrameworkElement? numericKeypadPopupPlacementTarget;
        private Dialog? cancellableSpinnerDialog;
        private AsyncProgressBridge? asyncProgressBridge;
        private Spinner? spinner;

        /// <summary>
        /// Initializes a new instance of the <see cref="FillOptionContainer"/> class.
        /// </summary>
        /// <param name="bridgeContainer">Bridge object.</param>
        /// <param name="isWand">Is bucket fill or wand.</param>
        public FillOptionContainer(BridgeContainer bridgeContainer, bool isWand)
        {
            // Both fields are set before the initial update calls below, which read the bridge and
            // the mode.
            this.bridgeContainer = bridgeContainer;
            this.isWandMode = isWand;
            this.InitializeComponent();
            // The selection button and the enabled state are synced here as well as in Loaded, so
            // the control is right before its first Loaded event.
            this.UpdateSelectedButton();
            this.UpdateVisiblityAndEnabling();

            this.Loaded += this.FillOptionContainer_Loaded;
            this.Unloaded += this.FillOptionContainer_Unloaded;

            // Loads the shared app-level resource dictionary from its packaged URI.
            var resourcesUri = new System.Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", System.UriKind.Absolute);
            Application.LoadComponent(new ResourceDictionary(), resourcesUri);
        }

        private void FillOptionContainer_Loaded(object? sender, RoutedEventArgs e)
        {
            // Only created when missing; Unloaded sets it to null, so a control loaded a second
            // time gets a new debouncer.
            if (this.debounceColorMargin == null)
            {
                this.debounceColorMargin = new DebounceDispatcher(0.2, this.ContinueFillAsync);
            }

            this.FillOption.FillOptionClickEvent += this.ShowFillOptionControl;
            this.FillOption.SelectionActionCompleteEvent += this.SelectionOptionHandlerComplete;

            this.bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent += this.LayerSelectionChanged;
            });

            this.bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerContentOrMetadataChangedEvent += this.ReferenceLayerChanged;
            });

            this.bridgeContainer.DocBridge(bridge =>
            {
                bridge.SelectionDrawingStateChangedEvent += this.OnSelectionDrawingStateChanged;
            });

            this.bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SelectionOptionChangedEvent += this.OnSelectionToolChanged;
            });

            // Refreshed again because the bridge state may have changed between construction and
            // loading.
            this.UpdateVisiblityAndEnabling();

            // The gesture recognizer is attached to the margin button and turns presses on it into
            // pan, hold and tap events for the handler below.
            this.popupSliderPanGesture = new UIElementSliderGestureRecognizer(this.FillOption.GetFillColorMarginButton());
            this.popupSliderPanGesture.OnManipulatedEvent += this.BFillColorMarginPanGestureHandler;

            this.bridgeContainer.EditStateBridge(bridge =>
            {
                bridge.EditInProgressChangeEvent += this.OnEditTypeChanged;
            });

            this.FillOption.GetFillColorMarginButtonContainer().PointerPressed += this.BrushOptionsItemPointerPressed;
            this.FillOption.GetFillColorMarginTabButton().Click += this.FillColorMarginTabKey;

            // Passes the mode to the child view, which uses it to show the wand or fill layout.
            this.FillOption.IsWand = this.isWandMode;
        }

        /// <summary>
        /// Mirrors every subscription made in Loaded, so a detached control gets no more bridge or
        /// gesture callbacks.
        /// </summary>
        private void FillOptionContainer_Unloaded(object? sender, RoutedEventArgs e)
        {
            this.FillOption.FillOptionClickEvent -= this.ShowFillOptionControl;
            this.FillOption.SelectionActionCompleteEvent -= this.SelectionOptionHandlerComplete;

            this.bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent -= this.LayerSelectionChanged;
            });

            this.bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerContentOrMetadataChangedEvent -= this.ReferenceLayerChanged;
            });

            this.bridgeContainer.DocBridge(bridge =>
            {
                bridge.SelectionDrawingStateChangedEvent -= this.OnSelectionDrawingStateChanged;
            });

            this.bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SelectionOptionChangedEvent -= this.OnSelectionToolChanged;
            });

            if (this.popupSliderPanGesture != null)
            {
                this.popupSliderPanGesture.OnManipulatedEvent -= this.BFillColorMarginPanGestureHandler;
                // The recognizer is released and set to null, and Loaded builds a new one for the
                // same button.
                this.popupSliderPanGesture.Release();
                this.popupSliderPanGesture = null;
            }

            this.bridgeContainer.EditStateBridge(bridge =>
            {
                bridge.EditInProgressChangeEvent -= this.OnEditTypeChanged;
            });

            this.FillOption.GetFillColorMarginButtonContainer().PointerPressed -= this.BrushOptionsItemPointerPressed;
            this.FillOption.GetFillColorMarginTabButton().Click -= this.FillColorMarginTabKey;

            if (this.popup != null)
            {
                this.popup.BrushWidgetValueChangedEvent -= this.OnPopupValueChanged;
                this.popup.BrushWidgetPopupDismissedEvent -= this.OnPopupDismissed;
                this.popup = null;
            }

            if (this.debounceColorMargin != null)
            {
                // Drops any pending debounced fill, so no fill starts after the control is
                // unloaded.
                this.debounceColorMargin.CancelAndRemove();
                this.debounceColorMargin = null;
            }

            // The handler is detached and the spinner and dialog are dismissed here, and the
            // bridge reference itself is kept.
            if (this.asyncProgressBridge != null)
            {
                this.asyncProgressBridge.FinishedEvent -= this.FillTaskFinishedHandler;
                this.DismissCancellableSpinnerDialog();
                this.HideSpinner();
            }
        }

        private void LayerSelectionChanged(LayersBridge layersbridge, string layerIdentifier)
        {
            this.UpdateVisiblityAndEnabling();
        }

        /// <summary>
        /// Runs only when raised on the UI thread, because it touches XAML elements; the same event
        /// raised on any other thread does nothing here.
        /// </summary>
        private void ReferenceLayerChanged()
        {
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                this.UpdateVisiblityAndEnabling();
            }
        }

        private void OnSelectionDrawingStateChanged(BridgeSelectionDrawingState state)
        {
            this.FillOption.UpdateState();
        }

        private void OnSelectionToolChanged(object? sender, SelectionOptionChangeArgs e)
        {
            this.UpdateSelectedButton();
        }

        /// <summary>
        /// Only freehand and rectangle draw modes map to a button; for any other mode the current
        /// selection is left as it is.
        /// </summary>
        private void UpdateSelectedButton()
        {
            var mode = this.bridgeContainer.ToolsBridge(bridge => bridge.GetSelectionDrawMode());

            switch (mode)
            {
                case SelectionDrawMode.FreehandSelect:
                    this.FillOption.SetSelectedButton(gemini_ui.SelectionOptionType.FreehandSelectTool);
                    break;

                case SelectionDrawMode.RectSelect:
                    this.FillOption.SetSelectedButton(gemini_ui.SelectionOptionType.BoundingBoxTool);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Pointer press comes before the gesture's Tapped event and before any dismiss of the open
        /// flyout, so the anchor saved here is still set if the flyout was open.
        /// </summary>
        private void BrushOptionsItemPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Set target for popup dismiss reaction
            this.prevPopupPlacementTarget = this.popupPlacementTarget;
        }

        /// <summary>
        /// Options are enabled when the tools bridge shows either the preserve-transparency or the
        /// contiguous setting.
        /// </summary>
        private void UpdateVisiblityAndEnabling()
        {
            var shouldBeEnabled = this.bridgeContainer.ToolsBridge(bridge => bridge.ShouldDisplayPreserveTransparency() || bridge.ShouldDisplayContiguous());
            this.FillOption.SetOptionsEnabled(shouldBeEnabled);

            this.FillOption.ShowSelectionButtons(this.isWandMode);
            // The selected layer type is checked first, and mask editing is only asked about for
            // layers that are not reference layers.
            var visible = this.bridgeContainer.LayersBridge(bridge =>
            {
                var isReferenceLayer = bridge.SelectedLayer.Type == LayerType.referenceLayer;
                if (!isReferenceLayer)
                {
                    isReferenceLayer = bridge.IsMaskEditingEnabled();
                }

                return isReferenceLayer;
            });

            // The margin button is always shown; only its enabled state follows the layer check
            // above.
            this.FillOption.ShowFillColorMarginButton(show: true, enabled: visible);
        }

        /// <summary>
        /// Turns drag, long-press and tap gestures on the margin button into slider, keypad or
        /// flyout actions.
        /// </summary>
        private void BFillColorMarginPanGestureHandler(object? sender, GestureEvent gestureEvent, Windows.Foundation.Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                    {
                        this.bridgeContainer.DocBridge(doc =>
                        {
                            // Passes this pointer id to the document bridge before the drag so
                            // later haptic feedback uses it.
                            doc.SetHapticPenId(pointerId);
                        });

                        this.lastPosition = position;
                        // Sends true here and false when the pan completes, bracketing the drag
                        // for the ENABLE_DISABLE_UI_ELEMENTS listeners.
                        ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
                    }

                    break;

                case GestureEvent.PanUpdated:
                    {
                        // The first update of a drag only opens the flyout; later updates move the
                        // value once popupSliderVisible is true.
                        if (!this.popupSliderVisible)
                        {
                            // Dismiss the numeric popup if its visible
                            if (this.numericKeypadPopupPlacementTarget == this.FillOption.GetFillColorMarginButtonContainer())
                            {
                                // A keypad anchored to this button closes before the flyout opens,
                                // so only one popup is on the button at a time.
                                this.numericKeypadContainer!.NumericKeypadPopupDismissedEvent -= this.OnNumericKeypadPopupDismissed;
                                this.numericKeypadContainer!.HideNumericKeypad();
                                this.numericKeypadContainer = null;
                                this.numericKeypadPopupPlacementTarget = null;
                            }

                            this.ShowFillColorMarginWidgetFlyout();
                        }
                        else
                        {
                            // Screen Y grows downward, so the sign is flipped to make an upward
                            // drag raise the value: last Y 100 and new Y 90 gives -10, then +10.
                            var delta = position.Y - this.lastPosition.Y;
                            this.lastPosition = position;
                            delta = delta * -1;
                            this.popup?.UpdateWidgetValueOffset(delta);
                        }
                    }

                    break;

                case GestureEvent.PanCompeted:
                    {
                        if (this.popupSliderVisible)
                        {
                            // Ending the drag closes the flyout, and its dismissed event then
                            // calls EndFill.
                            this.popup?.HidePopup();
                        }

                        ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
                    }

                    break;
                case GestureEvent.Holding:
                    {
                        // Open numeric keypad on long press
                        if (this.numericKeypadPopupPlacementTarget != this.FillOption.GetFillColorMarginButtonContainer())
                        {
                            this.ShowFillColorMarginNumericKeypad();
                        }
                    }

                    break;
                case GestureEvent.Tapped:
                    {
                        // Opens the flyout only if it was not open at pointer press, so tapping an
                        // open flyout's button closes it and does not open it again, and only if
                        // no keypad is open.
                        if (this.prevPopupPlacementTarget != this.FillOption.GetFillColorMarginButtonContainer() && this.numericKeypadPopupPlacementTarget != this.FillOption.GetFillColorMarginButtonContainer())
                        {
                            this.ShowFillColorMarginWidgetFlyout();
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Clears both keypad fields so the next long press can open a new keypad.
        /// </summary>
        private void OnNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            this.numericKeypadContainer = null;
            this.numericKeypadPopupPlacementTarget = null;
        }

        private void DismissCancellableSpinnerDialog()
        {
            if (this.cancellableSpinnerDialog != null)
            {
                this.cancellableSpinnerDialog.Hide();
                this.cancellableSpinnerDialog = null;
            }
        }

        /// <summary>
        /// Asks the running fill to cancel, detaches its finished handler so no late callback runs,
        /// then removes the dialog and spinner.
        /// </summary>
        private void CancelFillOperation()
        {
            if (this.asyncProgressBridge != null)
            {
                this.asyncProgressBridge.CancelProgress(true);
                this.asyncProgressBridge.FinishedEvent -= this.FillTaskFinishedHandler;
                this.asyncProgressBridge = null;
            }

            this.DismissCancellableSpinnerDialog();
            this.HideSpinner();
        }

        /// <summary>
        /// Creates the dialog only once per operation, with the localized label and the cancel
        /// callback; it appears only if the work is still running after the 2.0 delay.
        /// </summary>
        private void ShowCancellableSpinnerDialog(string dialog, ProgressIndicatorCancelHandler progressSpinnerCancelEvent)
        {
            if (this.cancellableSpinnerDialog == null)
            {
                this.cancellableSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                LocalizationUtils.GetLocalizedString(dialog),
                progressSpinnerCancelEvent);

                this.cancellableSpinnerDialog.ShowDialogAfterDelay(2.0);
            }
        }

        /// <summary>
        /// A spinner that already exists is kept, so repeated calls do not stack spinners.
        /// </summary>
        private void ShowSpinner(float delayInSeconds)
        {
            if (this.spinner != null)
            {
                return;
            }

            this.spinner = new Spinner();
            this.spinner.ShowWithDelay(delayInSeconds);
        }

        private void HideSpinner()
        {
            if (this.spinner == null)
            {
                return;
            }

            this.spinner.Dismiss();
            this.spinner = null;
        }

        /// <summary>
        /// Runs when the fill finishes or fails; the progress UI goes away in either case.
        /// </summary>
        private void FillTaskFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            this.DismissCancellableSpinnerDialog();
            this.HideSpinner();

            // Only errors in the fill domain are shown to the user; a null error, no error, or an
            // error from another domain is not shown.
            if ((error != null) && !error.NoError() && error.Domain.Equals(ErrorBridge.FillErrorDomain()))
            {
                ErrorPresenter.PresentError(error);
            }

            // Detaches and drops the bridge so a later ContinueFill starts from a clean state.
            if (this.asyncProgressBridge != null)
            {
                this.asyncProgressBridge.FinishedEvent -= this.FillTaskFinishedHandler;
                this.asyncProgressBridge = null;
            }

            // Color Margin Changed Event
            ColorEventsBridge.reportColorMarginChanged(this.fillColorMargin);
        }

        /// <summary>
        /// Each call replaces any running fill: the old one is cancelled before a new progress
        /// bridge is created and subscribed.
        /// </summary>
        private void ContinueFill(float fillColorMargin)
        {
            this.CancelFillOperation();
            this.asyncProgressBridge = new AsyncProgressBridge(true);
            this.asyncProgressBridge.FinishedEvent += this.FillTaskFinishedHandler;

            // The cancel callback holds the control only weakly, so the dialog it is handed to
            // does not keep the control alive.
            var weakContainer = new WeakReference<FillOptionContainer>(this);
            ProgressIndicatorCancelHandler progressSpinnerCancelEvent = () =>
            {
                if (weakContainer.TryGetTarget(out var container))
                {
                    container.CancelFillOperation();
                }
            };

            if (this.isWandMode)
            {
                this.ShowCancellableSpinnerDialog("GEM_REGION_SELECT_ACTIVITY_CANCEL_VIEW_LABEL", progressSpinnerCancelEvent);
            }
            else
            {
                this.ShowCancellableSpinnerDialog("GEM_REGION_FILL_ACTIVITY_CANCEL_VIEW_LABEL", progressSpinnerCancelEvent);
            }

            // The spinner comes after a 1.0 delay, sooner than the cancel dialog's 2.0.
            float delay = 1.0f;
            this.ShowSpinner(delay);

            // The margin is set on the document first, then the fill continues with the same value
            // and the new progress bridge, in that order.
            this.bridgeContainer.DocBridge(bridge =>
            {
                FillCommandsBridge.setColorMargin(bridge, this.isWandMode, fillColorMargin);
            });

            this.bridgeContainer.DocBridge(bridge =>
            {
                FillCommandsBridge.continueFill(bridge, this.asyncProgressBridge, fillColorMargin);
            });
        }

        /// <summary>
        /// Called when the slider flyout closes, ending the fill session begun by the slider
        /// changes.
        /// </summary>
        private void EndFill()
        {
            this.bridgeContainer.DocBridge(bridge =>
            {
                FillCommandsBridge.endFill(bridge);
            });
        }

        /// <summary>
        /// Haptic feedback marks the two ends of the 0 to 255 range; values in between give none.
        /// </summary>
        private void OnPopupValueChanged(BrushPropertyWidgetPopup sender, double value)
        {
            HapticFeedback feedback = HapticFeedback.None;
            if (value == 0)
            {
                feedback = ToolsBridge.GetFeedback(SetStatus.Minimum);
            }

            if (value == 255)
            {
                feedback = ToolsBridge.GetFeedback(SetStatus.Maximum);
            }

            if (feedback != HapticFeedback.None)
            {
                this.bridgeContainer.DocBridge(bridge =>
                {
                    bridge.ProvideHapticFeedback(feedback, 1);
                });
            }

            // Math.Round rounds halves to even, so 127.6 becomes 128, 127.5 becomes 128 and 126.5
            // becomes 126.
            value = Math.Round(value);

            // Don't do anything if value hasn't changed
            if (value == this.fillColorMargin)
            {
                return;
            }

            this.fillColorMargin = value;
            // Relies on Loaded having created the debouncer; rapid changes collapse into one
            // ContinueFillAsync call after the 0.2 debounce setting.
            this.debounceColorMargin!.Debounce();
        }

        /// <summary>
        /// The debouncer may call back on another thread; in that case the fill is queued to the UI
        /// dispatcher, otherwise it runs at once.
        /// </summary>
        private async void ContinueFillAsync()
        {
            if (DispatcherQueueUtil.GetUIThreadID() != Thread.CurrentThread.ManagedThreadId)
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                {
                    // Reads the field when the queued work runs, so it uses the latest stored
                    // value, not the one at the time of the debounce.
                    this.ContinueFill((float)this.fillColorMargin);
                    return true;
                });
            }
            else
            {
                this.ContinueFill((float)this.fillColorMargin);
            }
        }

        /// <summary>
        /// Resets the flyout state so the next drag or tap opens a fresh flyout.
        /// </summary>
        private void OnPopupDismissed(BrushPropertyWidgetPopup sender)
        {
            this.EndFill();
            this.popupPlacementTarget = null;
            this.popupSliderVisible = false;
        }

        private void ShowFillColorMarginWidgetFlyout()
        {
            // With no parent the control is not in the visual tree, so there is no place to show
            // the flyout.
            if (this.Parent is null)
            {
                return;
            }

            // The popup is created once and reused; its handlers are removed in Unloaded.
            if (this.popup == null)
            {
                this.popup = new BrushPropertyWidgetPopup(this.bridgeContainer);
                this.popup.BrushWidgetValueChangedEvent += this.OnPopupValueChanged;
                this.popup.BrushWidgetPopupDismissedEvent += this.OnPopupDismissed;
            }

            // Hides any open instance first so it is shown again from the current anchor and
            // value.
            this.popup.HidePopup();
            this.popupPlacementTarget = this.FillOption.GetFillColorMarginButtonContainer();

            // The slider starts at the tool's current margin from the tools bridge, with the range
            // fixed at 0 to 255.
            this.popup.ShowBrushPropertySliderPopup(
                this,
                this.bridgeContainer.ToolsBridge(bridge => bridge.GetToolOptionFillColorMargin()),
                0,
                255,
                LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_COLOR_MARGIN_LABEL"),
                this.FillOption.GetFillColorMarginTabButton(),
                ToolOptionSliderType.Linear);

            this.popupSliderVisible = true;
            // Logs the button use as a coaching event each time the flyout opens.
            CoachingContextBridge.Instance().RecordUserEvent(CoachingUserEventType.fillColorMarginButtonTapped);
        }

        /// <summary>
        /// Opens a whole-number keypad for 0 to 255, starting from the tool's current margin.
        /// </summary>
        private void ShowFillColorMarginNumericKeypad()
        {
            this.numericKeypadContainer = new NumericKeypadPopup(
                     this.bridgeContainer.ToolsBridge(bridge => bridge.GetToolOptionFillColorMargin()),
                     0,
                     255, false);

            this.numericKeypadContainer.NumericKeypadPopupDismissedEvent += this.OnNumericKeypadPopupDismissed;
            // Each keypad value goes straight to ContinueFill, without the rounding, debounce and
            // stored field used by the slider path.
            this.numericKeypadContainer.NumericKeypadValueChangedEvent += (NumericKeypadPopup sender, double value) =>
            {
                this.ContinueFill((float)value);
            };

            this.numericKeypadPopupPlacementTarget = this.FillOption.GetFillColorMarginButtonContainer();

            // Show numeric keypad using the same configuration applied for showing popup on fill option button.
            (this.popupHorizontalOffset, this.popupHorizontalAlignment, this.panelHorizontalAlignment, this.popupAnimation) =
                ToolsOptionPopupConfiguration.SetPopupConfiguration(this.numericKeypadPopupPlacementTarget, true);
            this.numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(
                this.numericKeypadPopupPlacementTarget,
                this.popupHorizontalAlignment,
                PopupVerticalAlignment.Bottom,
                this.popupHorizontalOffset,
                0,
                NumericKeypadConfiguration.WholeNumbers,
                true,
                this.popupAnimation);
        }

        /// <summary>
        /// Computes the popup placement from the clicked element and asks the view layer, through a
        /// notification, to show the fill control panel there.
        /// </summary>
        private void ShowFillOptionControl(FrameworkElement sender)
        {
            // Show notification popup
            (this.popupHorizontalOffset, this.popupHorizontalAlignment, this.panelHorizontalAlignment, this.popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(sender, true);

            var contextPopupPanel = new FillControlOptionsContainer(this.bridgeContainer);
            var panelProperties = new DockTypePanelProperties(
                new PanelInitialAlignmentProperties(
                    sender,
                    false,
                    this.panelHorizontalAlignment,
                    PanelVerticalAlignment.Bottom,
                    this.popupHorizontalOffset,
                    0,
                    this.popupAnimation),
                PanelType.FillControlPanel,
                contextPopupPanel,
                sender);

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", panelProperties);
        }

        /// <summary>
        /// Gets the UI component which hosts content view.
        /// </summary>
        /// <returns>The element to be added to modal container UI.</returns>
        public FrameworkElement GetViewContent()
        {
            return this;
        }

        /// <summary>
        /// Waits 200 ms on a thread pool timer, then checks on the UI thread whether the document
        /// wants the margin slider and opens it if so.
        /// </summary>
        private void OnEditTypeChanged()
        {
            Windows.System.Threading.ThreadPoolTimer.CreateTimer(async source =>
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                {
                    if (this.bridgeContainer.DocBridge(bridge => FillCommandsBridge.shouldPresentColorMarginSlider(bridge)))
                    {
                        this.ShowFillColorMarginWidgetFlyout();
                    }

                    return true;
                });
            }, new System.TimeSpan(0, 0, 0, 0, 200));
        }

        /// <summary>
        /// This method gets called when the FillColorMarginTabKey is clicked.
        /// </summary>
        /// <param name="sender">Sender of the object.</param>
        /// <param name="e">MouseButton Event Arg.</param>
        public void FillColorMarginTabKey(object sender, RoutedEventArgs e)
        {
            if (!this.popupSliderVisible)
            {
                this.ShowFillColorMarginWidgetFlyout();
            }
        }

        /// <summary>
        /// Click Event for Magic Wand and Bucket Fill. This method gets called when the MagicWand and Bucket Fill is clicked.
        /// </summary>
        /// <param name="type">Type of the selection option.</param>
        public void SelectionOptionHandlerComplete(gemini_ui.SelectionOptionType type)
        {
            var analyticsParams = new AnalyticsViewDataModel(
                     AnalyticsEventType.Click,
                     AnalyticsSubcategoryType.Tools,
                     AnalyticsWorkflowType.SelectionOptionTool)
            {
                UIViewType = AnalyticsUIViewType.OptionBar,
            };

            switch (type)
            {
                case gemini_ui.SelectionOptionType.FreehandSelectTool:
                    this.bridgeContainer.ToolsBridge(bridge => bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.FreehandSelectTool, analyticsParams));
                    break;
                case gemini_ui.SelectionOptionType.BoundingBoxTool:
                    this.bridgeContainer.ToolsBridge(bridge => bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.BoundingBoxTool, analyticsParams));
                    break;
            }
        }

        /// <inheritdoc/>
        public bool isWand()
        {
            return this.isWandMode;
        }
    }
}
