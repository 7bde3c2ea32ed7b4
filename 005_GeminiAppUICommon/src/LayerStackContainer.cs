/*
 * Hosts the layers panel. It shows one StackView for the focused layer group and slides to a new
 * view when focus moves to another group. Layer insert and delete events are queued and applied in
 * one sorted, debounced pass on the dispatcher queue; content changes are reloaded at once.
 * Pointer input from a SwapChainPanel arrives on a dedicated thread, is shifted by yCached and
 * re-dispatched to the active stack view. The stack view asks this control, through its events,
 * for drag rules, coordinates and indices, and reports gestures back here, where they become
 * bridge calls. Loaded wires everything up and Unloaded tears it down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using VirtualKey = Windows.System.VirtualKey;
using Windows.Foundation;
using gemini_ui;
using gemini_ui.layers;
using Point = Windows.Foundation.Point;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public sealed partial class LayerStackContainer : UserControl
    {
        /// <summary>
        /// Every call into the layers, tools, motion, edit-state, document and keyboard-shortcut
        /// bridges goes through this container, as a lambda that receives the bridge.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Raises the selection, insert, delete, content, view-mode, mask-overlay and group-focus
        /// events handled below. It is also handed to each new StackView as its DataSource.
        /// </summary>
        private LayersDataSource _dataSource;
        /// <summary>
        /// Vertical offset subtracted from every raw swap chain pointer position before the
        /// position is transformed to page space. It is recomputed by
        /// AdjustOverlappingPanelTranslateTransform on the UI thread and read by the pointer
        /// handlers on the input thread.
        /// </summary>
        private double yCached;
        /// <summary>
        /// True while LayerTransformHandler has detached the selection, insert, delete, content and
        /// group-focus handlers during a motion transform. It stops the handlers from being
        /// detached or reattached twice.
        /// </summary>
        private bool _updateListenersRemoved;
        /// <summary>
        /// The only StackView that receives pointer input and layer updates. During a group
        /// transition the outgoing view stays in _layerStackPanel until the slide animation
        /// completes and removes it.
        /// </summary>
        private StackView _currentlyActiveStackView;
        /// <summary>
        /// Target group of the most recent transition request. TransitionToStackViewWithIdentifier
        /// returns early when it is asked again for this same identifier.
        /// </summary>
        private string _willTransitionToStackIdentifier;
        /// <summary>
        /// Depth of the group shown before the current transition. Comparing it with the new depth
        /// decides whether the new view is inserted before (index 0) or after (index 1) the
        /// outgoing one.
        /// </summary>
        private int _previousStackIndex;
        /// <summary>
        /// Guid of the group shown by _currentlyActiveStackView. Parent identifiers from insert,
        /// delete and error events are compared with it to decide whether the visible list must
        /// change.
        /// </summary>
        private string _currentlyActiveStackViewIdentifier;
        /// <summary>
        /// Shared with every StackView. It tracks active pointers and the identifiers of the layers
        /// being dragged, which the drag-rule callbacks below read.
        /// </summary>
        private DraggableListViewInteractionManager _interactionManager;

        /// <summary>
        /// Duration passed to AnimateDoubleProperty for the horizontal slide between stack views
        /// and for content-size height changes.
        /// </summary>
        private const double kAnimationDuration = 200;
        /// <summary>
        /// Shorter duration for the height change that runs before a group transition slides.
        /// </summary>
        private const double kHeightChangeDuration = 50;
        /// <summary>
        /// Back button size. It is applied in Loaded and reused in the hover hit test and in the
        /// list-coordinate math.
        /// </summary>
        private const double kBackButtonWidth = 60;
        private const double kBackButtonHeight = 40;
        /// <summary>
        /// Added to the top bar height to give _topYCoordinate.
        /// </summary>
        private const double kLayerStackContainerMargin = 16;

        /// <summary>
        /// Coalesces bursts of insert and delete events into one UpdateAllPendingGuids run, 0.05
        /// after the last Debounce call.
        /// </summary>
        private DebounceDispatcher _updatePendingGuidDebouncer;
        /// <summary>
        /// Pending insert and delete operations. OnLayerInserted and OnLayerDeleted append to it,
        /// and UpdateAllPendingGuids drains it from the front. While it is not empty,
        /// LayerUpdatesRemaining reports true to the stack view.
        /// </summary>
        private List<LayerGuidsAndOperation> _layerGuidsToUpdate;
        /// <summary>
        /// Coalesces repeated requests to center the selected layer into a single
        /// ScrollSelectedLayerToCenterUtil call, 0.2 after the last request.
        /// </summary>
        private DebounceDispatcher _scrollToSelectedLayerDebouncer;
        /// <summary>
        /// References to the latest queued work, kept so that Unloaded can cancel it.
        /// </summary>
        private DispatcherQueueObject _queueObjectGuidUpdation;
        private DispatcherQueueObject _queueObjectDrawingOnHiddenOrLockedLayer;

        /// <summary>
        /// Dedicated-thread dispatcher that owns the core independent input source. The input
        /// source is created and later unregistered by work queued on it, so its pointer events are
        /// raised there and not on the UI thread.
        /// </summary>
        private DispatcherQueueController _inputLoopController;
        private InputPointerSource _coreIndependentInput;
        private DispatcherQueue _coreIndependentInputDispatcherQueue;

        /// <summary>
        /// Started when a dragged item hovers over the back button. When it elapses,
        /// BackButtonShowAnimation stops it and starts _tickTimer.
        /// </summary>
        private DispatcherTimer _backButtonLongHoverTimer;
        /// <summary>
        /// Each tick blinks the back button. After _numberOfTicks blinks, the blink's completion
        /// runs BackButtonClicked.
        /// </summary>
        private DispatcherTimer _tickTimer;
        /// <summary>
        /// True while the content-height animation in StackViewExpectedContentSizeChanged runs.
        /// Scroll requests in that window set _shouldScroll and are replayed when it completes.
        /// </summary>
        private bool _isAnimating;
        private bool _shouldScroll;
        /// <summary>
        /// Set when the slide to a new group begins and cleared when it ends. While it is set,
        /// ShouldProcessInputEvent returns false and UpdateAllPendingGuids re-debounces instead of
        /// applying updates.
        /// </summary>
        private bool _willTransitionToDifferentGroup;
        /// <summary>
        /// True from the start of a group change until its slide finishes, or until the change is
        /// abandoned. Meanwhile ShouldInteractDraggedItemWithListView returns false.
        /// </summary>
        private bool _transitionAnimationInProgress;
        /// <summary>
        /// Set when a pointer click lands on a group that is already selected. The next
        /// LayerSelected call for an already selected layer then opens the actions popup.
        /// </summary>
        private bool _wasLayerAlreadySelected;
        /// <summary>
        /// Blinks shown in the current sequence. It is reset to 0 whenever _tickTimer is stopped.
        /// </summary>
        private int _animationTickCount;

        /// <summary>
        /// Worked timing: blinking starts 0.8 s into an uninterrupted hover and ticks every 0.12 s,
        /// so the fourth blink starts at about 0.8 + 4 × 0.12 = 1.28 s. The back action runs when
        /// that blink's fade completes.
        /// </summary>
        private const double _longHoverTime = 0.8;
        private const double _blinkTime = 0.12;
        private const int _numberOfTicks = 4;
        /// <summary>
        /// Duration of each fade of the back button's opacity from 0 to 1.
        /// </summary>
        private const double _animationTime = 60;

        /// <summary>
        /// Popup alignment and animation, derived from _isLeftToolbar by SetPopupConfigurations.
        /// </summary>
        private PopupHorizontalAlignment _popupAlignment;
        private PopupAnimation _popupAnimation;
        /// <summary>
        /// The layer actions popup while it is shown; its Closed handler clears it. While it is
        /// set, a pointer press turns _shouldOpenMoreLayerPopup off, so no second popup opens until
        /// a drag, swipe, scroll or double tap turns the flag back on.
        /// </summary>
        private GeminiPopup _moreLayerActionsPopup;
        /// <summary>
        /// Spinner shown while layers are ungrouped. It is hidden at the end of
        /// UpdateAllPendingGuids, after the resulting inserts and deletes have been applied.
        /// </summary>
        private AppPopup _popupSpinnerLayer;

        /// <summary>
        /// Notification that ShowUngroupLayerGroupSpinner subscribes to in Loaded.
        /// </summary>
        public const string kUngroupLayerGroupNotification = "UNGROUP_LAYER_GROUP_NOTIFICATION";

        /// <summary>
        /// Maps each child guid of _parentIDForChildIdentifiers to its index, as captured by
        /// StoreCurrentStackViewChildIdentifiers. It orders queued inserts and answers index
        /// queries from the stack view and the thumbnail update.
        /// </summary>
        private Dictionary<string, int> _layerIdentifierAndIndicesDict;
        /// <summary>
        /// Read from the app-level resource dictionary in Loaded.
        /// </summary>
        private double _topBarHeight;
        /// <summary>
        /// _topYCoordinate is the top bar height plus the margin. _topXCoordinate is the page X of
        /// this control, refreshed on pointer press and on pointer enter after a layout change.
        /// </summary>
        private double _topYCoordinate;
        private double _topXCoordinate;
        /// <summary>
        /// The vertical center used to compute yCached. Loaded derives it from the page position;
        /// later size changes derive it from _topYCoordinate.
        /// </summary>
        private double _centerYCoordinate;
        /// <summary>
        /// Maps swap chain points into page coordinates for the stack view. It is refreshed on
        /// pointer press and when _shouldTransformLayerStackContainer is handled on pointer enter.
        /// </summary>
        private GeneralTransform _layerStackContainerTransform;
        /// <summary>
        /// The open motion transform dialog and the dialog hosting it. Both are set to null once
        /// the user chooses or cancels.
        /// </summary>
        private MotionPathTransformDialog _motionPathTransformDialog;
        private Dialog _customDialog;
        /// <summary>
        /// True between the saving-begin and saving-completed notifications.
        /// StackViewExpectedContentSizeChanged ignores size changes while it is set.
        /// </summary>
        private bool _stopFurtherActions;
        /// <summary>
        /// Marks the cached transform and _topXCoordinate as stale after a window root change,
        /// fullscreen or a toolbar-side toggle. The next pointer enter refreshes them.
        /// </summary>
        private bool _shouldTransformLayerStackContainer;
        /// <summary>
        /// Passed to each new StackView. Right-arrow navigation into a group sets it to true.
        /// </summary>
        private bool _shouldSetWindowsFocus;
        /// <summary>
        /// Remembers that a vector stroke edit was seen, so OnEditStateChanged can react when that
        /// edit ends.
        /// </summary>
        private bool _strokeStarted;

        /// <summary>
        /// Raised whenever the user cancels one of the motion transform dialogs.
        /// </summary>
        public event MotionPathTransformDialogCancelledHandler MotionPathTransformDialogCancelledEvent;

        /// <summary>
        /// Back button background bindings to ThemeManager brushes. The selected binding is used
        /// while a dragged item hovers or during a blink, and the normal binding restores it.
        /// </summary>
        private Binding kSelectedStateBinding = new Binding
        {
            Path = new PropertyPath("SpectrumGray300Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        private Binding kNormalStateBinding = new Binding
        {
            Path = new PropertyPath("SpectrumGray300Opacity0Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        /// <summary>
        /// Allows a click on an already selected layer to open the actions popup. A press while the
        /// popup is open turns it off; a drag, swipe, scroll, double tap or keyboard group entry
        /// turns it back on.
        /// </summary>
        private bool _shouldOpenMoreLayerPopup = true;
        /// <summary>
        /// Starting toolbar side. ToggleDisplayConfiguration flips it.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();
        /// <summary>
        /// The group whose children are currently in _layerIdentifierAndIndicesDict.
        /// LayerIndexInParentGroupIdentifier returns -1 for any other group.
        /// </summary>
        private string _parentIDForChildIdentifiers = "";

        public LayerStackContainer(
    BridgeContainer bridgeContainer,
    LayersDataSource layersDataSource)
        {
            // The constructor only builds objects that do not need the visual tree. Event
            // subscriptions and the first stack view are created in Loaded.
            this.InitializeComponent();

            AutomationProperties.SetName(_multiselectClose, LocalizationUtils.GetLocalizedString("GEM_MULTI_SELECT_CLOSE_BUTTON_AUTOMATION_NAME_LABEL"));

            // The swap chain and the stack panel each get a TranslateTransform, and later code
            // casts RenderTransform back to that type to set X.
            _overlappingSwapchain.RenderTransform = new TranslateTransform();

            _bridgeContainer = bridgeContainer;

            _interactionManager = new DraggableListViewInteractionManager(_bridgeContainer);

            _dataSource = layersDataSource;

            _layerStackPanel.RenderTransform = new TranslateTransform();

            // Both debouncers are also recreated in Loaded with ??=, because Unloaded cancels them
            // and sets them to null. A control that is loaded again then gets working debouncers.
            _updatePendingGuidDebouncer = new DebounceDispatcher(0.05, UpdateAllPendingGuids);

            _layerGuidsToUpdate = new List<LayerGuidsAndOperation>();
            _scrollToSelectedLayerDebouncer = new DebounceDispatcher(0.2, ScrollSelectedLayerToCenterUtil);

            _layerIdentifierAndIndicesDict = new Dictionary<string, int>();

            // Runs on every load. It subscribes to bridge, data-source, size and notification
            // events, builds the first stack view, creates the timers and computes the geometry
            // behind yCached.
            Loaded += (sender, e) =>
            {
                _updatePendingGuidDebouncer ??= new DebounceDispatcher(0.05, UpdateAllPendingGuids);
                _scrollToSelectedLayerDebouncer ??= new DebounceDispatcher(0.2, ScrollSelectedLayerToCenterUtil);
                // Brings the multi-select panel and its count in line with the bridge state,
                // because change events from before this subscription are not replayed.
                _bridgeContainer.LayersBridge(bridge =>
                {
                    _multiSelectPanel.Visibility = bridge.LayersViewMode() == LayersViewMode.MultiSelect ? Visibility.Visible : Visibility.Collapsed;

                    _multiSelectCountText.Text = bridge.LayerSelection.Size.ToString();
                });

                // Store the length of the back button length first
                _backButton.Width = kBackButtonWidth;
                _backButton.Height = kBackButtonHeight;

                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.ToolChangedEvent += LayerTransformHandler;
                });

                _bridgeContainer.KeyboardShortcutBridge((bridge) =>
                {
                    bridge.CopyEvent += CopyFromKeyboardShortcut;
                    bridge.PasteEvent += PasteFromKeyboardShortcut;
                    bridge.CutEvent += CutFromKeyboardShortcut;
                    bridge.TransformModeEvent += TransformModeFromKeyboardShortcut;
                });

                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.MotionPathGestureChanged += OnMotionPathGestureChanged;
                });

                _bridgeContainer.EditStateBridge(bridge =>
                {
                    bridge.EditInProgressChangeEvent += OnEditStateChanged;
                });


                _dataSource.OnLayerSelectionChangedEvent += OnLayerSelectionChanged;
                _dataSource.OnLayersViewModeChangedEvent += OnLayersViewModeChangedHandler;
                _dataSource.OnLayerInsertedEvent += OnLayerInserted;
                _dataSource.OnLayerDeletedEvent += OnLayerDeleted;
                _dataSource.OnLayerContentOrMetadataChangedEvent += OnLayerContentOrMetadataChangedHandler;
                _dataSource.UpdateShowMaskOverlayEvent += OnUpdateShowMaskOverlayHandler;
                _dataSource.OnGroupGotFocusEvent += OnGroupGotFocus;

                SizeChanged += LayerStackContainerSizeChanged;
                _overlappingSwapchain.SizeChanged += OverlappingSwapchainSizeChanged;

                _interactionManager.InteractionManagerActiveStackViewEvent += ActiveStackViewIdentifier;

                // AddLayerStackViews sets _currentlyActiveStackView, so it has to run before its
                // MaxHeight is copied to the panel.
                AddLayerStackViews();
                _layerStackPanel.MaxHeight = _currentlyActiveStackView.MaxHeight;

                _backButtonLongHoverTimer = new DispatcherTimer();
                _backButtonLongHoverTimer.Tick += BackButtonLongHoverTmerTick;
                _backButtonLongHoverTimer.Interval = TimeSpan.FromSeconds(_longHoverTime);

                _tickTimer = new DispatcherTimer();
                _tickTimer.Tick += TickTimerTick;
                _tickTimer.Interval = TimeSpan.FromSeconds(_blinkTime);

                SetPopupConfigurations();

                ViewNotifications.Subscribe(kUngroupLayerGroupNotification, ShowUngroupLayerGroupSpinner);
                ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
                ViewNotifications.Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableActions);
                ViewNotifications.Subscribe("PRESENT_ERROR_NOTIFICATION", OnPresentErrorNotification);
                ViewNotifications.Subscribe("FULLSCREEN_MODE_NOTIFICATION", EnterFullscreen);

                // Geometry: _topYCoordinate = TopBarHeight + 16, for example 48 + 16 = 64.
                // _centerYCoordinate = this control's page Y plus half its height, for example 100
                // + 600 / 2 = 400.
                _layerStackContainerTransform = XamlUtils.TransformToVisualWRTPage(this);
                Point point = _layerStackContainerTransform.TransformPoint(new Point());

                Uri uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml");
                ResourceDictionary resourceDictionary = new ResourceDictionary();
                Application.LoadComponent(resourceDictionary, uri);

                _topBarHeight = (double)resourceDictionary["TopBarHeight"];

                _topYCoordinate = _topBarHeight + kLayerStackContainerMargin;

                _centerYCoordinate = point.Y + ActualHeight / 2;

                // The input thread starts only after the geometry is known. The call that follows
                // then sets yCached from it: with the numbers above and a 600-high swap chain, 64
                // − 400 + 300 = −36.
                SetupSwapchain();

                AdjustOverlappingPanelTranslateTransform(_overlappingSwapchain.ActualHeight);

                this.XamlRoot.Changed += XamlRootSizeChanged;

                _backButton.PreviewKeyDown += BackButtonPreviewKeyDown;
            };

            // Mirrors Loaded. It detaches every subscription and stack view handler, cancels
            // queued work and disposes the debouncers. The input handlers are detached by work
            // queued on the input thread.
            this.Unloaded += (sender, e) =>
            {
                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.ToolChangedEvent -= LayerTransformHandler;
                });

                _bridgeContainer.KeyboardShortcutBridge((bridge) =>
                {
                    bridge.CopyEvent -= CopyFromKeyboardShortcut;
                    bridge.PasteEvent -= PasteFromKeyboardShortcut;
                    bridge.CutEvent -= CutFromKeyboardShortcut;
                    bridge.TransformModeEvent -= TransformModeFromKeyboardShortcut;
                });

                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.MotionPathGestureChanged -= OnMotionPathGestureChanged;
                });

                _bridgeContainer.EditStateBridge(bridge =>
                {
                    bridge.EditInProgressChangeEvent -= OnEditStateChanged;
                });

                _dataSource.OnLayerSelectionChangedEvent -= OnLayerSelectionChanged;
                _dataSource.OnLayersViewModeChangedEvent -= OnLayersViewModeChangedHandler;
                _dataSource.OnLayerInsertedEvent -= OnLayerInserted;
                _dataSource.OnLayerDeletedEvent -= OnLayerDeleted;
                _dataSource.OnLayerContentOrMetadataChangedEvent -= OnLayerContentOrMetadataChangedHandler;
                _dataSource.UpdateShowMaskOverlayEvent -= OnUpdateShowMaskOverlayHandler;
                _dataSource.OnGroupGotFocusEvent -= OnGroupGotFocus;

                _overlappingSwapchain.SizeChanged -= OverlappingSwapchainSizeChanged;
                SizeChanged -= LayerStackContainerSizeChanged;

                _interactionManager.InteractionManagerActiveStackViewEvent -= ActiveStackViewIdentifier;

                // Only the active view still has handlers attached; an outgoing view is detached
                // when a transition completes.
                RemoveEventsOnStackViewsAvailable();

                // The queue objects and debouncers are set to null after cancelling, so the ??= in
                // Loaded can create new debouncers on the next load.
                _queueObjectGuidUpdation?.SetCancelled();
                _queueObjectDrawingOnHiddenOrLockedLayer?.SetCancelled();

                _queueObjectGuidUpdation = null;
                _queueObjectDrawingOnHiddenOrLockedLayer = null;

                _updatePendingGuidDebouncer?.CancelAndRemove();
                _scrollToSelectedLayerDebouncer?.CancelAndRemove();

                _updatePendingGuidDebouncer = null;
                _scrollToSelectedLayerDebouncer = null;

                _backButtonLongHoverTimer.Tick -= BackButtonLongHoverTmerTick;
                _tickTimer.Tick -= TickTimerTick;

                this.XamlRoot.Changed -= XamlRootSizeChanged;

                ViewNotifications.UnSubscribe(kUngroupLayerGroupNotification, ShowUngroupLayerGroupSpinner);

                ViewNotifications.UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
                ViewNotifications.UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableActions);
                ViewNotifications.UnSubscribe("PRESENT_ERROR_NOTIFICATION", OnPresentErrorNotification);
                ViewNotifications.UnSubscribe("FULLSCREEN_MODE_NOTIFICATION", EnterFullscreen);

                // Detaching has to be queued on the input thread, because the handlers were
                // attached there.
                UnregisterSwapChainAndCoreGestureListeners();

                _backButton.PreviewKeyDown -= BackButtonPreviewKeyDown;

                _multiSelectCloseButton.Click -= MultiSelectCloseTapped;
                _multiSelectCloseButtonTooltip.Opened -= MultiSelectCloseButtonTooltipOpened;
            };
        }

        /// <summary>
        /// Only marks the geometry as stale. OnSwapChainPointerEntered recomputes the transform on
        /// the next pointer enter.
        /// </summary>
        private void XamlRootSizeChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _shouldTransformLayerStackContainer = true;
        }

        private void EnterFullscreen()
        {
            _shouldTransformLayerStackContainer = true;
        }

        /// <summary>
        /// The timer passes itself as sender, so BlinkBackButton can ignore a tick from a timer
        /// that is no longer enabled.
        /// </summary>
        private void TickTimerTick(object sender, object e)
        {
            BlinkBackButton(sender as DispatcherTimer);
        }

        private void BackButtonLongHoverTmerTick(object sender, object e)
        {
            BackButtonShowAnimation(sender as DispatcherTimer);
        }

        /// <summary>
        /// Ungrouping runs inside the spinner's operation delegate, which also builds the analytics
        /// data. The spinner is not hidden here: UpdateAllPendingGuids hides it through the
        /// _popupSpinnerLayer reference after applying the resulting layer changes.
        /// </summary>
        private void ShowUngroupLayerGroupSpinner()
        {
            Windows.UI.Core.DispatchedHandler funcToExecute = () =>
            {
                AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

                _bridgeContainer.LayersBridge((bridge) =>
                {
                    bridge.UngroupLayers(analyticsViewData);
                });
            };

            _popupSpinnerLayer = PopupSpinner.ShowSpinnerForOperation(LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNGROUPING_LAYERS"),
                1, funcToExecute, null);
        }

        /// <summary>
        /// Creates a dedicated-thread dispatcher and queues the creation of a core independent
        /// input source for mouse, touch and pen on that thread. Pointer events from the swap chain
        /// are raised there, and each handler below copies the point data and re-enqueues the work
        /// through a DispatcherQueueObject.
        /// </summary>
        private void SetupSwapchain()
        {
            _inputLoopController = DispatcherQueueController.CreateOnDedicatedThread();
            _coreIndependentInputDispatcherQueue = _inputLoopController.DispatcherQueue;

            _coreIndependentInputDispatcherQueue.TryEnqueue(() =>
            {
                // Create an independent pointer input source for the SwapChainPanel.
                _coreIndependentInput = _overlappingSwapchain.CreateCoreIndependentInputSource(
                    InputPointerSourceDeviceKinds.Mouse |
                    InputPointerSourceDeviceKinds.Touch |
                    InputPointerSourceDeviceKinds.Pen
                );

                RegisterCoreGestureListners();
            });
        }

        /// <summary>
        /// The null check covers the case where the input source was not created. Each Pointer*
        /// handler here must also be detached in UnregisterSwapChainAndCoreGestureListeners.
        /// </summary>
        private void RegisterCoreGestureListners()
        {
            if (_coreIndependentInput != null)
            {
                _coreIndependentInput.PointerEntered += OnSwapChainPointerEntered;
                _coreIndependentInput.PointerExited += OnSwapChainPointerExited;

                _coreIndependentInput.PointerPressed += OnCorePointerPressed;
                _coreIndependentInput.PointerMoved += OnCorePointerMoved;
                _coreIndependentInput.PointerReleased += OnCorePointerReleased;

                _coreIndependentInput.PointerCaptureLost += OnCorePointerCaptureLost;
            }
        }

        /// <summary>
        /// Does nothing when SetupSwapchain never ran. Otherwise the detach runs asynchronously on
        /// the input thread, after Unloaded has returned.
        /// </summary>
        private void UnregisterSwapChainAndCoreGestureListeners()
        {
            if (_coreIndependentInputDispatcherQueue != null)
            {
                _coreIndependentInputDispatcherQueue.TryEnqueue(() =>
                {
                    if (_coreIndependentInput != null)
                    {
                        _coreIndependentInput.PointerEntered -= OnSwapChainPointerEntered;
                        _coreIndependentInput.PointerExited -= OnSwapChainPointerExited;

                        _coreIndependentInput.PointerPressed -= OnCorePointerPressed;
                        _coreIndependentInput.PointerMoved -= OnCorePointerMoved;
                        _coreIndependentInput.PointerReleased -= OnCorePointerReleased;

                        _coreIndependentInput.PointerCaptureLost -= OnCorePointerCaptureLost;
                    }
                });
            }
        }

        /// <summary>
        /// Runs when document saving begins. It stops the active view from processing actions and
        /// cancels both debouncers. Every pointer the interaction manager still tracks is then
        /// ended as if capture were lost. Queued insert and delete operations stay in
        /// _layerGuidsToUpdate until the next debounced run.
        /// </summary>
        private void StopPendingActions()
        {
            _stopFurtherActions = true;
            _currentlyActiveStackView.ShouldProcessFurtherActions = false;
            _updatePendingGuidDebouncer?.Cancel();
            _scrollToSelectedLayerDebouncer?.Cancel();

            foreach (uint pointerId in _interactionManager.GetActivePointersList().Keys)
            {
                _currentlyActiveStackView.HandlePointerPressedPointerCaptureLost(_overlappingSwapchain, pointerId);
            }
        }


        /// <summary>
        /// Re-enables processing after saving. It does not restart the debouncers, so queued
        /// operations wait for the next insert or delete event, or for the end of a stroke.
        /// </summary>
        private void EnableActions()
        {
            _stopFurtherActions = false;
            _currentlyActiveStackView.ShouldProcessFurtherActions = true;
        }

        /// <summary>
        /// A vector stroke sets _strokeStarted. When the edit type returns to None after a stroke
        /// and a motion is playing, pending inserts and deletes are applied at once instead of
        /// waiting for the debouncer. Other edit types leave the flag unchanged.
        /// </summary>
        private void OnEditStateChanged()
        {
            EditType editType = _bridgeContainer.EditStateBridge((bridge) => bridge.EditTypeInProgress());

            if (editType == EditType.VectorStroke)
            {
                this._strokeStarted = true;
            }
            else if (this._strokeStarted && editType == EditType.None)
            {
                this._strokeStarted = false;

                var anyMotionPlaying = _bridgeContainer.MotionBridge((bridge) =>
                {
                    return bridge.IsAnyMotionPlaying();
                });

                if (anyMotionPlaying)
                {
                    UpdateAllPendingGuids();
                }
            }
        }

        /// <summary>
        /// Reloads layers that have masks with the new overlay setting before the property is
        /// stored on the view.
        /// </summary>
        private void OnUpdateShowMaskOverlayHandler(
            ILayersDataSource sender,
            bool value)
        {
            _currentlyActiveStackView.ReloadAllLayersWithLayerMask(value);
            _currentlyActiveStackView.ShowMaskOverlay = value;
        }

        /// <summary>
        /// Replaces the queue reference, so Unloaded cancels the latest run, and queues the drain
        /// at normal priority. The drain runs only while the layers session is valid. It snapshots
        /// the active group's child indices, sorts the queue and applies one entry at a time. At
        /// the end it reloads the layer status, hides the ungroup spinner and tells the view that
        /// updates are complete.
        /// </summary>
        private void UpdateAllPendingGuids()
        {
            _queueObjectGuidUpdation = new DispatcherQueueObject();
            FuncToExecute funcToExecute = () =>
            {
                if (_bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid()))
                {
                    StoreCurrentStackViewChildIdentifiers();

                    // Worked sort: [Insert B (index 3), Delete X, Insert A (index 1)] becomes
                    // [Delete X, Insert A, Insert B]. An insert into another group gets index −1
                    // and sorts ahead of the other inserts. Deletes compare equal to each other,
                    // and List.Sort is not stable, so their relative order is not preserved.
                    _layerGuidsToUpdate.Sort((a, b) =>
                    {
                        // Sort in the order:
                        // {Delete LayerGuid1, Delete LayerGuid2..., Insert LayerGuid1, Insert LayerGuid2,...}
                        if (a.Operation == LayerOperation.Delete && b.Operation != LayerOperation.Delete)
                        {
                            return -1;
                        }
                        else if (b.Operation == LayerOperation.Delete && a.Operation != LayerOperation.Delete)
                        {
                            return 1;
                        }
                        else if (a.Operation == LayerOperation.Delete && b.Operation == LayerOperation.Delete)
                        {
                            return 0;
                        }

                        int aIndex = LayerIndexInParentGroupIdentifier(a.ParentIdentifier, a.LayerIdentifier);
                        int bIndex = LayerIndexInParentGroupIdentifier(b.ParentIdentifier, b.LayerIdentifier);
                        if (aIndex < bIndex)
                        {
                            return -1;
                        }
                        else if (bIndex < aIndex)
                        {
                            return 1;
                        }
                        return 0;
                    });

                    while (_layerGuidsToUpdate.Count > 0)
                    {
                        // A transition that starts mid-drain stops the loop and re-debounces.
                        // Remaining entries stay queued, and the status reload and spinner hiding
                        // wait for a later run.
                        if (_willTransitionToDifferentGroup)
                        {
                            _updatePendingGuidDebouncer?.Debounce();
                            return true;
                        }

                        // If the active group has changed since the snapshot, the indices are
                        // rebuilt so that later inserts are handled against the group now shown.
                        if (!_parentIDForChildIdentifiers.Equals(_currentlyActiveStackViewIdentifier))
                        {
                            StoreCurrentStackViewChildIdentifiers();
                        }

                        // Each entry is handled and only then removed from the front, so a queue
                        // that is not empty still counts as remaining work during the call.
                        LayerGuidsAndOperation layerIdentifier = _layerGuidsToUpdate[0];
                        switch (layerIdentifier.Operation)
                        {
                            case LayerOperation.Insert:
                                OnLayerInsertedUtil(layerIdentifier.ParentIdentifier, layerIdentifier.LayerIdentifier);
                                break;
                            case LayerOperation.Delete:
                                OnLayerDeletedUtil(layerIdentifier.ParentIdentifier, layerIdentifier.LayerIdentifier);
                                break;
                            default:
                                break;
                        }
                        _layerGuidsToUpdate.RemoveAt(0);
                    }

                    _currentlyActiveStackView.ReloadAllLayerStatus();

                    PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _popupSpinnerLayer);

                    _currentlyActiveStackView.LayerUpdatesCompleted();
                }

                return true;
            };

            _queueObjectGuidUpdation.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
        }

        /// <summary>
        /// Clears the index map and refills it with the children of the active group, for example
        /// [a, b, c] gives a→0, b→1, c→2. If the active group cannot be found, is not a group, or
        /// returns no children, the map stays empty and _parentIDForChildIdentifiers keeps its
        /// previous value. Every lookup then returns −1.
        /// </summary>
        private void StoreCurrentStackViewChildIdentifiers()
        {
            _layerIdentifierAndIndicesDict.Clear();

            LayerBridge currentStackViewLayer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(_currentlyActiveStackViewIdentifier);
            });

            if (currentStackViewLayer != null && currentStackViewLayer.Type == LayerType.group)
            {
                string[] childIdentifiers = _bridgeContainer.LayersBridge((bridge) =>
                {
                    return bridge.ChildIdentifiersInParent(currentStackViewLayer);
                });

                if (childIdentifiers != null)
                {
                    _parentIDForChildIdentifiers = _currentlyActiveStackViewIdentifier;

                    for (int i = 0; i < childIdentifiers.Length; i++)
                    {
                        _layerIdentifierAndIndicesDict[childIdentifiers[i]] = i;
                    }
                }
            }
        }

        /// <summary>
        /// Slides between the two views held during a transition and does nothing unless both are
        /// present. A new view at index 0 animates the panel's X from −80 to 0; a new view at index
        /// 1 animates from 0 to −80.
        /// </summary>
        private void TranslateToCurrentStackView()
        {
            if (_layerStackPanel.Children.Count < 2)
            {
                return;
            }

            int index = _layerStackPanel.Children.IndexOf(_currentlyActiveStackView);

            int previousIndex;
            double fromValue;
            double toValue;

            if (index == 0)
            {
                previousIndex = 1;
                fromValue = -80;
                toValue = 0;
            }
            else
            {
                previousIndex = 0;
                fromValue = 0;
                toValue = -80;
            }

            StackView previouslyActiveStackView = (StackView)_layerStackPanel.Children[previousIndex];

            Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_layerStackPanel.RenderTransform,
                "(X)", fromValue, toValue, kAnimationDuration);

            // When the slide ends, the outgoing view's pinned MinHeight is released and the view
            // is removed. X is reset to 0 for the single remaining view, data loading starts, and
            // both transition flags are cleared.
            storyboard.Completed += (object s, object e) =>
            {
                previouslyActiveStackView.MinHeight = 0;
                _layerStackPanel.Children.Remove(previouslyActiveStackView);
                (_layerStackPanel.RenderTransform as TranslateTransform).X = 0;
                _currentlyActiveStackView.StartLoadingDataForListItems();

                _willTransitionToDifferentGroup = false;
                _transitionAnimationInProgress = false;
            };

            storyboard.Begin();
        }

        /// <summary>
        /// Content changes are applied at once, one identifier at a time; they are not queued like
        /// inserts and deletes.
        /// </summary>
        private void UpdateContentOfPendingGuids(List<string> guidsToUpdate)
        {
            foreach (string guid in guidsToUpdate)
            {
                OnLayerContentChangedUtil(guid);
            }
        }

        /// <summary>
        /// Builds the first view for the bridge's current group. With animation available and a
        /// motion group focused, the view uses that group's parent instead. The group's depth sets
        /// the back button and dots. _previousStackIndex starts at the depth computed from the
        /// selected layer, for comparison in the next transition.
        /// </summary>
        private void AddLayerStackViews()
        {
            LayerBridge currentLayerGroup = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.CurrentLayerGroup;
            });

            if (FeatureAvailabilityBridge.Animation() && _bridgeContainer.MotionBridge(bridge => bridge.IsMotionGroup(currentLayerGroup.Guid)))
            {
                currentLayerGroup = currentLayerGroup.ParentLayer;
            }

            if (currentLayerGroup != null)
            {
                _currentlyActiveStackViewIdentifier = currentLayerGroup.Guid;

                _currentlyActiveStackView = AddLayerStackViewWithIdentifier(_currentlyActiveStackViewIdentifier, 0);
                _currentlyActiveStackView.UpdateListForInteraction(true);
                _currentlyActiveStackView.StartLoadingDataForListItems();
                ShowOrHideBackButtonAndDotsStack(GetStackViewIndexForIdentifier(_currentlyActiveStackViewIdentifier));

                string selectedLayerIdentifier = _bridgeContainer.LayersBridge((bridge) =>
                {
                    return bridge.SelectedLayer.Guid;
                });

                _previousStackIndex = GetStackViewIndexofLayerWithIdentifier(selectedLayerIdentifier);

                (_layerStackPanel.RenderTransform as TranslateTransform).X = 0;

                _layerStackPanel.MaxHeight = _currentlyActiveStackView.MaxHeight;
            }
        }

        /// <summary>
        /// Leaves one level. The current group becomes the selection and its parent becomes the
        /// focused group. If that parent is a motion group, both steps move one level further up:
        /// the motion group is selected and its own parent is focused.
        /// </summary>
        private void BackButtonClicked(object sender, RoutedEventArgs e)
        {
            //This is done to remove mouse pointer's hittest focus on back button.
            _backButton.IsHitTestVisible = false;
            _backButton.IsHitTestVisible = true;

            AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();


            _bridgeContainer.LayersBridge((bridge) =>
            {
                LayerBridge parentGroup = bridge.CurrentLayerGroup.ParentLayer;

                if (parentGroup != null && _bridgeContainer.MotionBridge(motionBridge => motionBridge.IsMotionGroup(parentGroup.Guid)))
                {
                    bridge.SelectLayer(parentGroup, ErrorPresenter.PresentError, analyticsViewData);
                    bridge.SetFocusedGroup(parentGroup.ParentLayer);
                }
                else
                {
                    bridge.SelectLayer(bridge.CurrentLayerGroup, ErrorPresenter.PresentError, analyticsViewData);
                    //setfocused group should be invoked after select layer is completed since, set focused group fires the focsued group event which is being observed by the fly out layer list. This causes ordering prblems of events.
                    bridge.SetFocusedGroup(parentGroup);
                }
            });
        }

        /// <summary>
        /// Only the active view can still have handlers attached at this point.
        /// </summary>
        private void RemoveEventsOnStackViewsAvailable()
        {
            RemoveEventsOnLayerStackView(_currentlyActiveStackView);
        }

        /// <summary>
        /// Builds a view, inserts it into the panel at index (clamped to the child count) and
        /// attaches its events before ReloadAll, so callbacks raised during the reload reach this
        /// control. A nested group loses 22 plus the back button height: an ActualHeight of 700
        /// allows 700 − 22 − 40 = 638, while the root view gets the full 700.
        /// </summary>
        private StackView AddLayerStackViewWithIdentifier(string stackIdentifier, int index)
        {
            StackView stackView = new StackView(_interactionManager, stackIdentifier, _shouldSetWindowsFocus);
            stackView.ShowMaskOverlay = DevSettingsBridge.showMaskOverlay();
            stackView.RenderTransform = new TranslateTransform();
            stackView.DataSource = _dataSource;

            if (index > _layerStackPanel.Children.Count)
            {
                index = _layerStackPanel.Children.Count;
            }

            _layerStackPanel.Children.Insert(index, stackView);
            stackView.VerticalAlignment = VerticalAlignment.Center;

            AddEventsOnLayerStackView(stackView);

            if (GetStackViewIndexForIdentifier(stackIdentifier) > 0)
            {
                stackView.AllowedMaxHeight = ActualHeight - 22 - kBackButtonHeight;
            }
            else
            {
                stackView.AllowedMaxHeight = ActualHeight;
            }

            stackView.ReloadAll();

            return stackView;
        }

        /// <summary>
        /// Each handler added here must also be removed in RemoveEventsOnLayerStackView. Otherwise
        /// a view removed after a transition would keep calling into this control.
        /// </summary>
        private void AddEventsOnLayerStackView(StackView stackView)
        {
            stackView.MoveDraggedLayersAboveLayerIdentifier += MoveDraggedLayersAboveLayerIdentifier;
            stackView.AddLayerGroupWithIdentifierEvent += AddLayerGroupWithIdentifier;

            stackView.DragBeganOrEndEvent += DragBeginOrEnd;
            stackView.SwipeBeganEvent += SwipeBegan;
            stackView.ScrollBeganEvent += ScrollBegan;

            stackView.LayerSelected += LayerSelected;
            stackView.LayerPotentiallyDoubleClicked += LayerPotentiallyDoubleClicked;
            stackView.LayerDoubleClicked += LayerDoubleTapped;
            stackView.ReloadLayerGroup += ReloadLayerGroup;

            // Each view gets a fresh selection adapter over the bridge. The selection-change and
            // tool handlers replace it to make the view reread the current selection.
            stackView.Selection = new LayerSelectionStackViewSelection(_bridgeContainer);

            stackView.ShouldBeginDragSessionForLayerWithIdentifierEvent += ShouldStartDragForTheItemWithIdentifier;
            stackView.ShouldEnableHorizontalSwipingEvent += ShouldEnableHorizontalSwiping;

            stackView.LayerTargetChangedEvent += LayerTargetChangedForLayerIdentifier;
            stackView.CanAddToGroupOrCreateGroupEvent += CanAddToGroupOrCreateGroup;
            stackView.CanMoveLayerToGroupAboveLayerEvent += CanMoveLayerToGroupAboveLayer;
            stackView.ExpectedContentSizeChangedEvent += StackViewExpectedContentSizeChanged;
            stackView.InternalListViewUpdatedEvent += StackViewInternalListUpdated;
            stackView.LayerUpdatesRemainingEvent += LayerUpdatesRemaining;
            stackView.StackViewShouldProcessInputEvent += ShouldProcessInputEvent;
            stackView.PotentialLongHoverDetectedEvent += StackViewPotentialLongHover;
            stackView.StackViewActualIndexForIdentifierEvent += LayerIndexInParentGroupIdentifier;
            stackView.StackViewListCoordinatesEvent += StackViewListCoordinates;
            stackView.StackViewShouldInteractDraggedItemWithListView += ShouldInteractDraggedItemWithListView;
            stackView.StackViewDragModeActiveEvent += DragModeActive;

            stackView.LayerNameEvent += LayerName;
            stackView.LayerForFrameEvent += LayerForFrame;
            stackView.FrameForLayerEvent += FrameForLayer;

            stackView.LayerSelectedWithKeyboardEvent += LayerSelectedWithKeyboard;

            stackView.RightArrowPressedEvent += NavigateInsideGroup;
            stackView.LeftArrowPressedEvent += NavigateOutsideGroup;

            stackView.IsMotionPathEnabledEvent += IsMotionPathEnabled;
        }

        private bool IsMotionPathEnabled()
        {
            return _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled());
        }

        /// <summary>
        /// Right arrow on a row. Nothing happens unless the layer resolves to a group; after
        /// entering it, _shouldSetWindowsFocus is turned on for the next view that is created.
        /// </summary>
        private void NavigateInsideGroup(Microsoft.UI.Xaml.UIElement sender, string layerIdentifier)
        {
            LayerType type = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(layerIdentifier)?.Type;
            }) ?? 0;

            if (type == LayerType.group)
            {
                NavigateInsideGroupWithKeyboard(sender, layerIdentifier);
                this._shouldSetWindowsFocus = true;
            }
        }

        private void NavigateOutsideGroup()
        {
            NavigateOutFromGroupWithKeyboard();
        }

        /// <summary>
        /// Keyboard selection shares the click path with isKeyboardInput set. An already selected
        /// group then goes on to open the actions popup instead of only recording
        /// _wasLayerAlreadySelected.
        /// </summary>
        private void LayerSelectedWithKeyboard(Microsoft.UI.Xaml.UIElement sender, string layerIdentifier)
        {
            LayerClickedOrKeyFocused(sender, layerIdentifier, true);
        }

        /// <summary>
        /// One blink: the tick count goes up, the background switches to selected and the opacity
        /// fades from 0 to 1. A stopped timer's tick is ignored. The completion that first sees a
        /// count of _numberOfTicks or more restores the background, navigates back and stops the
        /// timer.
        /// </summary>
        private void BlinkBackButton(DispatcherTimer dispatcherTimer)
        {
            if (!dispatcherTimer.IsEnabled)
            {
                return;
            }

            _animationTickCount++;

            // Set the back button brush color to selected state.
            this._backButton.SetBinding(Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
                kSelectedStateBinding);

            // fade out and in the back button.
            Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_backButton,
                "(UIElement.Opacity)", 0, 1, _animationTime);

            storyboard.Completed += (object s, object e) =>
            {
                if (_animationTickCount >= _numberOfTicks)
                {
                    // Set the back button brush color to normal state.
                    this._backButton.SetBinding(Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
                        kNormalStateBinding);

                    BackButtonClicked(null, null);

                    if (this._tickTimer.IsEnabled)
                    {
                        _animationTickCount = 0;
                        _tickTimer.Stop();
                    }
                }
            };

            storyboard.Begin();
        }

        /// <summary>
        /// Runs once per hover: it stops the long-hover timer, then starts the blink timer unless
        /// it is already running.
        /// </summary>
        private void BackButtonShowAnimation(DispatcherTimer dispatcherTimer)
        {
            if (!dispatcherTimer.IsEnabled)
            {
                return;
            }

            _backButtonLongHoverTimer.Stop();

            if (!_tickTimer.IsEnabled)
            {
                _tickTimer.Start();
            }
        }

        /// <summary>
        /// Receives the dragged item's rectangle in page coordinates. The hover state is reset if
        /// there is no hover, the rectangle has no size or the back button is hidden. Otherwise
        /// both timers are stopped first, so the 0.8 s delay counts from the latest report and any
        /// blink sequence starts over.
        /// </summary>
        private void StackViewPotentialLongHover(
            bool hoverDetected,
            double x,
            double y,
            double width,
            double height)
        {
            // Return if the hover was not detecteced or the object was dragged out of the list view
            if (!hoverDetected || width == 0 || height == 0 ||
                this._backButton.Visibility == Visibility.Collapsed)
            {
                this._backButton.SetBinding(Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
                    kNormalStateBinding);

                if (this._backButtonLongHoverTimer.IsEnabled)
                {
                    this._backButtonLongHoverTimer.Stop();
                }

                // Stop tick animation
                if (this._tickTimer != null &&
                    this._tickTimer.IsEnabled)
                {
                    _animationTickCount = 0;
                    _tickTimer.Stop();
                }

                return;
            }

            // Stop tick animation incase it is still runnning
            if (this._tickTimer != null &&
                this._tickTimer.IsEnabled)
            {
                _animationTickCount = 0;
                _tickTimer.Stop();
            }

            // Stop long hover timer incase it is still runnning
            if (this._backButtonLongHoverTimer.IsEnabled)
            {
                this._backButtonLongHoverTimer.Stop();
            }

            // The back button rectangle is centered in this control. With ActualHeight 700, a base
            // panel of 500 and _topYCoordinate 64, its Y range is 164 to 204. With ActualWidth 300
            // and _topXCoordinate 1000, its X range is 1120 to 1180. Any overlap counts: only a
            // rectangle entirely beside, above or below it is rejected.
            double yMinRange = ((ActualHeight - _baseRelativePanel.ActualHeight) / 2) + _topYCoordinate;
            double xMinRange = _topXCoordinate + ((ActualWidth - kBackButtonWidth) / 2);
            if (x + width < xMinRange ||
                x > (xMinRange + kBackButtonWidth) ||
                y + height < yMinRange ||
                y > (yMinRange + kBackButtonHeight))
            {
                this._backButton.SetBinding(Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
                    kNormalStateBinding);
                return;
            }

            this._backButton.SetBinding(Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,
                kSelectedStateBinding);

            _backButtonLongHoverTimer.Start();
        }

        /// <summary>
        /// Returns the index captured by StoreCurrentStackViewChildIdentifiers, or −1 when the
        /// group is not the snapshotted one or the layer was not among its children. Used by the
        /// queue sort, the stack view index event and the thumbnail update.
        /// </summary>
        private int LayerIndexInParentGroupIdentifier(string stackViewIdentifier, string layerIdentifier)
        {
            if (!stackViewIdentifier.Equals(_parentIDForChildIdentifiers) ||
                !_layerIdentifierAndIndicesDict.ContainsKey(layerIdentifier))
            {
                return -1;
            }

            return _layerIdentifierAndIndicesDict[layerIdentifier];
        }

        /// <summary>
        /// Page-space origin of the stack view's list. It uses the same vertical centering as the
        /// back button, adds 40 when the back button shows, and adds the view's own margins. With
        /// the numbers above, Y = 164 + 40 + yMargin.
        /// </summary>
        private Point StackViewListCoordinates(StackView stackView)
        {
            double yCoordinate = (ActualHeight - _baseRelativePanel.ActualHeight) / 2 + _topYCoordinate;
            if (_backButton.Visibility == Visibility.Visible)
            {
                yCoordinate += kBackButtonHeight;
            }

            double xMargin = stackView.LayerListViewXMargin();
            double yMargin = stackView.LayerListViewYMargin();
            return new Point(_topXCoordinate + xMargin, yCoordinate + yMargin);
        }

        private void RemoveEventsOnLayerStackView(StackView stackView)
        {
            stackView.MoveDraggedLayersAboveLayerIdentifier -= MoveDraggedLayersAboveLayerIdentifier;
            stackView.DragBeganOrEndEvent -= DragBeginOrEnd;
            stackView.SwipeBeganEvent -= SwipeBegan;
            stackView.ScrollBeganEvent -= ScrollBegan;

            stackView.LayerSelected -= LayerSelected;
            stackView.LayerPotentiallyDoubleClicked -= LayerPotentiallyDoubleClicked;
            stackView.LayerDoubleClicked -= LayerDoubleTapped;
            stackView.ReloadLayerGroup -= ReloadLayerGroup;

            stackView.ShouldBeginDragSessionForLayerWithIdentifierEvent -= ShouldStartDragForTheItemWithIdentifier;
            stackView.ShouldEnableHorizontalSwipingEvent -= ShouldEnableHorizontalSwiping;

            stackView.AddLayerGroupWithIdentifierEvent -= AddLayerGroupWithIdentifier;
            stackView.LayerTargetChangedEvent -= LayerTargetChangedForLayerIdentifier;
            stackView.CanAddToGroupOrCreateGroupEvent -= CanAddToGroupOrCreateGroup;
            stackView.CanMoveLayerToGroupAboveLayerEvent -= CanMoveLayerToGroupAboveLayer;
            stackView.ExpectedContentSizeChangedEvent -= StackViewExpectedContentSizeChanged;
            stackView.InternalListViewUpdatedEvent -= StackViewInternalListUpdated;
            stackView.PotentialLongHoverDetectedEvent -= StackViewPotentialLongHover;
            stackView.LayerUpdatesRemainingEvent -= LayerUpdatesRemaining;
            stackView.StackViewShouldProcessInputEvent -= ShouldProcessInputEvent;
            stackView.StackViewActualIndexForIdentifierEvent -= LayerIndexInParentGroupIdentifier;
            stackView.StackViewListCoordinatesEvent -= StackViewListCoordinates;
            stackView.StackViewShouldInteractDraggedItemWithListView -= ShouldInteractDraggedItemWithListView;
            stackView.StackViewDragModeActiveEvent -= DragModeActive;

            stackView.LayerNameEvent -= LayerName;
            stackView.LayerForFrameEvent -= LayerForFrame;
            stackView.FrameForLayerEvent -= FrameForLayer;

            stackView.LayerSelectedWithKeyboardEvent -= LayerSelectedWithKeyboard;

            stackView.RightArrowPressedEvent -= NavigateInsideGroup;
            stackView.LeftArrowPressedEvent -= NavigateOutsideGroup;

            stackView.IsMotionPathEnabledEvent -= IsMotionPathEnabled;
        }

        /// <summary>
        /// A dragged item does not interact with the list while a group slide is in progress.
        /// </summary>
        private bool ShouldInteractDraggedItemWithListView()
        {
            return !_transitionAnimationInProgress;
        }

        /// <summary>
        /// Drag mode means the interaction manager holds at least one pointer whose user action is
        /// Drag.
        /// </summary>
        private bool DragModeActive(StackView stackView)
        {
            return _interactionManager.PointerExistsForUserAction(UserAction.Drag);
        }

        private void LayerTargetChangedForLayerIdentifier(string identifier, LayerTarget newTarget)
        {
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.SetEditingTargetForLayer(identifier, newTarget);
            });
        }


        /// <summary>
        /// Returns null when the identifier no longer resolves to a layer.
        /// </summary>
        private string LayerName(string identifier)
        {
            return _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(identifier)?.Name;
            });
        }

        /// <summary>
        /// The next two methods return an empty identifier for an unknown layer. Otherwise they map
        /// through the static MotionBridge helpers named in the code and return the result's guid.
        /// </summary>
        private string LayerForFrame(string identifier)
        {
            LayerBridge layer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(identifier);
            });

            if (layer == null)
            {
                return "";
            }

            return MotionBridge.LayerForFrame(layer).Guid;
        }

        private string FrameForLayer(string identifier)
        {
            LayerBridge layer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(identifier);
            });

            if (layer == null)
            {
                return "";
            }

            return MotionBridge.FrameForLayer(layer).Guid;
        }

        /// <summary>
        /// Decides whether the dragged layers may be dropped onto toGroupIdentifier. A target that
        /// is not found cannot accept them. A non-group target whose raster mask is the editing
        /// target refuses. A group target is checked as a move to index ChildCount, after its last
        /// child. A single dragged group onto a non-group reverses the check, asking whether the
        /// target could go into the dragged group at index 0. Everything else goes to
        /// CanAddLayersToGroup.
        /// </summary>
        private bool CanAddToGroupOrCreateGroup(string toGroupIdentifier)
        {
            LayerBridge layer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(toGroupIdentifier);
            });

            if (layer == null)
            {
                return false;
            }

            //if the layer already never has a pixelmask cant add pixelmaskLayer to other layers.
            if (layer.Type != LayerType.group &&
                layer.RasterMask != null && layer.EditingTarget == LayerTarget.rasterMask)
            {
                return false;
            }

            // check if dragged layer is a group and if we are dragging a group to
            // a group that already has a group then we cannot do that
            if (layer.Type == LayerType.group)
            {
                return _bridgeContainer.LayersBridge((bridge) =>
                {
                    return bridge.CanMoveLayers(_interactionManager.DraggedLayerIdentifiers, toGroupIdentifier, layer.ChildCount);
                });
            }

            if (_interactionManager.DraggedLayerIdentifiers.Count == 1)
            {
                bool isDraggedItemGroup = _bridgeContainer.LayersBridge((bridge) =>
                {
                    LayerBridge layerToDrag = bridge.FindLayer(_interactionManager.DraggedLayerIdentifiers.First());

                    if (layerToDrag == null)
                    {
                        return false;
                    }

                    return layerToDrag.Type == LayerType.group;
                });

                if (isDraggedItemGroup)
                {
                    var srcIdentifiers = new List<string> { toGroupIdentifier };

                    return _bridgeContainer.LayersBridge((bridge) =>
                    {
                        return bridge.CanMoveLayers(srcIdentifiers, _interactionManager.DraggedLayerIdentifiers.First(), 0);
                    });
                }
            }

            return _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.CanAddLayersToGroup(_interactionManager.DraggedLayerIdentifiers, toGroupIdentifier);
            });
        }

        /// <summary>
        /// A null layer-below refuses the move. An empty identifier gives target index 0. Otherwise
        /// the target index is one past the layer below: a layer below at index 2 gives target
        /// index 3. A missing target group refuses the move.
        /// </summary>
        private bool CanMoveLayerToGroupAboveLayer(string toGroupIdentifier, string layerIdentifierBelow)
        {
            if (layerIdentifierBelow == null)
            {
                return false;
            }

            return _bridgeContainer.LayersBridge((bridge) =>
            {
                int targetIndex = 0;
                if (layerIdentifierBelow != "")
                {
                    var toGroup = bridge.FindLayer(toGroupIdentifier);
                    var layerBelow = bridge.FindLayer(layerIdentifierBelow);
                    if (toGroup == null)
                    {
                        return false;
                    }

                    targetIndex = toGroup.IndexOf(layerBelow) + 1;
                }

                return bridge.CanMoveLayers(_interactionManager.DraggedLayerIdentifiers, toGroupIdentifier, targetIndex);
            });
        }

        /// <summary>
        /// Reloads a changed row only if the layer is a direct child of the current group. For a
        /// mask that is not a direct child, the test instead looks up the mask's owning layer in
        /// that layer's parent. The reload uses the original identifier. In Normal view mode it is
        /// followed by a debounced scroll to the selection.
        /// </summary>
        private void OnLayerContentChangedUtil(string layerIdentifier)
        {
            _bridgeContainer.LayersBridge((bridge) =>
            {
                LayerBridge layer = bridge.FindLayer(layerIdentifier);

                if (layer == null)
                {
                    return;
                }

                int index = bridge.CurrentLayerGroup.IndexOf(layer);

                if (index == -1)
                {
                    LayerBridge parentGroup = layer.ParentLayer;
                    if (parentGroup != null && layer.IsMask)
                    {
                        LayerBridge grandParentGroup = parentGroup.ParentLayer;

                        if (grandParentGroup != null)
                        {
                            // search for parent group in grand parent group
                            index = grandParentGroup.IndexOf(parentGroup);
                        }
                    }
                }

                if (index >= 0)
                {
                    _currentlyActiveStackView.ReloadLayerWithIdentifier(layerIdentifier, DevSettingsBridge.showMaskOverlay());

                    if (bridge.LayersViewMode() == LayersViewMode.Normal)
                    {
                        _scrollToSelectedLayerDebouncer.Debounce();
                    }
                }
            });
        }

        /// <summary>
        /// Unknown layers are ignored. A frame is mapped to its motion layer, so the list row for
        /// the motion layer represents it. The view gets a fresh selection adapter and the panel
        /// height is resynced. The flag below is true in Normal mode, so scrolling happens only
        /// outside multi-select. The motion transform dialog may open last, with layerChanged set.
        /// </summary>
        private void OnLayerSelectionChangedUtil(string layerIdentifier)
        {
            LayerBridge newSelectedLayer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(layerIdentifier);
            });

            if (newSelectedLayer == null)
            {
                return;
            }

            // give the identifier of the parent layer so that user can interact with list without actually selecting the canvas layer
            layerIdentifier = MotionBridge.LayerForFrame(newSelectedLayer).Guid;
            _currentlyActiveStackView.Selection = new LayerSelectionStackViewSelection(_bridgeContainer);

            UpdateLayerStackPanelAccordingToSelectedIdentifiers();

            bool multiSelectLayerView = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.LayersViewMode();
            }) == LayersViewMode.Normal;

            if (multiSelectLayerView)
            {
                _scrollToSelectedLayerDebouncer?.Debounce();
            }

            PerhapsShowMotionTransformDialog(layerIdentifier, true);
        }

        /// <summary>
        /// Two-button dialog. The selected-frame text is passed as the first button and the
        /// all-frames text as the second. Selection 0 picks singleFrameOnly and 1 picks the
        /// multiple-frames type. Both choosing and cancelling hide the dialog and clear both
        /// fields; only cancelling raises MotionPathTransformDialogCancelledEvent.
        /// </summary>
        void AskMotionLayerTransformType()
        {
            string title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_TITLE");
            string text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_DESCRIPTION");
            string button1String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ALL_FRAMES_TEXT");
            string button2String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_SELECTED_FRAME_TEXT");

            String c = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM");
            String d = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM_CANCEL");

            _motionPathTransformDialog = new MotionPathTransformDialog(title, text, button2String, button1String, null, c, d);
            this._customDialog = new Dialog() { Content = _motionPathTransformDialog };
            _motionPathTransformDialog.MotionPathTransformEvent += (int transformSelection) =>
            {
                if (transformSelection == 0)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.singleFrameOnly);
                }
                else if (transformSelection == 1)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.movingMultipleFramesWithSinglePixelransformSelection);
                }

                this._customDialog.Hide();
                _customDialog = null;
                _motionPathTransformDialog = null;
            };

            _motionPathTransformDialog.CancelActionEvent += () =>
            {
                this._customDialog.Hide();
                _customDialog = null;
                _motionPathTransformDialog = null;
                MotionPathTransformDialogCancelledEvent?.Invoke();
            };

            this._customDialog.ShowDialogAfterDelay(0);
        }

        /// <summary>
        /// Three-button variant, with buttons in the order selected frame, all frames, and all
        /// frames with motion paths. Selections 0, 1 and 2 map to those three transform types in
        /// the same order.
        /// </summary>
        void AskToTransformPathsAndAllMotionFrames()
        {
            string title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_TITLE");
            string text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_PATHS_AND_MULTIPLE_FRAMES_DESCRIPTION");
            string button1String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_SELECTED_FRAME_TEXT");
            string button2String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ALL_FRAMES_TEXT");
            string button3String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_ALL_FRAMES_AND_MOTION_PATHS_TEXT");

            String c = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM");
            String d = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM_CANCEL");

            _motionPathTransformDialog = new MotionPathTransformDialog(title, text, button1String, button2String, button3String, c, d);
            this._customDialog = new Dialog() { Content = _motionPathTransformDialog };
            _motionPathTransformDialog.MotionPathTransformEvent += (int transformSelection) =>
            {
                if (transformSelection == 0)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.singleFrameOnly);
                }
                else if (transformSelection == 1)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.movingMultipleFramesWithSinglePixelransformSelection);
                }
                else if (transformSelection == 2)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.movingPathsAndFramesTogether);
                }

                this._customDialog.Hide();
                _customDialog = null;
                _motionPathTransformDialog = null;
            };

            _motionPathTransformDialog.CancelActionEvent += () =>
            {
                this._customDialog.Hide();
                _customDialog = null;
                _motionPathTransformDialog = null;
                MotionPathTransformDialogCancelledEvent?.Invoke();
            };

            this._customDialog.ShowDialogAfterDelay(0);
        }

        /// <summary>
        /// Two-button variant. The layer-content text is the first button and the content-and-paths
        /// text the second. Selection 0 picks singleFrameOnly and 1 picks moving paths and frames
        /// together.
        /// </summary>
        void AskToTransformPathsAndSingleMotionFrames()
        {
            string title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_LAYER_TITLE");
            string text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_TRANSFORM_MOTION_PATHS_AND_SINGLE_FRAMES_DESCRIPTION");
            string button1String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_LAYER_CONTENT_AND_MOTION_PATHS_TEXT");
            string button2String = LocalizationUtils.GetLocalizedString("GEM_DIALOG_LAYER_CONTENT_TEXT");

            String c = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM");
            String d = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_TRANSFORM_CANCEL");

            _motionPathTransformDialog = new MotionPathTransformDialog(title, text, button2String, button1String, null, c, d);
            this._customDialog = new Dialog() { Content = _motionPathTransformDialog };
            _motionPathTransformDialog.MotionPathTransformEvent += (int transformSelection) =>
            {
                if (transformSelection == 0)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.singleFrameOnly);
                }
                else if (transformSelection == 1)
                {
                    SelectToolType(ToolType.MotionTransform, MotionTransformType.movingPathsAndFramesTogether);
                }

                this._customDialog.Hide();
                _customDialog = null;
                _motionPathTransformDialog = null;
            };

            _motionPathTransformDialog.CancelActionEvent += () =>
            {
                this._customDialog.Hide();
                _customDialog = null;
                _motionPathTransformDialog = null;
                MotionPathTransformDialogCancelledEvent?.Invoke();
            };

            this._customDialog.ShowDialogAfterDelay(0);
        }

        /// <summary>
        /// The motion transform type is stored on the layers bridge before the tool is switched. A
        /// non-null error from the tool switch is presented to the user.
        /// </summary>
        private void SelectToolType(ToolType toolType, MotionTransformType motionTransformType)
        {
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.SetMotionTransformType(motionTransformType);
            });

            ErrorBridge error = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.SetSelectedToolType(toolType, CreateAnalyticsViewDataModel());
            });

            if (error != null)
            {
                ErrorPresenter.PresentError(error);
            }
        }

        /// <summary>
        /// Clears motion paths, then asks the motion bridge all three questions and shows at most
        /// one dialog, in the order all frames, paths with all frames, paths with a single frame.
        /// layerChanged is true after a selection change and false from the transform-mode
        /// shortcut.
        /// </summary>
        private void PerhapsShowMotionTransformDialog(string newlySelectedLayerIdentifier, bool layerChanged = true)
        {
            _bridgeContainer.MotionBridge((bridge) =>
            {
                bridge.ClearMotionPaths();
            });

            bool shouldAskToTransformAllMotionFrames = _bridgeContainer.MotionBridge((bridge) =>
            {
                return bridge.ShouldAskToTransformAllMotionFrames(layerChanged, newlySelectedLayerIdentifier);
            });

            bool shouldAskToTransformPathsAndAllMotionFrames = _bridgeContainer.MotionBridge((bridge) =>
            {
                return bridge.ShouldAskToTransformPathsAndAllMotionFrames(layerChanged, newlySelectedLayerIdentifier);
            });

            bool shouldAskToTransformPathsAndSingleMotionFrames = _bridgeContainer.MotionBridge((bridge) =>
            {
                return bridge.ShouldAskToTransformPathsAndSingleMotionFrames(layerChanged, newlySelectedLayerIdentifier);
            });

            if (shouldAskToTransformAllMotionFrames)
            {
                // should show dialog to ask to transform all frames
                AskMotionLayerTransformType();
            }
            else if (shouldAskToTransformPathsAndAllMotionFrames)
            {
                // should show option to transform paths only or paths and motion frames
                AskToTransformPathsAndAllMotionFrames();
            }
            else if (shouldAskToTransformPathsAndSingleMotionFrames)
            {
                AskToTransformPathsAndSingleMotionFrames();
            }
        }

        /// <summary>
        /// Analytics descriptor for the motion transform tool switch: a click in the arrange
        /// workflow, from the inline layers view.
        /// </summary>
        private static AnalyticsViewDataModel CreateAnalyticsViewDataModel()
        {
            AnalyticsSubcategoryType arrangements_MotionTransformLayer = AnalyticsSubcategoryType.ArrangementsMotionTransformLayer;
            AnalyticsEventType interactive = AnalyticsEventType.Click;
            AnalyticsWorkflowType arrange = AnalyticsWorkflowType.Arrange;

            return new AnalyticsViewDataModel(interactive, arrangements_MotionTransformLayer, arrange)
            {
                UIViewType = AnalyticsUIViewType.InlineLayers
            };
        }

        /// <summary>
        /// With animation available, a focused motion group is replaced by its parent before the
        /// dots and the view are updated, matching how AddLayerStackViews picks its group. A group
        /// that is not found is ignored.
        /// </summary>
        private void OnGroupFocusChangedUtil(string groupInFocusIdentifier)
        {
            if (FeatureAvailabilityBridge.Animation())
            {
                LayerBridge groupInFocus = this._bridgeContainer.LayersBridge((bridge) =>
                {
                    return bridge.FindLayer(groupInFocusIdentifier);
                });

                if (groupInFocus == null)
                {
                    return;
                }

                bool isMotionGroup = _bridgeContainer.MotionBridge(bridge => bridge.IsMotionGroup(groupInFocus.Guid));

                // if we receive motion path group then we should take motion group to be in the scope instead
                if (isMotionGroup)
                {
                    groupInFocusIdentifier = groupInFocus.ParentLayer.Guid;
                }
            }

            UpdateDotStackAndStackViewForIdentifier(groupInFocusIdentifier);
        }

        /// <summary>
        /// The row is removed only if the deleted layer's parent is the group on screen. Ancestors
        /// are still reloaded afterwards, so thumbnails and counts of any visible ancestor rows
        /// refresh.
        /// </summary>
        private void OnLayerDeletedUtil(string parentIdentifier, string layerIdentifier)
        {
            UpdateLayerStackPanelAccordingToSelectedIdentifiers();

            if (_currentlyActiveStackViewIdentifier.Equals(parentIdentifier))
            {
                _currentlyActiveStackView.DeleteLayer(layerIdentifier);
            }

            UpdateParentGroupChainForLayer(parentIdentifier, layerIdentifier);
        }

        /// <summary>
        /// An insert into the group on screen is added as a row, flagged as stroking while a vector
        /// stroke edit is in progress. Then the parent chain is refreshed as for deletes.
        /// </summary>
        private void OnLayerInsertedUtil(string parentIdentifier, string layerIdentifier)
        {
            UpdateLayerStackPanelAccordingToSelectedIdentifiers();

            if (_currentlyActiveStackViewIdentifier.Equals(parentIdentifier))
            {
                bool isVectorHighlighted = _bridgeContainer.EditStateBridge((bridge) =>
                {
                    return bridge.EditTypeInProgress();
                }) == EditType.VectorStroke;

                _currentlyActiveStackView.InsertLayer(
                    parentIdentifier,
                    layerIdentifier,
                    isStroking: isVectorHighlighted,
                    DevSettingsBridge.showMaskOverlay());
            }

            UpdateParentGroupChainForLayer(parentIdentifier, layerIdentifier);
        }

        /// <summary>
        /// During a height animation the scroll is deferred through _shouldScroll, and the
        /// animation's completion replays it through the debouncer.
        /// </summary>
        private void ScrollSelectedLayerToCenterUtil()
        {
            if (_isAnimating)
            {
                _shouldScroll = true;
                return;
            }

            _currentlyActiveStackView.ScrollSelectedLayerToCenter();
        }

        /// <summary>
        /// Ignored while saving. The height animates only for the active view, and only when its
        /// group is the selected layer's parent or the focused group. _isAnimating is set just
        /// before Begin and cleared on completion, where a deferred scroll is replayed.
        /// </summary>
        private void StackViewExpectedContentSizeChanged(StackView stackView, double newExpectedSize)
        {
            if (_stopFurtherActions)
            {
                return;
            }

            bool isGroupInFocus = _bridgeContainer.LayersBridge((bridge) =>
            {
                var currentIdentifier = bridge.FindLayer(stackView.StackViewIdentifier());
                var selectedParent = bridge.SelectedLayer.ParentLayer;
                return currentIdentifier.Equals(selectedParent) || bridge.IsLayerGroupFocused(currentIdentifier);
            });

            if (this._currentlyActiveStackView == stackView && isGroupInFocus)
            {
                Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_layerStackPanel,
                    "Height", _layerStackPanel.ActualHeight, newExpectedSize, kAnimationDuration);

                storyboard.Completed += (object s, object e) =>
                {
                    _isAnimating = false;

                    if (_shouldScroll)
                    {
                        _shouldScroll = false;
                        _scrollToSelectedLayerDebouncer.Debounce();
                    }
                };

                _isAnimating = true;

                storyboard.Begin();
            }
        }

        /// <summary>
        /// Only the active view's list updates trigger re-centering. An outgoing view can still
        /// raise this during a slide.
        /// </summary>
        private void StackViewInternalListUpdated(StackView stackView)
        {
            if (this._currentlyActiveStackView == stackView)
            {
                _scrollToSelectedLayerDebouncer.Debounce();
            }
        }

        private bool LayerUpdatesRemaining(StackView stackView)
        {
            return _layerGuidsToUpdate.Count != 0;
        }

        private bool ShouldProcessInputEvent()
        {
            return !_willTransitionToDifferentGroup;
        }

        /// <summary>
        /// Depth 0 (the drawing root) hides the dots and the back button. Depth n shows both with n
        /// + 1 dots: depth 2 gives 3 dots. A negative depth, from a group that is not found, leaves
        /// them unchanged.
        /// </summary>
        private void ShowOrHideBackButtonAndDotsStack(int currentIndex)
        {
            if (currentIndex < 0)
            {
                return;
            }

            if (currentIndex == 0)
            {
                this._dotsStacks.Visibility = Visibility.Collapsed;
                _backButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                this._dotsStacks.Visibility = Visibility.Visible;
                _backButton.Visibility = Visibility.Visible;
                _dotsStacks.ResetWithDotCount(currentIndex + 1);
            }
        }

        /// <summary>
        /// Reloads the parent and then each ancestor up to, but not including, the drawing root.
        /// Each reload happens only if the item is a row of the current group. Example: a layer in
        /// G2 inside G1 inside the root, with G1 current: G2 is reloaded and G1 is skipped. Because
        /// this is a do-while, a parent that is the root itself still gets one check.
        /// </summary>
        private void UpdateParentGroupChainForLayer(string parentIdentifier, string layerIdentifier)
        {
            LayerBridge root = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.DrawingRoot;
            });

            // The parent identifier passed is always a non motion layer and so should be
            // parentIdentifier instead of layerIdenitfier
            LayerBridge parent = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(parentIdentifier);
            });

            if (parent == null)
            {
                return;
            }

            _bridgeContainer.LayersBridge((bridge) =>
            {
                do
                {
                    UpdateLayerItemWithIdentifierUtil(parent.Guid);
                    parent = parent.ParentLayer;
                }
                while (parent != null && !parent.Equals(root));
            });
        }

        /// <summary>
        /// Only items that are direct children of the current group have rows in the active view to
        /// reload.
        /// </summary>
        private void UpdateLayerItemWithIdentifierUtil(string identifier)
        {
            bool canUpdate = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.CurrentLayerGroup.IndexOf(bridge.FindLayer(identifier));
            }) != -1;

            if (canUpdate)
            {
                _currentlyActiveStackView.ReloadLayerWithIdentifier(identifier, DevSettingsBridge.showMaskOverlay());
            }
        }

        /// <summary>
        /// Adds the dragged layers to the destination group in one bridge call, recorded as an
        /// inline layers operation.
        /// </summary>
        private void AddLayerGroupWithIdentifier(string destLayerIdentifier)
        {
            AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

            _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.AddLayersToGroup(_interactionManager.DraggedLayerIdentifiers, destLayerIdentifier, analyticsViewData, true);
            });
        }

        /// <summary>
        /// Applies the same height rule as AddLayerStackViewWithIdentifier, then re-centers. The
        /// center here is _topYCoordinate plus half the new height, for example 64 + 700 / 2 = 414,
        /// and yCached is recomputed from it.
        /// </summary>
        private void LayerStackContainerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (GetStackViewIndexForIdentifier(_currentlyActiveStackViewIdentifier) > 0)
            {
                _currentlyActiveStackView.AllowedMaxHeight = ActualHeight - 22 - kBackButtonHeight;
            }
            else
            {
                _currentlyActiveStackView.AllowedMaxHeight = ActualHeight;
            }

            _layerStackPanel.MaxHeight = _currentlyActiveStackView.MaxHeight;

            _centerYCoordinate = _topYCoordinate + (e.NewSize.Height / 2);

            AdjustOverlappingPanelTranslateTransform(_overlappingSwapchain.ActualHeight);
        }

        private void OverlappingSwapchainSizeChanged(object sender, SizeChangedEventArgs e)
        {
            AdjustOverlappingPanelTranslateTransform(e.NewSize.Height);
        }

        /// <summary>
        /// yCached = _topYCoordinate − _centerYCoordinate + swap chain height / 2, less half the
        /// multi-select panel's height while that panel is visible. Example: 64 − 414 + 600 / 2 =
        /// −50, and with a 40-high panel −50 − 20 = −70. The pointer handlers subtract yCached, so
        /// that moves each point 70 down.
        /// </summary>
        private void AdjustOverlappingPanelTranslateTransform(double overlappingPanelHeight)
        {
            yCached = _topYCoordinate - _centerYCoordinate + (overlappingPanelHeight / 2);
            yCached -= _multiSelectPanel?.Visibility == Visibility.Visible ? _multiSelectPanel.Height / 2 : 0;
        }

        /// <summary>
        /// Given to the interaction manager so that it can tell which group's list is live.
        /// </summary>
        private string ActiveStackViewIdentifier()
        {
            return this._currentlyActiveStackViewIdentifier;
        }

        /// <summary>
        /// The group variable is declared first so that the completion lambda can read the toast
        /// from the finished action. A toast is shown only when the action produced text. Paste and
        /// cut below follow the same pattern.
        /// </summary>
        private void CopyFromKeyboardShortcut()
        {
            LayerActionCompletedEventHandler handler = null;

            CopyActionGroup copyActionGroup=null;

            copyActionGroup = new CopyActionGroup(_bridgeContainer, handler = () =>
            {
                if (copyActionGroup.Toast.ToastText != null)
                {
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", copyActionGroup.Toast);
                }
            });
            copyActionGroup.performPrioritizedAction();
        }

        private void PasteFromKeyboardShortcut()
        {
            LayerActionCompletedEventHandler handler = null;

            PasteActionGroup pasteActionGroup=null;

            pasteActionGroup = new PasteActionGroup(_bridgeContainer, handler = () =>
            {
                if (pasteActionGroup.Toast.ToastText != null)
                {
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", pasteActionGroup.Toast);
                }
            });
            pasteActionGroup.performPrioritizedAction();
        }

        private void CutFromKeyboardShortcut()
        {
            LayerActionCompletedEventHandler handler = null;

            CutActionGroup cutActionGroup=null;

           cutActionGroup = new CutActionGroup(_bridgeContainer, handler = () =>
           {
               if (cutActionGroup.Toast.ToastText != null)
               {
                   ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", cutActionGroup.Toast);
               }
           });
            cutActionGroup.performPrioritizedAction();
        }

        /// <summary>
        /// Resolves the selected layer to its motion layer and passes layerChanged false, so the
        /// bridge can treat this as a transform request on the same layer.
        /// </summary>
        private void TransformModeFromKeyboardShortcut()
        {
            LayerBridge motionFrameLayer = _bridgeContainer.LayersBridge((layersBridge) =>
            {
                return layersBridge.SelectedLayer;
            });

            motionFrameLayer = MotionBridge.LayerForFrame(motionFrameLayer);

            this.PerhapsShowMotionTransformDialog(motionFrameLayer.Guid, false);
        }

        /// <summary>
        /// When a motion path gesture ends, the thumbnail of the selected layer's motion row is
        /// refreshed. Its index comes from the snapshot and is −1 when the row is not in the
        /// snapshotted group.
        /// </summary>
        private void OnMotionPathGestureChanged()
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                if (!bridge.PathGestureInProgress())
                {
                    string motionLayerIdentifier = MotionBridge.LayerForFrame(
                        _bridgeContainer.LayersBridge((layersBridge) =>
                        {
                            return layersBridge.SelectedLayer;
                        })).Guid;

                    int index = LayerIndexInParentGroupIdentifier(this._currentlyActiveStackViewIdentifier, motionLayerIdentifier);

                    _currentlyActiveStackView.UpdateThumbnail(index);
                }
            });
        }

        /// <summary>
        /// While the motion transform tool shows a selection transform, five data-source handlers
        /// are detached once. Any other tool reattaches them and resyncs the view. If the data
        /// source's group is still the one shown, the view is rebuilt in place; otherwise it
        /// transitions. The view-mode and mask-overlay handlers stay attached throughout.
        /// </summary>
        private void LayerTransformHandler(
        object sender,
        ToolArgs e)
        {
            if (e.Type == ToolType.MotionTransform)
            {
                bool shouldShowSelectionTransform = _bridgeContainer.DocBridge((bridge) =>
                {
                    return bridge.ShouldShowSelectionTransform();
                });

                if (shouldShowSelectionTransform && !_updateListenersRemoved)
                {
                    _updateListenersRemoved = true;

                    _dataSource.OnLayerSelectionChangedEvent -= OnLayerSelectionChanged;
                    _dataSource.OnLayerInsertedEvent -= OnLayerInserted;
                    _dataSource.OnLayerDeletedEvent -= OnLayerDeleted;
                    _dataSource.OnLayerContentOrMetadataChangedEvent -= OnLayerContentOrMetadataChangedHandler;
                    _dataSource.OnGroupGotFocusEvent -= OnGroupGotFocus;
                }
            }
            else
            {
                if (_updateListenersRemoved)
                {
                    _dataSource.OnLayerSelectionChangedEvent += OnLayerSelectionChanged;
                    _dataSource.OnLayerInsertedEvent += OnLayerInserted;
                    _dataSource.OnLayerDeletedEvent += OnLayerDeleted;
                    _dataSource.OnLayerContentOrMetadataChangedEvent += OnLayerContentOrMetadataChangedHandler;

                    _updateListenersRemoved = false;

                    _dataSource.OnGroupGotFocusEvent += OnGroupGotFocus;

                    string currentIdentifier = _dataSource.CurrentGroupIdentifier;
                    if (_currentlyActiveStackViewIdentifier.Equals(currentIdentifier))
                    {
                        _currentlyActiveStackView.Selection = new LayerSelectionStackViewSelection(_bridgeContainer);
                        _currentlyActiveStackView.ReloadAll();
                        _currentlyActiveStackView.ScrollSelectedLayerToCenter();
                        _currentlyActiveStackView.StartLoadingDataForListItems();
                    }
                    else
                    {
                        UpdateDotStackAndStackViewForIdentifier(currentIdentifier);
                    }
                }
            }
        }

        /// <summary>
        /// The tooltip text is looked up each time the tooltip opens.
        /// </summary>
        private void MultiSelectCloseButtonTooltipOpened(object sender, RoutedEventArgs e)
        {
            _multiSelectCloseButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_MULTI_SELECT_CLOSE_BUTTON_TOOLTIP");
        }

        /// <summary>
        /// While a selection transform is shown, the count and the list are left alone. The
        /// pixel-only toast check still runs.
        /// </summary>
        public void OnLayerSelectionChanged(
            ILayersDataSource sender,
            string layerIdentifier)
        {
            if (!_bridgeContainer.DocBridge((bridge) => bridge.ShouldShowSelectionTransform()))
            {
                _multiSelectCountText.Text = _bridgeContainer.LayersBridge((bridge) =>
                {
                    return bridge.LayerSelection.Size.ToString();
                });

                OnLayerSelectionChangedUtil(layerIdentifier);
            }

            handleLayerChangedToolTips();
        }

        private void handleLayerChangedToolTips()
        {
            ////This happens when vector layer is selected and pixelOnly selection option is on
            bool pixelSelection = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.selectedVectorLayerWithPixelOnlySelection();
            });

            // The toast carries a string key and an image, and the notification's subscriber
            // presents it.
            if (pixelSelection)
            {
                ToastItem toast = new ToastItem();
                toast.ToastText = "GEM_PIXEL_ONLY_SELECTION_ON_VECTOR_LAYER";
                toast.ToastImageUri = "ms-appx:///gemini_ui/Assets/Layers/pixel_layer_badge.png";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
        }

        /// <summary>
        /// Toggling the multi-select panel changes yCached, which subtracts half of that panel's
        /// height while it is visible.
        /// </summary>
        public void OnLayersViewModeChangedHandler(
            ILayersDataSource sender,
            LayersViewMode layersViewMode)
        {
            _multiSelectPanel.Visibility = layersViewMode == LayersViewMode.MultiSelect ? Visibility.Visible : Visibility.Collapsed;

            AdjustOverlappingPanelTranslateTransform(_overlappingSwapchain.ActualHeight);
        }

        public void OnGroupGotFocus(
            ILayersDataSource sender,
            string groupInFocusIdentifier)
        {
            // Group focus changes are ignored while a selection transform is shown.
            // LayerTransformHandler resyncs the view once that tool mode ends.
            bool shouldShowSelectionTransform = _bridgeContainer.DocBridge((bridge) =>
            {
                return bridge.ShouldShowSelectionTransform();
            });

            if (shouldShowSelectionTransform)
            {
                return;
            }

            OnGroupFocusChangedUtil(groupInFocusIdentifier);
        }

        /// <summary>
        /// Flips the toolbar side, recomputes the popup alignment and marks the cached transform as
        /// stale.
        /// </summary>
        public void ToggleDisplayConfiguration()
        {
            _shouldTransformLayerStackContainer = true;

            _isLeftToolbar = !_isLeftToolbar;
            SetPopupConfigurations();
        }

        private void UpdateLayerStackPanelAccordingToSelectedIdentifiers()
        {
            _layerStackPanel.MaxHeight = _currentlyActiveStackView.MaxHeight;
        }

        private void UpdateDotStackAndStackViewForIdentifier(string identifier)
        {
            ShowOrHideBackButtonAndDotsStack(GetStackViewIndexForIdentifier(identifier));
            TransitionToStackViewWithIdentifier(identifier);
        }

        /// <summary>
        /// Returns when the target's depth is unknown, or when it was the last requested target.
        /// For a new group, the outgoing view stops taking interaction and its MinHeight is pinned.
        /// The panel height then animates to LayerStackPanelHeightForStackView, which at this
        /// moment reads the outgoing view's content height. For the group already shown, MinHeight
        /// is released and only the height animates.
        /// </summary>
        private void TransitionToStackViewWithIdentifier(string stackViewIdentifier)
        {
            int index = GetStackViewIndexForIdentifier(stackViewIdentifier);
            if (index == -1 || (_willTransitionToStackIdentifier != null && _willTransitionToStackIdentifier.Equals(stackViewIdentifier)))
            {
                // no error and already transition to the correct group
                return;
            }

            _willTransitionToStackIdentifier = stackViewIdentifier;
            if (!_currentlyActiveStackViewIdentifier.Equals(stackViewIdentifier))
            {
                _transitionAnimationInProgress = true;
                _currentlyActiveStackView.UpdateListForInteraction(false);
                _currentlyActiveStackView.MinHeight = _currentlyActiveStackView.ActualHeight;

                double expectedHeight = LayerStackPanelHeightForStackView(stackViewIdentifier);

                Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_layerStackPanel,
                    "Height", _layerStackPanel.ActualHeight, expectedHeight, kHeightChangeDuration);

                // If the group lost focus while the height animated, the transition is abandoned.
                // Otherwise the outgoing view is detached and the new one is built. A new depth
                // less than or equal to the previous one puts the new view at index 0 with X −80;
                // a greater depth puts it at index 1 with X 0. TranslateToCurrentStackView then
                // slides into place.
                storyboard.Completed += (object o, object e) =>
                {
                    bool isGroupInFocus = _bridgeContainer.LayersBridge((bridge) =>
                    {
                        return bridge.IsLayerGroupFocused(bridge.FindLayer(stackViewIdentifier));
                    });

                    if (!isGroupInFocus)
                    {
                        _transitionAnimationInProgress = false;
                        return;
                    }

                    _willTransitionToDifferentGroup = true;
                    if (_currentlyActiveStackView != null)
                    {
                        _currentlyActiveStackView.RemoveEventsOnLayerListView();
                        RemoveEventsOnLayerStackView(_currentlyActiveStackView);
                    }

                    _currentlyActiveStackViewIdentifier = stackViewIdentifier;

                    if (_previousStackIndex >= index)
                    {
                        _currentlyActiveStackView = AddLayerStackViewWithIdentifier(stackViewIdentifier, 0);
                        (_layerStackPanel.RenderTransform as TranslateTransform).X = -80;
                    }
                    else
                    {
                        _currentlyActiveStackView = AddLayerStackViewWithIdentifier(stackViewIdentifier, 1);
                        (_layerStackPanel.RenderTransform as TranslateTransform).X = 0;
                    }

                    _currentlyActiveStackView.UpdateListForInteraction(true);
                    _layerStackPanel.MaxHeight = _currentlyActiveStackView.MaxHeight;
                    _previousStackIndex = index;

                    _layerStackPanel.Height = LayerStackPanelHeightForStackView(_currentlyActiveStackViewIdentifier);

                    TranslateToCurrentStackView();
                };

                storyboard.Begin();
            }
            else
            {
                _currentlyActiveStackView.MinHeight = 0;

                Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_layerStackPanel,
                    "Height", _layerStackPanel.ActualHeight,
                   LayerStackPanelHeightForStackView(_currentlyActiveStackViewIdentifier),
                    kHeightChangeDuration);

                storyboard.Completed += (object o, object s) =>
                {
                    _currentlyActiveStackView.UpdateListForInteraction(true);
                };

                storyboard.Begin();
            }
        }

        /// <summary>
        /// The height available for the group's depth is capped by the active view's expected
        /// content height. Example: a nested group with ActualHeight 700 gets
        /// StackView.MaxHeightOfListView(638); if the content needs 300 and that is less, the
        /// result is 300.
        /// </summary>
        private double LayerStackPanelHeightForStackView(string stackViewIdentifier)
        {
            int index = GetStackViewIndexForIdentifier(stackViewIdentifier);

            double availableHeight;
            if (index > 0)
            {
                availableHeight = StackView.MaxHeightOfListView(ActualHeight - 22 - kBackButtonHeight);
            }
            else
            {
                availableHeight = StackView.MaxHeightOfListView(ActualHeight);
            }

            double requiredHeight = _currentlyActiveStackView.ExpectedContentHeight();
            if (requiredHeight < availableHeight)
            {
                availableHeight = requiredHeight;
            }

            return availableHeight;
        }

        /// <summary>
        /// Acts only on stroke-domain errors about drawing or erasing on hidden or locked layers,
        /// hidden masks, groups or untyped layers. Then, on the dispatcher queue and while the
        /// session is valid, the selected layer is emphasized once for each selected layer whose
        /// parent is the group on screen.
        /// </summary>
        public void OnPresentErrorNotification(object payload)
        {
            ErrorBridge errorBridge = payload as ErrorBridge;
            if (errorBridge == null || errorBridge.NoError())
            {
                return;
            }

            bool shouldPresentError = errorBridge.Domain == ErrorBridge.StrokeErrorDomain() &&
                                        (errorBridge.ErrorCode == ErrorBridge.CannotDrawOnHiddenLayer() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotDrawOnLockedLayer() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotEraseOnHiddenLayer() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotEraseOnLockedLayer() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotDrawOnHiddenMask() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotEraseOnHiddenMask() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotEraseOnGroup() ||
                                        errorBridge.ErrorCode == ErrorBridge.CannotEraseOnUntypedLayer());

            if (!shouldPresentError)
            {
                return;
            }

            _queueObjectDrawingOnHiddenOrLockedLayer = new DispatcherQueueObject();

            FuncToExecute funcToExecute = () =>
            {
                if (_bridgeContainer.LayersBridge(bridge => bridge.IsSessionValid()))
                {
                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        foreach (LayerBridge layer in bridge.LayerSelection)
                        {
                            if (_currentlyActiveStackViewIdentifier.Equals(layer.ParentLayer.Guid))
                            {
                                _currentlyActiveStackView.EmphasizeSelectedLayer();
                            }
                        }
                    });
                }

                return true;
            };

            _queueObjectDrawingOnHiddenOrLockedLayer.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
        }

        /// <summary>
        /// Deletes and inserts are only queued here. The debounced UpdateAllPendingGuids applies
        /// them in sorted order, so a burst of events is handled in one pass.
        /// </summary>
        public void OnLayerDeleted(
            ILayersDataSource sender,
            string parentIdentifier,
            string layerIdentifier)
        {
            bool shouldShowSelectionTransform = _bridgeContainer.DocBridge((bridge) =>
            {
                return bridge.ShouldShowSelectionTransform();
            });

            if (shouldShowSelectionTransform)
            {
                return;
            }

            LayerGuidsAndOperation layerGuidAndOperation = new LayerGuidsAndOperation();
            layerGuidAndOperation.Operation = LayerOperation.Delete;
            layerGuidAndOperation.ParentIdentifier = parentIdentifier;
            layerGuidAndOperation.LayerIdentifier = layerIdentifier;
            _layerGuidsToUpdate.Add(layerGuidAndOperation);

            _updatePendingGuidDebouncer.Debounce();
        }

        public void OnLayerInserted(
            ILayersDataSource sender,
            string parentIdentifier,
            string layerIdentifier)
        {
            bool shouldShowSelectionTransform = _bridgeContainer.DocBridge((bridge) =>
            {
                return bridge.ShouldShowSelectionTransform();
            });

            if (shouldShowSelectionTransform)
            {
                return;
            }

            LayerGuidsAndOperation layerGuidAndOperation = new LayerGuidsAndOperation();
            layerGuidAndOperation.Operation = LayerOperation.Insert;
            layerGuidAndOperation.ParentIdentifier = parentIdentifier;
            layerGuidAndOperation.LayerIdentifier = layerIdentifier;
            _layerGuidsToUpdate.Add(layerGuidAndOperation);

            _updatePendingGuidDebouncer.Debounce();
        }

        /// <summary>
        /// Skipped during a selection transform. LayerTransformHandler reloads the whole view when
        /// that mode ends.
        /// </summary>
        public void OnLayerContentOrMetadataChangedHandler(
            ILayersDataSource sender,
            List<string> layerIdentifiers)
        {

            bool shouldShowSelectionTransform = _bridgeContainer.DocBridge((bridge) =>
            {
                return bridge.ShouldShowSelectionTransform();
            });

            if (shouldShowSelectionTransform)
            {
                return;
            }

            UpdateContentOfPendingGuids(layerIdentifiers);
        }

        /// <summary>
        /// A null identifier means the drag ended and clears the dragged list. At drag start, each
        /// selected layer is mapped to its motion layer and the list is sorted by index within the
        /// parent of the layer that started the drag. Example: a selection [c at 4, a at 1] becomes
        /// [a, c].
        /// </summary>
        public void DragBeginOrEnd(string layerIdentifier)
        {
            List<string> draggedLayerIdentifiers = new List<string>();
            var sortDictionary = new Dictionary<string, int>();
            if (layerIdentifier != null)
            {
                _bridgeContainer.LayersBridge((bridge) =>
                {
                    foreach (LayerBridge layer in bridge.LayerSelection)
                    {
                        draggedLayerIdentifiers.Add(MotionBridge.LayerForFrame(layer).Guid);
                    }

                    // give the identifier of the parent layer so that user can interact with list without actually selecting the canvas layer
                    LayerBridge dragInitiatingLayer = bridge.FindLayer(layerIdentifier);
                    if (dragInitiatingLayer == null)
                    {
                        return;
                    }
                    LayerBridge parent = dragInitiatingLayer.ParentLayer;
                    foreach (var identifier in draggedLayerIdentifiers)
                    {
                        LayerBridge layerById = bridge.FindLayer(identifier);
                        if (layerById == null)
                        {
                            continue;
                        }
                        int index = parent.IndexOf(layerById);
                        sortDictionary.Add(identifier, index);
                    }
                });

                draggedLayerIdentifiers.Sort((a, b) =>
                {
                    var aIndex = sortDictionary[a];
                    var bIndex = sortDictionary[b];

                    return aIndex.CompareTo(bIndex);
                });
            }

            // The drag state lives on the interaction manager, so the drag-rule callbacks and
            // every stack view read the same lists and source group.
            _interactionManager.DragInitiatingItemLayerIdentifier = layerIdentifier;

            _interactionManager.DraggedLayerIdentifiers = draggedLayerIdentifiers;
            _interactionManager.DraggedLayerGroupIdentifier = _currentlyActiveStackViewIdentifier;

            this._shouldOpenMoreLayerPopup = true;
        }

        /// <summary>
        /// Any swipe or scroll re-enables the actions popup, like a finished drag.
        /// </summary>
        public void SwipeBegan(bool gestureBeganSuccessfully)
        {
            this._shouldOpenMoreLayerPopup = true;
        }

        public void ScrollBegan(bool gestureBeganSuccessfully)
        {
            this._shouldOpenMoreLayerPopup = true;
        }

        /// <summary>
        /// Nothing opens during motion playback, text overlay editing, or while a motion path is
        /// enabled. Otherwise lasso mode ends and the actions popup is built. The lambdas hold only
        /// a weak reference, so a popup that outlives this control does not keep it alive.
        /// </summary>
        private void OpenMoreLayerPopup(UIElement sender)
        {
            if (_bridgeContainer.MotionBridge(bridge => bridge.IsAnyMotionPlaying())
                || _bridgeContainer.TextBridge(bridge => bridge.GetEditMode()) == EditMode.overlay
            )
            {
                return;
            }

            if (this._bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()))
            {
                return;
            }

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.EndLassoMode(new AnalyticsViewDataModel());
            });

            WeakReference<LayerStackContainer> weakContainer = new WeakReference<LayerStackContainer>(this);

            // When an action completes, a thread pool timer waits 500 ms and then queues a call
            // that puts keyboard focus back on the selected layer.
            var layerActionsViewContainer = new LayerActionsViewContainer(_bridgeContainer, () =>
                {
                    if (weakContainer.TryGetTarget(out LayerStackContainer container))
                    {
                        Windows.System.Threading.ThreadPoolTimer.CreateTimer(
                            async (source) =>
                            {
                                DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

                                FuncToExecute funcExec = () =>
                                {
                                    if (weakContainer.TryGetTarget(out LayerStackContainer container2))
                                    {
                                        container2._currentlyActiveStackView.SetFocusOnSelectedLayer();
                                    }
                                    return true;
                                };

                                await dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
                            }, TimeSpan.FromMilliseconds(500)
                        );
                    }
                }
                , this._topBarHeight);

            // This causes popup to float above the Athena panel.
            var popupMoreLayerActions = new AthenaPopup(pivotFocusElement: null)
            {
                PopupContent = layerActionsViewContainer,
                PopupAnimation = _popupAnimation,
                Padding = new Thickness(0, 0, 0, 0),
                LightDismissalOption = false,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom /* minimized view popup should be always bottom aligned */,
                PopupHorizontalAlignment = _popupAlignment
            };

            // Cancelling does the same delayed refocus, but the handler first unsubscribes itself
            // so that it runs at most once.
            LayerActionCancelledEventHandler onCancelledTask = null;

            onCancelledTask = () =>
            {
                if (weakContainer.TryGetTarget(out LayerStackContainer container))
                {
                    layerActionsViewContainer.LayerActionCancelledEvent -= onCancelledTask;

                    Windows.System.Threading.ThreadPoolTimer.CreateTimer(
                        async (source) =>
                        {
                            DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

                            FuncToExecute funcExec = () =>
                            {
                                if (weakContainer.TryGetTarget(out LayerStackContainer container2))
                                {
                                    container2._currentlyActiveStackView.SetFocusOnSelectedLayer();
                                }
                                return true;
                            };

                            await dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
                        }, TimeSpan.FromMilliseconds(500)
                        );
                }
            };

            layerActionsViewContainer.LayerActionCancelledEvent += onCancelledTask;

            System.EventHandler<RoutedEventArgs> popupClosed = null;
            // On close, the handlers are detached and _moreLayerActionsPopup is cleared, which
            // also ends the popup-suppression rule on pointer press.
            popupClosed = (s, e) =>
            {
                if (weakContainer.TryGetTarget(out LayerStackContainer layerStackContainer))
                {
                    if (layerStackContainer._moreLayerActionsPopup != null)
                    {
                        layerStackContainer._moreLayerActionsPopup.Popup.Closed -= popupClosed;
                        (layerStackContainer._moreLayerActionsPopup.Popup.PopupContent as LayerActionsViewContainer).LayerActionCancelledEvent -= onCancelledTask;
                        layerStackContainer._moreLayerActionsPopup = null;
                    }
                }
            };
            popupMoreLayerActions.Closed += popupClosed;

            _moreLayerActionsPopup = new GeminiPopup(popupMoreLayerActions, sender as FrameworkElement, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _moreLayerActionsPopup);
        }

        /// <summary>
        /// A layer that is not selected is added to the selection only while the shift touch
        /// modifier is on; selection without the modifier happens in LayerClickedOrKeyFocused. For
        /// a layer that is already selected, shift in multi-select removes it. In Normal mode the
        /// popup opens only if an earlier click on a selected group set _wasLayerAlreadySelected.
        /// </summary>
        public void LayerSelected(UIElement sender, string layerIdentifier)
        {
            LayerBridge layer = MotionLayerToUseForSelection(layerIdentifier);

            if (layer == null)
            {
                return;
            }

            bool isShiftTouchModifierOn = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.GetTouchModifierState() == TouchModifierStateType.PrimaryActive;
            });

            bool multiSelectLayerView = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.LayersViewMode();
            }) == LayersViewMode.MultiSelect;

            bool isLayerAlreadySelected = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.LayerSelection.Contains(layer);
            });

            if (!isLayerAlreadySelected)
            {
                if (isShiftTouchModifierOn)
                {
                    _bridgeContainer.ToolsBridge((bridge) =>
                    {
                        TouchModifierEventsBridge.sendTouchModifierAnalyticsEvent(
                            AnalyticsEventValueType.ActionTakenWhileTouchModifierActive,
                        bridge.GetTouchModifierState(),
                        bridge.GetTouchModifierLockedState());
                    });

                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        bridge.AddToSelection(layer, ErrorPresenter.PresentError);
                    });
                }

                _wasLayerAlreadySelected = false;
            }
            else
            {
                if (isShiftTouchModifierOn && multiSelectLayerView)
                {
                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        bridge.RemoveFromSelection(layer, ErrorPresenter.PresentError);
                    });
                }
                else if (!multiSelectLayerView)
                {
                    ToolType toolType = _bridgeContainer.ToolsBridge((bridge) =>
                    {
                        return bridge.SelectedToolType;
                    });

                    if (!multiSelectLayerView && _wasLayerAlreadySelected &&
                        _shouldOpenMoreLayerPopup)
                    {
                        OpenMoreLayerPopup(sender);
                    }

                    _wasLayerAlreadySelected = false;
                    _shouldOpenMoreLayerPopup = true;
                }
            }
        }

        /// <summary>
        /// A single click on a row. It may still become a double tap, which LayerDoubleTapped
        /// handles separately.
        /// </summary>
        private void LayerPotentiallyDoubleClicked(UIElement sender, string layerIdentifier)
        {
            LayerClickedOrKeyFocused(sender, layerIdentifier, false);
        }

        /// <summary>
        /// Maps the row to the layer's frame. In multi-select, when that frame is a motion frame
        /// whose motion layer is already selected, the motion layer is returned instead, so the
        /// toggle acts on what is selected. Returns null for an unknown identifier.
        /// </summary>
        private LayerBridge MotionLayerToUseForSelection(string layerIdentifier)
        {
            LayerBridge layer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(layerIdentifier);
            });

            // Do part of the interaction here but nothing should change for the canvas
            if (layer == null)
            {
                return null;
            }

            LayerBridge frame = MotionBridge.FrameForLayer(layer);

            if (_bridgeContainer.MotionBridge(bridge =>
            bridge.IsMotionFrame(frame.Guid)) && _bridgeContainer.LayersBridge(bridge => bridge.LayersViewMode() == LayersViewMode.MultiSelect))
            {
                LayerBridge motionLayer = MotionBridge.LayerForFrame(layer);
                if (_bridgeContainer.LayersBridge(bridge => bridge.LayerSelection.Contains(motionLayer)))
                {
                    frame = motionLayer;
                }
            }

            return frame;
        }

        /// <summary>
        /// Without shift, a layer that is not selected is added in multi-select and selected
        /// outright in Normal mode. A selected layer without shift in multi-select is removed.
        /// Otherwise a pointer click on a selected group only records _wasLayerAlreadySelected and
        /// leaves the popup to LayerSelected. Other cases open the popup in Normal mode when
        /// allowed.
        /// </summary>
        private void LayerClickedOrKeyFocused(UIElement sender, string layerIdentifier, bool isKeyboardInput)
        {
            LayerBridge layer = MotionLayerToUseForSelection(layerIdentifier);

            bool isShiftTouchModifierOn = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.GetTouchModifierState() == TouchModifierStateType.PrimaryActive;
            });

            bool multiSelectLayerView = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.LayersViewMode();
            }) == LayersViewMode.MultiSelect;

            bool isLayerAlreadySelected = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.LayerSelection.Contains(layer);
            });

            if (!isLayerAlreadySelected)
            {
                if (!isShiftTouchModifierOn)
                {
                    AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

                    if (multiSelectLayerView)
                    {
                        _bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.AddToSelection(layer, ErrorPresenter.PresentError);
                        });
                    }
                    else
                    {
                        _bridgeContainer.LayersBridge((bridge) =>
                        {
                            bridge.SelectLayer(layer, ErrorPresenter.PresentError, analyticsViewData);
                        });
                    }
                }

                _wasLayerAlreadySelected = false;
            }
            else
            {
                if (!isShiftTouchModifierOn && multiSelectLayerView)
                {
                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        bridge.RemoveFromSelection(layer, ErrorPresenter.PresentError);
                    });
                }
                else
                {
                    if (layer.Type == LayerType.group && !isKeyboardInput)
                    {
                        _wasLayerAlreadySelected = true;
                        return;
                    }

                    ToolType toolType = _bridgeContainer.ToolsBridge((bridge) =>
                    {
                        return bridge.SelectedToolType;
                    });

                    if (!multiSelectLayerView && _shouldOpenMoreLayerPopup)
                    {
                        OpenMoreLayerPopup(sender);
                    }

                    _wasLayerAlreadySelected = false;
                }
            }
        }

        /// <summary>
        /// A fill-path layer, or a paint-process layer without modifiers, shows a toast. A group
        /// without modifiers selects its highest-index child. In transform mode, children that
        /// cannot transform are skipped, with index 0 as the fallback: with three children where
        /// index 2 cannot transform, index 1 is chosen. An empty group becomes the focused group.
        /// Shift toggles visibility, and alt in Normal mode shows or hides the unselected layers.
        /// </summary>
        private void LayerDoubleTapped(UIElement sender, string layerIdentifier)
        {
            LayerBridge layer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(layerIdentifier);
            });

            if (layer == null)
            {
                return;
            }

            layer = MotionBridge.FrameForLayer(layer);

            LayerType layerType = layer.Type;
            _wasLayerAlreadySelected = false;

            TouchModifierStateType touchModifier = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.GetTouchModifierState();
            });

            bool isShiftTouchModifierOn = touchModifier == TouchModifierStateType.PrimaryActive;

            bool isAltTouchModifierOn = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.GetTouchModifierState() == TouchModifierStateType.SecondaryActive;
            });

            bool multiSelectLayerView = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.LayersViewMode();
            }) == LayersViewMode.MultiSelect;

            if (layerType == LayerType.fillPath || (layerType == LayerType.paintProcess && (!isShiftTouchModifierOn && !isAltTouchModifierOn)))
            {
                ToastItem toast = new ToastItem();
                toast.ToastText = "GEM_CANT_EDIT_PPO";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }

            if (layerType == LayerType.group && (!isShiftTouchModifierOn && !isAltTouchModifierOn))
            {
                bool inTransformMode;
                int count = layer.ChildCount;
                if (count > 0)
                {
                    inTransformMode = _bridgeContainer.ToolsBridge((bridge) =>
                        {
                            return bridge.SelectedToolType;
                        }) == ToolType.MotionTransform;

                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        for (int i = count - 1; i >= 0; i--)
                        {
                            LayerBridge childLayer = MotionBridge.FrameForLayer(layer.ChildAt(i));
                            if (!inTransformMode || i == 0 || bridge.CanTransform(childLayer))
                            {
                                AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

                                bridge.SelectLayer(childLayer, ErrorPresenter.PresentError, analyticsViewData);
                                break;
                            }
                        }
                    });
                }
                else
                {
                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        bridge.SetFocusedGroup(layer);
                    });
                }
            }

            if (isShiftTouchModifierOn)
            {
                _bridgeContainer.LayersBridge((bridge) =>
                {
                    bridge.ToggleLayerVisibility(layer.Guid);
                });

                SendTouchModifierAnalyticsEvent(layer.Guid);
            }

            if (isAltTouchModifierOn && !multiSelectLayerView)
            {
                AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel();

                LayerVisibleStateType type = _bridgeContainer.LayersBridge((bridge) =>
                {
                    return bridge.CanShowOrHideUnSelectedLayers();
                });

                _bridgeContainer.LayersBridge((bridge) =>
                {
                    bridge.ToggleUnSelectedLayersVisibility(type == LayerVisibleStateType.show, analyticsViewDataModel);
                });

                SendHideShowAllOtherTouchModifierAnalyticsEvent(type);
            }

            this._shouldOpenMoreLayerPopup = true;
        }

        /// <summary>
        /// Keyboard version of entering a group, taken only without the shift modifier. Unlike
        /// LayerDoubleTapped, children are not mapped through FrameForLayer. An empty group becomes
        /// focused and keyboard focus moves to the back button.
        /// </summary>
        private void NavigateInsideGroupWithKeyboard(Microsoft.UI.Xaml.UIElement sender, string layerIdentifier)
        {
            _wasLayerAlreadySelected = false;

            TouchModifierStateType touchModifier = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.GetTouchModifierState();
            });

            bool isShiftTouchModifierOn = touchModifier == TouchModifierStateType.PrimaryActive;

            LayerBridge layer = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.FindLayer(layerIdentifier);
            });

            if (layer == null)
            {
                return;
            }

            layer = MotionBridge.FrameForLayer(layer);

            if (layer.Type == LayerType.group && !isShiftTouchModifierOn)
            {
                bool inTransformMode;
                int count = layer.ChildCount;
                if (count > 0)
                {
                    inTransformMode = _bridgeContainer.ToolsBridge((bridge) =>
                    {
                        return bridge.SelectedToolType;
                    }) == ToolType.MotionTransform;

                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        for (int i = count - 1; i >= 0; i--)
                        {
                            LayerBridge childLayer = layer.ChildAt(i);
                            if (!inTransformMode || i == 0 || bridge.CanTransform(childLayer))
                            {
                                AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

                                bridge.SelectLayer(childLayer, ErrorPresenter.PresentError, analyticsViewData);
                                break;
                            }
                        }
                    });
                }
                else
                {
                    this._shouldSetWindowsFocus = false;
                    _bridgeContainer.LayersBridge((bridge) =>
                    {
                        bridge.SetFocusedGroup(layer);
                    });
                    this._backButton.Focus(FocusState.Programmatic); //fix focus issue2 while arrow keys are held.
                }

                this._shouldOpenMoreLayerPopup = true;
            }
        }

        /// <summary>
        /// Left arrow works only when the back button is visible, that is, inside a nested group.
        /// It selects the current group, which moves the list up one level.
        /// </summary>
        private void NavigateOutFromGroupWithKeyboard()
        {
            if (_backButton.Visibility == Visibility.Collapsed)
            {
                return;
            }

            AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.SelectLayer(bridge.CurrentLayerGroup, ErrorPresenter.PresentError, analyticsViewData);
            });

            this._shouldSetWindowsFocus = true;
        }

        /// <summary>
        /// A group with children selects its last child, at index count − 1. An empty group becomes
        /// the focused group. Other layer types and unknown identifiers do nothing.
        /// </summary>
        private void ReloadLayerGroup(UIElement sender, string layerIdentifier)
        {
            _bridgeContainer.LayersBridge((bridge) =>
            {
                LayerBridge layer = bridge.FindLayer(layerIdentifier);
                if (layer == null)
                {
                    return;
                }

                if (layer.Type == LayerType.group)
                {
                    int count = layer.ChildCount;
                    if (count > 0)
                    {
                        AnalyticsViewDataModel analyticsViewData = AnalyticsViewDataModelForLayerOperation();

                        bridge.SelectLayer(layer.ChildAt(count - 1), ErrorPresenter.PresentError, analyticsViewData);
                    }
                    else
                    {
                        bridge.SetFocusedGroup(layer);
                    }
                }
            });
        }

        /// <summary>
        /// Counts the ancestors between the layer and the drawing root, leaving out motion groups.
        /// Example: a layer in G2 inside motion group M inside G1 inside the root gives 2 (G2 and
        /// G1). A direct child of the root gives 0, and a layer without a parent gives −1.
        /// </summary>
        private int GetStackViewIndexofLayerWithIdentifier(string layerIdentifier)
        {
            LayerBridge root;
            LayerBridge parent;

            (root, parent) = _bridgeContainer.LayersBridge((bridge) =>
            {
                LayerBridge root = bridge.DrawingRoot;
                LayerBridge parent = bridge.FindLayer(layerIdentifier).ParentLayer;
                return (root, parent);
            });

            if (parent == null)
            {
                return -1;
            }

            int level = 0;
            _bridgeContainer.LayersBridge((bridge) =>
            {
                while (parent != null && !parent.Equals(root))
                {
                    if (!_bridgeContainer.MotionBridge(motionBridge => motionBridge.IsMotionGroup(parent.Guid)))
                    {
                        level++;
                    }
                    parent = parent.ParentLayer;
                }
            });
            return level;
        }

        /// <summary>
        /// Depth of a group's stack view: 0 for the drawing root, otherwise the group's own
        /// ancestor count plus 1. A child group of the root is 1, a group inside it is 2, and −1
        /// means the depth could not be found.
        /// </summary>
        private int GetStackViewIndexForIdentifier(string stackIdentifier)
        {
            LayerBridge root = _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.DrawingRoot;
            });

            if (stackIdentifier.Equals(root.Guid))
            {
                return 0;
            }

            int layerIndex = GetStackViewIndexofLayerWithIdentifier(stackIdentifier);
            if (layerIndex != -1)
            {
                return layerIndex + 1;
            }
            return -1;
        }

        /// <summary>
        /// Moves the dragged layers within the group on screen so that they sit above the given
        /// layer. The bridge's result tells the stack view whether the move happened.
        /// </summary>
        public bool MoveDraggedLayersAboveLayerIdentifier(string identifierOfLayerBelow)
        {
            return _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.DidMoveLayers(_interactionManager.DraggedLayerIdentifiers, _currentlyActiveStackViewIdentifier, identifierOfLayerBelow);
            });
        }

        /// <summary>
        /// A drag cannot start during motion playback. Otherwise the bridge decides whether the
        /// selected layers can start moving from this row.
        /// </summary>
        private bool ShouldStartDragForTheItemWithIdentifier(string layerIdentifier)
        {
            if (_bridgeContainer.MotionBridge(bridge => bridge.IsAnyMotionPlaying()))
            {
                return false;
            }

            return _bridgeContainer.LayersBridge(bridge => bridge.BeginMovingSelectedLayers(layerIdentifier));
        }

        /// <summary>
        /// Horizontal swiping on rows is turned off while the motion transform tool is selected.
        /// </summary>
        private bool ShouldEnableHorizontalSwiping()
        {
            ToolType toolType = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.SelectedToolType;
            });

            if (toolType == ToolType.MotionTransform)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The popup aligns and animates from the toolbar's side.
        /// </summary>
        private void SetPopupConfigurations()
        {
            _popupAlignment = _isLeftToolbar ? PopupHorizontalAlignment.Left : PopupHorizontalAlignment.Right;

            _popupAnimation = _isLeftToolbar ? PopupAnimation.PointerLeft : PopupAnimation.PointerRight;
        }

        // This works when some view touches this swapchain.
        private void OnCorePointerPressed(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            // Runs on the input thread. The id, the timestamp and the position shifted by yCached
            // are copied there; for example, a raw Y of 120 with yCached −50 becomes 170. On the
            // UI queue, dismissible popups are closed, the transform and _topXCoordinate are
            // refreshed, and the page-space point is forwarded.
            PointerPoint mousePoint = pointerEventArgs.CurrentPoint;

            uint pointerId = mousePoint.PointerId;
            Point position = mousePoint.Position;
            position.Y -= yCached;

            ulong timestamp = mousePoint.Timestamp;

            DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

            FuncToExecute funcExec = () =>
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

                _layerStackContainerTransform = XamlUtils.TransformToVisualWRTPage(this);
                Point point = _layerStackContainerTransform.TransformPoint(new Point());

                _topXCoordinate = point.X;

                _currentlyActiveStackView.HandlePointerPressed(
                        sender, /* Can be either _coreIndependentInput or _coreInput (dont know when it is _coreInput) */
                        pointerId,
                        _layerStackContainerTransform.TransformPoint(position),
                        timestamp
                    );

                // A press while the actions popup is open stops the next selection from opening
                // another popup.
                if (this._moreLayerActionsPopup != null) {
                    this._shouldOpenMoreLayerPopup = false;
                }

                return true;
            };

            dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
        }

        // It works when active view for input is core dispatcher window. Its useful when user hold pen down and edits with this view with HandlePointerPressedPointerMoved overload.
        private void OnCorePointerMoved(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            // Uses the transform cached by the last press or pointer enter, so a move event does
            // not recompute layout. The same point goes to both drag handling and tooltip
            // handling.
            PointerPoint mousePoint = pointerEventArgs.CurrentPoint;

            uint pointerId = mousePoint.PointerId;
            Point position = mousePoint.Position;
            position.Y -= yCached;

            ulong timestamp = mousePoint.Timestamp;

            DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

            FuncToExecute funcExec = () =>
            {
                _currentlyActiveStackView.HandlePointerPressedPointerMoved(
                        sender, /* Can be either _coreIndependentInput or _coreInput (dont know when it is _coreInput) */
                        pointerId,
                        _layerStackContainerTransform.TransformPoint(position),
                        timestamp
                    );

                _currentlyActiveStackView.HandlePointerPressedPointerMovedForLayerToolTip(
                        sender,
                        pointerId,
                        _layerStackContainerTransform.TransformPoint(position),
                        timestamp
                    );

                return true;
            };

            dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
        }

        private void OnCorePointerReleased(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            // Ends the press, drag or swipe for this pointer, using the same shift-and-transform
            // path as press and move.
            PointerPoint mousePoint = pointerEventArgs.CurrentPoint;

            uint pointerId = mousePoint.PointerId;
            Point position = mousePoint.Position;
            position.Y -= yCached;

            ulong timestamp = mousePoint.Timestamp;

            DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

            FuncToExecute funcExec = () =>
            {
                _currentlyActiveStackView.HandlePointerPressedPointerReleasedOrCancelled(
                    sender,
                    pointerId,
                    _layerStackContainerTransform.TransformPoint(position),
                    timestamp);

                return true;
            };

            dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
        }

        /// <summary>
        /// The event is forwarded so that the view can clear hover state tied to the swap chain.
        /// </summary>
        private void OnSwapChainPointerExited(
            Microsoft.UI.Input.InputPointerSource sender,
                            PointerEventArgs pointerEventArgs)
        {
            DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

            FuncToExecute funcExec = () =>
            {
                _currentlyActiveStackView.HandlePointerExited(sender);

                return true;
            };

            dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
        }

        private void OnSwapChainPointerEntered(
                                    Microsoft.UI.Input.InputPointerSource sender,
                                                        PointerEventArgs pointerEventArgs)
        {
            // Work is queued only when the geometry was marked stale. The flag is cleared inside
            // the queued work, so several pointer enters before it runs may each queue a refresh.
            if (this._shouldTransformLayerStackContainer)
            {
                DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

                FuncToExecute funcExec = () =>
                {
                    _layerStackContainerTransform = XamlUtils.TransformToVisualWRTPage(this);
                    Point point = _layerStackContainerTransform.TransformPoint(new Point());

                    _topXCoordinate = point.X;

                    this._shouldTransformLayerStackContainer = false;

                    return true;
                };

                dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
            }
        }

        private void OnCorePointerCaptureLost(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            PointerPoint mousePoint = pointerEventArgs.CurrentPoint;
            uint pointerId = mousePoint.PointerId;

            Point position = mousePoint.Position;
            position.Y -= yCached;

            ulong timestamp = mousePoint.Timestamp;

            DispatcherQueueObject dispatcherObject = new DispatcherQueueObject();

            // Only the pointer id is forwarded; the view ends that pointer's interaction the same
            // way StopPendingActions does.
            FuncToExecute funcExec = () =>
            {
                _currentlyActiveStackView.HandlePointerPressedPointerCaptureLost(
                        sender,
                        pointerId
                    );

                return true;
            };

            dispatcherObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcExec);
        }

        /// <summary>
        /// Leaving multi-select goes through the bridge, and the resulting view-mode event hides
        /// the panel.
        /// </summary>
        private void MultiSelectCloseTapped(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.SetLayersViewMode(LayersViewMode.Normal);
            });
        }

        /// <summary>
        /// Arrow keys are marked as handled at the back button, so they go no further from it.
        /// </summary>
        private void BackButtonPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            var key = e.Key;

            if (key == VirtualKey.Up || key == VirtualKey.Down || key == VirtualKey.Left || key == VirtualKey.Right)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Picks an analytics value from the layer's Visible flag and type, read when this runs:
        /// visible maps to the hide values and hidden to the show values, each split by group or
        /// single layer. An unknown layer sends None.
        /// </summary>
        private void SendTouchModifierAnalyticsEvent(string layerIdentifier)
        {
            AnalyticsEventValueType eventValue = AnalyticsEventValueType.None;
            _bridgeContainer.LayersBridge((bridge) =>
            {
                LayerBridge layer = bridge.FindLayer(layerIdentifier);
                if (layer == null)
                {
                    return;
                }

                if (layer.Visible)
                {
                    if (layer.Type == LayerType.group)
                    {
                        eventValue = AnalyticsEventValueType.HideLayerGroup;
                    }
                    else
                    {
                        eventValue = AnalyticsEventValueType.HideLayer;
                    }
                }
                else
                {
                    if (layer.Type == LayerType.group)
                    {
                        eventValue = AnalyticsEventValueType.ShowLayerGroup;
                    }
                    else
                    {
                        eventValue = AnalyticsEventValueType.ShowLayer;
                    }
                }
            });

            TouchModifierEventsBridge.sendTouchModifierAnalyticsEvent(eventValue,
                _bridgeContainer.ToolsBridge((bridge) =>
               {
                   return bridge.GetTouchModifierState();
               }),
               _bridgeContainer.ToolsBridge((bridge) =>
               {
                   return bridge.GetTouchModifierLockedState();
               }));
        }

        /// <summary>
        /// Analytics descriptor shared by the selection, grouping and back-navigation calls: a
        /// click in the layer operations workflow, from the inline layers view.
        /// </summary>
        private AnalyticsViewDataModel AnalyticsViewDataModelForLayerOperation()
        {
            var subcategory = AnalyticsSubcategoryType.Layer;
            var interactive = AnalyticsEventType.Click;
            var arrange = AnalyticsWorkflowType.LayerOperations;

            return new AnalyticsViewDataModel(interactive, subcategory, arrange)
            {
                UIViewType = AnalyticsUIViewType.InlineLayers
            };
        }

        /// <summary>
        /// LayerVisibleStateType.show maps to HideAllOtherLayers and hide maps to
        /// ShowAllOtherLayers. Any other value sends None.
        /// </summary>
        private void SendHideShowAllOtherTouchModifierAnalyticsEvent(LayerVisibleStateType type)
        {
            AnalyticsEventValueType eventValue = AnalyticsEventValueType.None;
            if (type == LayerVisibleStateType.show)
            {
                eventValue = AnalyticsEventValueType.HideAllOtherLayers;
            }
            else if(type == LayerVisibleStateType.hide)
            {
                eventValue = AnalyticsEventValueType.ShowAllOtherLayers;
            }

            TouchModifierEventsBridge.sendTouchModifierAnalyticsEvent(eventValue,
                _bridgeContainer.ToolsBridge((bridge) =>
               {
                   return bridge.GetTouchModifierState();
               }),
               _bridgeContainer.ToolsBridge((bridge) =>
               {
                   return bridge.GetTouchModifierLockedState();
               }));
        }



        /// <summary>
        /// One queued tree change. ParentIdentifier decides whether the active view is affected,
        /// and for inserts the snapshotted index of LayerIdentifier sets its position in the sort.
        /// </summary>
        private class LayerGuidsAndOperation
        {
            public string ParentIdentifier;
            public string LayerIdentifier;
            public LayerOperation Operation;
        }

        /// <summary>
        /// The order of the values does not affect sorting; the comparer tests for Delete
        /// explicitly.
        /// </summary>
        private enum LayerOperation
        {
            Insert,
            Delete,
        };
    }
}
