/*
 * Shows the animation frame strip for the root layer of the current selection. It builds one
 * MotionFramesStackView inside _framesStackPanel, routes that view's many callback events back
 * into this container, and keeps the selected index, the "n/total" label, the path bar and the
 * popups in step with the motion bridge. Layer insert and delete notifications are not applied
 * directly: they are queued in _frameGuidsToUpdate and then applied as one sorted batch after a
 * 0.05-second debounce. Pointer input is read on a dedicated thread from the swap chain's
 * core-independent input source, then re-enqueued through DispatcherQueueObject with positions
 * converted by the page transform. Subscriptions are made in Loaded and removed in Unloaded, and
 * the motion watchers are also detached and reattached as the control collapses and reappears.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Composition.Interactions;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.System.Threading;
using Windows.UI;
using gemini_ui;
using gemini_ui.layers;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class MotionTimelineContainer : UserControl
    {
        
        /// <summary>
        /// Layer data source whose delete, insert and selection events drive the timeline. It is
        /// also handed to the stack view as its DataSource.
        /// </summary>
        private LayersDataSource _dataSource;
        /// <summary>
        /// Set when a motion path tool hides the timeline for a selection or document transform.
        /// Picking any other tool clears it and sets _waitForRebuild.
        /// </summary>
        private bool _isInTransformMode;
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// The only stack view this container creates. Every frame operation, scroll and pointer
        /// event goes to it.
        /// </summary>
        private MotionFramesStackView _framesStackView;
        /// <summary>
        /// Guid of the root layer whose frames the stack view lists. Insert and delete events and
        /// index lookups are filtered against it.
        /// </summary>
        private string _framesStackViewIdentifier;
        /// <summary>
        /// Zero-based local index of the selected frame, after conversion through
        /// LocalIndexForIndex, except in MoveToIndex. The label shows it plus one.
        /// </summary>
        private int _currentlySelectedFrameIndex;
        /// <summary>
        /// Index of the last tapped frame. A second tap on the same index opens the frame options
        /// popup and resets this to -1, so a third tap starts over.
        /// </summary>
        private int _lastTappedFrameIndex;
        /// <summary>
        /// Selected index captured when a scroll begins. The bridge uses it to decide which index
        /// may be selected while scrolling.
        /// </summary>
        private int _scrollStartIndex;
        /// <summary>
        /// Maps each frame guid of the current stack to its local index.
        /// StoreCurrentFrameIdentifiers rebuilds it from scratch.
        /// </summary>
        private Dictionary<string, int> _frameIdentifierAndIndicesDict;
        private GeminiPopup _frameActionsPopup;
        /// <summary>
        /// Coalesces bursts of insert and delete notifications into one UpdateAllPendingGuids call.
        /// It is nulled on Unloaded and recreated on Loaded.
        /// </summary>
        private DebounceDispatcher _updatePendingGuidDebouncer;

        /// <summary>
        /// One queued layer change: the parent stack it belongs to, the frame guid, and whether the
        /// frame was inserted or deleted.
        /// </summary>
        private class FrameGuidsAndOperation
        {
            public string ParentIdentifier;
            public string FrameIdentifier;
            public FrameOperation Operation;
        }

        private enum FrameOperation
        {
            Insert,
            Delete
        }

        /// <summary>
        /// Pending insert and delete operations. While the list is non-empty,
        /// UpdateTimelineWithIdentifier and UndoRedoChanged do not resync selection, and
        /// UpdateUndoRedoStacks treats a count of one as the last operation of an undo or redo.
        /// </summary>
        private List<FrameGuidsAndOperation> _frameGuidsToUpdate;

        /// <summary>
        /// Handle to the enqueued batch update, kept so Unloaded can cancel it before it runs.
        /// </summary>
        private DispatcherQueueObject _queueObjectGuidUpdation;

        /// <summary>
        /// Delays centring the selected frame by 0.20 seconds, so repeated selection changes cause
        /// a single scroll.
        /// </summary>
        private DebounceDispatcher _scrollToSelectedFrameDebouncer;

        /// <summary>
        /// Shared with the stack view. It tracks active pointers and which frames are being
        /// dragged.
        /// </summary>
        private DraggableListViewInteractionManager _interactionManager;
        /// <summary>
        /// Input source created on the input thread for the overlapping swap chain. It is null
        /// until that thread has run SetupSwapchain's queued work.
        /// </summary>
        private InputPointerSource _coreIndependentInput;
        /// <summary>
        /// Owns the dedicated thread that core-independent pointer events are raised on.
        /// </summary>
        private DispatcherQueueController _inputLoopController;
        private DispatcherQueue _coreIndependentInputDispatcherQueue;

        /// <summary>
        /// Page-space origin of the frame list, reported to the stack view through
        /// MotionFramesStackViewListCoordinates. It is recomputed on load, on resize and on each
        /// pointer press.
        /// </summary>
        private double _leftXCoordinate;
        private double _topYCoordinate;
        private double _centerXCoordinate;

        // Length of animations used for adding, deleting, and moving frames
        private const double kAnimationDuration = 10;

        // When there's a path bar, the list view is longer and thats reflected in the top margin.
        private const double kListViewTopMarginWithPathBar = 36;

        // Bottom margin of the editor when there is no pathbar. Editor should overlap the tray so that the list view and the refine controls line up.
        private const double kContainerBottomMarginWithoutPathBar = 84;

        // Bottom margin when we have a path bar. Editor need to be moved up enough to account for the height of the path bar.
        private const double kContainerBottomMarginWithPathBar = 120;

        // Transform for the inner stack view
        private GeneralTransform _frameStackContainerTransform;

        /// <summary>
        /// When true, the next pointer entering the swap chain recomputes
        /// _frameStackContainerTransform and _topYCoordinate, then clears this flag.
        /// </summary>
        private bool _shouldTransformFrameStackContainer;

        // KeepUpdated indicator whether the preview only has one frame
        private bool _useSelectedIdAsOnlyFrame;

        /// <summary>
        /// When true, StackViewExpectedContentSizeChanged ignores width requests from the stack
        /// view.
        /// </summary>
        private bool _stopFurtherActions;
        /// <summary>
        /// True when a motion path tool was chosen outside transform mode. UpdateViewState
        /// collapses the control while it holds.
        /// </summary>
        private bool _hideForTransform;

        /// <summary>
        /// Guards AddMotionWatchers and RemoveMotionWatchers so each subscription exists at most
        /// once. UpdateViewState calls them every time it runs.
        /// </summary>
        private bool _motionWatchersAttached;

        /// <summary>
        /// _undoRedoInProgress lets queued insert and delete callbacks match guids against the undo
        /// and redo stacks. _undoInProgress records that the last match came from the undo stack.
        /// _wasPlaying lets the first frame change after playback resync the selection.
        /// </summary>
        private bool _undoInProgress, _undoRedoInProgress, _wasPlaying;
        
        /// <summary>
        /// Frame guids pushed as frames are moved, inserted or deleted. ShouldUpdateForUndoRedo
        /// compares only the top of each stack with incoming callbacks.
        /// </summary>
        private Stack<string> _undoGuidStack;
        private Stack<string> _redoGuidStack;

        // The identifier of the last added frame
        private string _lastAddedFrameIdentifier = "";

        // The string of the last removed frame's identifier 
        private string _lastRemovedFrameIdentifier = "";

        // Whether the timeline must reload when transform ends
        private bool _waitForRebuild;

        /// <summary>
        /// Page widths below this many pixels use the compact list width.
        /// </summary>
        private const double kMinScreenSizeForFullWidth = 750.0;
        /// <summary>
        /// Extra width added to the path label when sizing the path bar.
        /// </summary>
        private const double kTotalMarginBetweenPathBarAndText = 16;

        // The menu that pops up when clicking on path bar
        private GeminiPopup _motionPathActionsPopup;

        /// <summary>
        /// Cached result of HasPaths. It decides whether the path bar shows and which bottom margin
        /// Loaded uses for _topYCoordinate.
        /// </summary>
        private bool _hasPaths;

        /// <summary>
        /// Resolved from application resources when the class is first used, so the
        /// "SpectrumStaticBlue500" resource has to exist by then.
        /// </summary>
        private static readonly SolidColorBrush kSpectrumHighlightedColor = new SolidColorBrush((Color)Application.Current.Resources["SpectrumStaticBlue500"]);
        /// <summary>
        /// Minimum number of milliseconds between two opacity updates sent from the frame options
        /// slider.
        /// </summary>
        private static readonly long _opacityTimeDelay = 5;
        /// <summary>
        /// _isFrameOpacityChangeInProgress is true only between a successful
        /// BeginLayerOpacityValueChange and completion. _frameOpacityValueChanged records whether
        /// any accepted value arrived, which decides between commit and cancel.
        /// </summary>
        private bool _isFrameOpacityChangeInProgress;
        private bool _frameOpacityValueChanged;
        private long _opacityLastChangeTime;
        /// <summary>
        /// Maximum list widths for full and compact pages, and the horizontal offset added to the
        /// centred container's left edge.
        /// </summary>
        private const double kMaxFrameListViewWidth = 352;
        private const double kMaxFrameListViewWidthCompact = 182;
        private const double kContainerHorizontalOffset = 48;
        /// <summary>
        /// The pending-edit confirmation dialog and its handler are both kept, so
        /// HidePendingEditDialog can unsubscribe the same delegate.
        /// </summary>
        private AlertDialogView _pendingEditArtwork;
        private AlertDialogConfirmEventHandler _pendingEditDialogConfirmHandler;

        public MotionTimelineContainer(BridgeContainer bridgeContainer, LayersDataSource layersDataSource)
    {
            // Named XAML elements exist only after InitializeComponent, so it has to run before
            // the transforms below are set.
            this.InitializeComponent();
            
            _bridgeContainer = bridgeContainer;
            _dataSource = layersDataSource;
            // TranslateTransform instances are installed so later code can cast RenderTransform to
            // TranslateTransform; AddFramesStackView resets its X.
            _framesStackPanel.RenderTransform = new TranslateTransform();
            _overlappingSwapchain.RenderTransform = new TranslateTransform();
            // A single interaction manager is shared by the container and its stack view, so both
            // see the same pointer and drag state.
            _interactionManager = new DraggableListViewInteractionManager(_bridgeContainer);

            // 0.05 seconds is short enough to feel immediate, yet still merges the insert and
            // delete events a single edit produces.
            _updatePendingGuidDebouncer = new DebounceDispatcher(0.05, UpdateAllPendingGuids);
            _frameGuidsToUpdate = new List<FrameGuidsAndOperation>();

            _undoGuidStack = new Stack<string>();
            _redoGuidStack = new Stack<string>();

            _scrollToSelectedFrameDebouncer = new DebounceDispatcher(0.20, ScrollSelectedFrameToCenterUtil);

            _frameIdentifierAndIndicesDict = new Dictionary<string, int>();
            // Starts at document index 0. The setter converts it through the bridge and fills the
            // label at once.
            SetCurrentlySelectedFrameIndex(0);
            UpdateFrameCountString();
            // Everything else that touches the bridge or the visual tree waits for Loaded.
            Loaded += MotionTimelineContainerLoaded;
            Unloaded += MotionTimelineContainerUnloaded;
        }

        private void MotionTimelineContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Unloaded sets both debouncers to default, so they are rebuilt here when the control
            // is loaded again.
            _updatePendingGuidDebouncer ??= new DebounceDispatcher(0.05, UpdateAllPendingGuids);
            _scrollToSelectedFrameDebouncer ??= new DebounceDispatcher(0.20, ScrollSelectedFrameToCenterUtil);
            _interactionManager.InteractionManagerActiveStackViewEvent += ActiveStackViewIdentifier;
            _addFrameButton.ActionClick += AddFrameButtonClicked;

            var addFrameTooltipText = LocalizationUtils.GetLocalizedString("GEM_ADD_FRAME_BUTTON_TOOLTIP");
            _addFrameButtonTooltip.Text = addFrameTooltipText;

            _pathBarContainer.PointerPressed += OnPointerPressedHandler;
            _pathBarButton.Click += OnPathBarClicked;

            // The guard inside AddMotionWatchers means the later UpdateViewState call does not
            // subscribe a second time.
            AddMotionWatchers();

            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.MotionTimelineListChanged += UpdateAfterTimelineListUpdate;
            });

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent += OnToolSelected;
            });

            SizeChanged += MotionTimelineContainerSizeChanged;

            ViewNotifications.Subscribe("DOCUMENT_FRAME_COUNT_CHANGED", UpdateFrameCountString);
            ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", CancelActiveDragInteraction);

            // The stack view must exist before UpdateViewState, because UpdateSelectionState and
            // UpdateVisibility dereference _framesStackView.
            AddFramesStackView();

            UpdateViewState();

            // Page-space position of this control's top-left corner.
            _frameStackContainerTransform = gemini_ui.XamlUtils.TransformToVisualWRTPage(this);
            var topCoordinates = _frameStackContainerTransform.TransformPoint(new Point(0, 0));

            // Half of the horizontal space the control does not fill. With PageWidth 1200 and
            // ActualWidth 800 the gap is 200, so _leftXCoordinate becomes 248.
            var gapBetweenScreenAndContainer = (gemini_ui.XamlUtils.PageWidth - this.ActualWidth) / 2;

            _leftXCoordinate = gapBetweenScreenAndContainer + kContainerHorizontalOffset;
            _centerXCoordinate = topCoordinates.X + this.ActualWidth / 2;
            // Measured up from the page bottom. With PageHeight 900, no paths and height 60, the
            // top is 900 − 84 − 60 = 756. _hasPaths still holds its value from before
            // UpdatePathBarView runs below.
            _topYCoordinate = gemini_ui.XamlUtils.PageHeight - (_hasPaths ? kContainerBottomMarginWithPathBar : kContainerBottomMarginWithoutPathBar) - this.ActualHeight;

            // Starts the dedicated input thread. Pointer handling only works after it has created
            // the input source.
            SetupSwapchain();

            // Centres the selected frame once layout has had 0.20 seconds to settle.
            _scrollToSelectedFrameDebouncer.Debounce();

            _topPathSelectionLine.Fill = kSpectrumHighlightedColor;
            _pathBarSelection.Fill = kSpectrumHighlightedColor;
            _topFrameSelectionLine.Fill = kSpectrumHighlightedColor;
            _bottomFrameSelectionLine.Fill = kSpectrumHighlightedColor;
        _pathIndicator.Text = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_PATH_BAR");

            UpdatePathBarView();

            // Registers both buttons under their automation ids so lesson content can locate them.
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(_pathBarButton), _pathBarButton);
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(_addFrameButton), _addFrameButton);

            // Lets the list width follow XamlRoot changes that do not raise SizeChanged on this
            // control.
            this.XamlRoot.Changed += XamlRootPropertyChanged;
        }

        /// <summary>
        /// Depth-first, pre-order search of the visual tree below parent. It returns the first
        /// FrameworkElement whose automation id or Name equals name, or null. The parent itself is
        /// not tested.
        /// </summary>
        private FrameworkElement FindElement(FrameworkElement parent, string name)
        {
            var count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                if (VisualTreeHelper.GetChild(parent, i) is FrameworkElement childElement)
                {
                    string automationId = AutomationProperties.GetAutomationId(childElement);
                    if ((automationId != null && automationId.Equals(name)) || childElement.Name.Equals(name))
                    {
                        return childElement;
                    }
                    // Descends into each child before moving on to its next sibling, so a deeper
                    // match under an earlier child wins over a later sibling.
                    var found = FindElement(childElement, name);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }
                
        /// <summary>
        /// Mirrors the subscriptions made in Loaded, so a control that is unloaded and reloaded
        /// holds one handler per event.
        /// </summary>
        private void MotionTimelineContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _interactionManager.InteractionManagerActiveStackViewEvent -= ActiveStackViewIdentifier;
            _addFrameButton.ActionClick -= AddFrameButtonClicked;

            _pathBarContainer.PointerPressed -= OnPointerPressedHandler;
            _pathBarButton.Click -= OnPathBarClicked;

            SizeChanged -= MotionTimelineContainerSizeChanged;

            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.MotionTimelineListChanged -= UpdateAfterTimelineListUpdate;
            });

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent -= OnToolSelected;
            });

            ViewNotifications.UnSubscribe("DOCUMENT_FRAME_COUNT_CHANGED", UpdateFrameCountString);

            RemoveMotionWatchers();

            // Cancels a batch already enqueued but not yet run, so it cannot touch the stack view
            // after unload.
            _queueObjectGuidUpdation?.SetCancelled();
            _queueObjectGuidUpdation = null;

            RemoveEventsOnLayerStackView(_framesStackView);
            
            // Removal is enqueued on the input thread, because the handlers were added there.
            UnregisterCoreGestureListeners();

            this.XamlRoot.Changed -= XamlRootPropertyChanged;
            // Cancels any pending debounced call and drops the debouncers. Loaded recreates them.
            _updatePendingGuidDebouncer?.CancelAndRemove();
            _scrollToSelectedFrameDebouncer?.CancelAndRemove();
            _updatePendingGuidDebouncer = default;
            _scrollToSelectedFrameDebouncer = default;
        }

        /// <summary>
        /// Writes only when the computed limit differs from the current one, then copies the stack
        /// view's resulting MaxWidth onto the panel that hosts it.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            double newMaxWidth = MaxFrameListViewWidth();
            if (newMaxWidth != _framesStackView.AllowedMaxWidth)
            {
                _framesStackView.AllowedMaxWidth = newMaxWidth;
                _framesStackPanel.MaxWidth = _framesStackView.MaxWidth;
            }
        }

        /// <summary>
        /// Returns 182 when the page is narrower than 750 pixels and 352 otherwise. A 700-pixel
        /// page gets 182.
        /// </summary>
        private double MaxFrameListViewWidth()
        {
            if (gemini_ui.XamlUtils.PageWidth < kMinScreenSizeForFullWidth)
            {
                return kMaxFrameListViewWidthCompact;
            }
            else {
                return kMaxFrameListViewWidth;
            }
        }

        #region - Frame View & Events 


        /// <summary>
        /// Watchers sit outside the Timeline element so that they don't get removed when Timeline is removed from the UI
        /// e.g. in transform mode.
        /// </summary>
        private void AddMotionWatchers()
        {
            // The flag stops a second subscription, which would run every handler twice.
            if (!_motionWatchersAttached)
            {
                _dataSource.OnLayerDeletedEvent += OnFrameDeleted;
                _dataSource.OnLayerInsertedEvent += OnFrameInserted;
                _dataSource.OnLayerSelectionChangedEvent += OnFrameSelectionChanged;

                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.EditStateChangedEvent += EditStateChanged;
                    bridge.IncludePathsAsFramesChanged += UpdateFrameCountString;
                    bridge.MotionFrameChanged += MotionFrameChanged;
                    bridge.MotionPathEnabledChanged += MotionPathEnabledChanged;
                    bridge.MotionPathGestureChanged += UpdatePathBarView;
                    bridge.PlusButtonEnabledChanged += SetPlusButtonEnabled;
                    bridge.RequestThumbnailUpdate += OnThumbnailNeedsUpdating;
                    bridge.UndoRedoEvent += UndoRedoChanged;

                    // Each handler is bridge-side work for the timeline: edit state, frame count,
                    // playback position, path availability, plus-button state, thumbnails and undo
                    // or redo.
                    return;
                });

                _bridgeContainer.EditStateBridge(editStateBridge =>
                {
                    editStateBridge.MotionTransformTypeChangeEvent += MotionTransformTypeChanged;
                });

                _motionWatchersAttached = true;
            }
        }

        private void RemoveMotionWatchers()
        {
            // Runs when the control collapses, so layer and bridge events during transform mode do
            // not reach the timeline.
            if (_motionWatchersAttached)
            {
                _dataSource.OnLayerDeletedEvent -= OnFrameDeleted;
                _dataSource.OnLayerInsertedEvent -= OnFrameInserted;
                _dataSource.OnLayerSelectionChangedEvent -= OnFrameSelectionChanged;

                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.EditStateChangedEvent -= EditStateChanged;
                    bridge.IncludePathsAsFramesChanged -= UpdateFrameCountString;
                    bridge.MotionFrameChanged -= MotionFrameChanged;
                    bridge.MotionPathEnabledChanged -= MotionPathEnabledChanged;
                    bridge.MotionPathGestureChanged -= UpdatePathBarView;
                    bridge.PlusButtonEnabledChanged -= SetPlusButtonEnabled;
                    bridge.RequestThumbnailUpdate -= OnThumbnailNeedsUpdating;
                    bridge.UndoRedoEvent -= UndoRedoChanged;

                    return;
                });

                _bridgeContainer.EditStateBridge(editStateBridge =>
                {
                    editStateBridge.MotionTransformTypeChangeEvent -= MotionTransformTypeChanged;
                });

                _motionWatchersAttached = false;
            }
        }


        /// <summary>
        /// Builds the stack view for the root of the currently selected layer and syncs the
        /// selected index from the bridge first.
        /// </summary>
        private void AddFramesStackView()
        {
            // Update the currently selected frame in the timeline to match the one in the document.
            var selectedFrameIdx = _bridgeContainer.MotionBridge(bridge => { return bridge.TimelineSelectedFrameIndex(); });
            // Must run before the stack view is built, so the first reload sees the document's
            // selected frame.
            SetCurrentlySelectedFrameIndex(selectedFrameIdx);

            var selectedLayer = _bridgeContainer.LayersBridge(bridge => { return bridge.SelectedLayer; });
            // The selected layer is resolved through MotionBridge.LayerForFrame, and its Guid
            // becomes the stack identifier.
            var selectedLayerBridge = MotionBridge.LayerForFrame(selectedLayer);

            string selectedLayerIdentifier = selectedLayerBridge.Guid;
            var isMotionGroup = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.IsMotionGroup(selectedLayerIdentifier);
            });

            // A selection that is not a motion group shows only itself as a single frame. This
            // never resets the flag to false.
            if (!isMotionGroup)
            {
                _useSelectedIdAsOnlyFrame = true;
            }

            // With an empty guid no stack view is created and _framesStackViewIdentifier stays
            // unset.
            if (!string.IsNullOrEmpty(selectedLayerIdentifier))
            {
                _framesStackViewIdentifier = selectedLayerIdentifier;
                _framesStackView = AddFrameStackViewWithIdentifier(_framesStackViewIdentifier);
                // Readies the new list for pointer interaction, and its host panel is returned to
                // horizontal offset zero.
                _framesStackView.UpdateListForInteraction(true);
                (_framesStackPanel.RenderTransform as TranslateTransform).X = 0;
            }
        }

        /// <summary>
        /// Bound to PlusButtonEnabledChanged and also called after CanAddBlankFrame checks.
        /// </summary>
        private void SetPlusButtonEnabled(bool enabled)
        {
            _addFrameButton.IsEnabled = enabled;
        }

        /// <summary>
        /// Refreshes the path bar and the stack target only when animation is on. With animation
        /// off nothing changes.
        /// </summary>
        private void MotionPathEnabledChanged()
        {
            var animationEnabled = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.AnimationEnabled();
            });

            if (animationEnabled)
            {
                UpdatePathBarView();
                var selectedIdentifier = _bridgeContainer.MotionBridge(bridge =>
                {
                    // Resolves the guid of the frame at the current local index, so the stack is
                    // rebuilt around that frame's root.
                    return bridge.IdentifierForFrameAtIndex(_currentlySelectedFrameIndex);
                });
                UpdateTimelineWithIdentifier(selectedIdentifier);
            }
        }
        
        /// <summary>
        /// Does nothing while the control is collapsed, so _hasPaths can be stale until it is shown
        /// again.
        /// </summary>
        private void UpdatePathBarView()
        {
            if (Visibility == Visibility.Visible)
            {
                _hasPaths = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.HasPaths();
                });

                Visibility visibility = _hasPaths ? Visibility.Visible : Visibility.Collapsed;

                // Layout changes only when path bar visibility actually flips, which avoids
                // resizing on every gesture update.
                if(visibility != _pathBarContainer.Visibility)
                {
                    _pathBarContainer.Visibility = visibility;
                    _topPathSelectionLine.Visibility = visibility;
                    _pathBarSelection.Visibility = visibility;
                    // With paths the panel takes the taller ContainerMaxHeight resource, otherwise
                    // ContainerMinHeight.
                    _baseRelativePanel.Height = _hasPaths ? (double)this.Resources["ContainerMaxHeight"] : (double)this.Resources["ContainerMinHeight"];
                    
                    UpdatePathBarWidth();
                }
            }
        }

        /// <summary>
        /// Sizes the path bar to whichever is larger: the frames panel, or the label plus 16. A
        /// 100-wide panel with a 120-wide label gives 136; a 300-wide panel gives 300.
        /// </summary>
        private void UpdatePathBarWidth()
        {
            if(_framesStackPanel.ActualWidth <= _pathIndicator.ActualWidth + kTotalMarginBetweenPathBarAndText)
            {
                _pathBarContainer.Width = _pathIndicator.ActualWidth + kTotalMarginBetweenPathBarAndText;
                _pathBarButton.Width = _pathIndicator.ActualWidth + kTotalMarginBetweenPathBarAndText;
            }
            else
            {
                _pathBarContainer.Width = _framesStackPanel.ActualWidth;
                _pathBarButton.Width = _framesStackPanel.ActualWidth;
            }
        }

        /// <summary>
        /// DataSource is set and events are wired before ReloadAll, so callbacks the view raises
        /// while loading, such as index lookups, are already handled.
        /// </summary>
        private MotionFramesStackView AddFrameStackViewWithIdentifier(string stackIdentifier)
        {
            var newStackView = new MotionFramesStackView(_interactionManager, stackIdentifier);
            newStackView.RenderTransform = new TranslateTransform();

            newStackView.DataSource = _dataSource;
            _framesStackPanel.Children.Add(newStackView);
            AddEventsOnLayerStackView(newStackView);
            // The width limit depends on page width: see MaxFrameListViewWidth.
            newStackView.AllowedMaxWidth = MaxFrameListViewWidth();
            newStackView.ReloadAll(_useSelectedIdAsOnlyFrame);

            // Refreshes the guid-to-index map for the new identifier, because the stack view's
            // callbacks rely on it.
            StoreCurrentFrameIdentifiers();

            return newStackView;
        }

        private void AddEventsOnLayerStackView(MotionFramesStackView stackView)
        {
            // EventsAddedByParent makes wiring idempotent. Calling this twice on the same view
            // adds each handler once.
            if (stackView.EventsAddedByParent)
            {
                return;
            }

            stackView.EventsAddedByParent = true;

            // Each wiring gives the view a fresh selection object bound to the bridge container.
            stackView.Selection = new FrameSelectionStackViewSelection(_bridgeContainer);

            // Handlers that react to what the user did in the list.
            stackView.DragBeganOrEndEvent += DragBeginOrEnd;
            stackView.ExpectedContentSizeChangedEvent += StackViewExpectedContentSizeChanged;
            stackView.FramePotentiallyDoubleClicked += FramePotentiallyDoubleClicked;
            stackView.FrameClickedEvent += FrameClicked;
            stackView.SelectFrameEvent += SelectFrame;
            stackView.FrameSelectedWithKeyboardEvent += FrameSelectedWithKeyboard;

            // Handlers that answer questions the stack view asks: indices, drag state, coordinates
            // and permissions.
            stackView.MotionFramesStackViewActualIndexForIdentifierEvent += FrameIndexInParentGroupIdentifier;
            stackView.MotionFramesStackViewDragModeActiveEvent += DragModeActive;
            stackView.MotionFramesStackViewIsMotionBrushLayerEvent += IsMotionBrushLayer;
            stackView.MotionFramesStackViewFramesForLayerEvent += FramesForLayer;
            stackView.MotionFramesStackViewListCoordinatesEvent += MotionFramesStackViewListCoordinates;
            stackView.MotionFramesStackViewShouldProcessInputEvent += ShouldProcessInputEvent;
            stackView.MotionFramesStackViewShouldInteractDraggedItemWithListView += ShouldInteractDraggedItemWithListView;
            stackView.MoveDraggedFramesLeftOfFrameIdentifierEvent += MoveDraggedFrameLeftOfFrameIdentifier;
            stackView.SelectableIndexForScrollEvent += SelectableIndexForScroll;
            stackView.ShouldBeginDragSessionForFrameWithIdentifierEvent += ShouldStartDragForFrameWithIdentifier;
            stackView.ShouldEnableHorizontalSwipingEvent += ShouldEnableHorizontalSwiping;
            stackView.UpdateFrameStackSelectionAfterDeleteEvent += UpdateSelectionAfterDelete;
            stackView.UpdateFrameStackSelectionAfterInsertEvent += UpdateSelectionAfterInsert;
        }

        private void RemoveEventsOnLayerStackView(MotionFramesStackView stackView)
        {
            // Only unwires a view this container wired, and then clears the flag so it can be
            // wired again.
            if (stackView.EventsAddedByParent)
            {
                stackView.DragBeganOrEndEvent -= DragBeginOrEnd;
                stackView.ExpectedContentSizeChangedEvent -= StackViewExpectedContentSizeChanged;
                stackView.FramePotentiallyDoubleClicked -= FramePotentiallyDoubleClicked;
                stackView.FrameClickedEvent -= FrameClicked;
                stackView.SelectFrameEvent -= SelectFrame;
                stackView.FrameSelectedWithKeyboardEvent -= FrameSelectedWithKeyboard;

                stackView.MotionFramesStackViewActualIndexForIdentifierEvent -= FrameIndexInParentGroupIdentifier;
                stackView.MotionFramesStackViewDragModeActiveEvent -= DragModeActive;
                stackView.MotionFramesStackViewIsMotionBrushLayerEvent -= IsMotionBrushLayer;
                stackView.MotionFramesStackViewFramesForLayerEvent -= FramesForLayer;
                stackView.MotionFramesStackViewListCoordinatesEvent -= MotionFramesStackViewListCoordinates;
                stackView.MotionFramesStackViewShouldProcessInputEvent -= ShouldProcessInputEvent;
                stackView.MotionFramesStackViewShouldInteractDraggedItemWithListView -= ShouldInteractDraggedItemWithListView;
                stackView.MoveDraggedFramesLeftOfFrameIdentifierEvent -= MoveDraggedFrameLeftOfFrameIdentifier;
                stackView.SelectableIndexForScrollEvent -= SelectableIndexForScroll;
                stackView.ShouldBeginDragSessionForFrameWithIdentifierEvent -= ShouldStartDragForFrameWithIdentifier;
                stackView.ShouldEnableHorizontalSwipingEvent -= ShouldEnableHorizontalSwiping;
                stackView.UpdateFrameStackSelectionAfterDeleteEvent -= UpdateSelectionAfterDelete;
                stackView.UpdateFrameStackSelectionAfterInsertEvent -= UpdateSelectionAfterInsert;

                stackView.EventsAddedByParent = false;
            }
        }

        /// <summary>
        /// True while the interaction manager holds a pointer doing a drag. The stackView argument
        /// is not consulted.
        /// </summary>
        private bool DragModeActive(MotionFramesStackView stackView)
        {
            return _interactionManager.PointerExistsForUserAction(UserAction.Drag);
        }

        private bool IsMotionBrushLayer(string identifier)
        {
            return _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.IsMotionBrushLayer(identifier);
            });
        }

        /// <summary>
        /// Frame count the bridge reports for the current stack identifier. UpdateSelectionState
        /// compares it with the list's count.
        /// </summary>
        private int FramesForLayer()
        {
            return _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.NumberOfFramesForIdentifier(_framesStackViewIdentifier);
            });
        }

        /// <summary>
        /// Lets the interaction manager ask which stack is currently shown.
        /// </summary>
        private string ActiveStackViewIdentifier()
        {
            return _framesStackViewIdentifier;
        }

        #endregion

        #region - Frame Selection
               
        /// <summary>
        /// Converts a document index into a local index through the bridge, then stores it. The
        /// label is refreshed even when the index did not change, because the total may have
        /// changed.
        /// </summary>
        private void SetCurrentlySelectedFrameIndex(int index)
        {
            index = (int)_bridgeContainer.MotionBridge(bridge => { return bridge.LocalIndexForIndex(index); });
            if (_currentlySelectedFrameIndex != index)
            {
                _currentlySelectedFrameIndex = index;
            }
            UpdateFrameCountString();
        }

        private int CurrentlySelectedFrameIndex()
        {
            return _currentlySelectedFrameIndex;
        }

        #endregion

        #region - Frame Population

        /// <summary>
        /// Re-targets the stack when the root of identifier differs from the shown one, or when the
        /// layer's parent is a normal group. Otherwise it only moves the selection to the bridge's
        /// selected frame.
        /// </summary>
        private void UpdateTimelineWithIdentifier(string identifier)
        {
            var animationEnabled = _bridgeContainer.MotionBridge(bridge =>
              {
                  return bridge.AnimationEnabled();
              });

            if (!animationEnabled)
            {
                // Ignore updates when not in Animate mode.
                return;
            }

            var rootIdentifier = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.RootForLayer(identifier);
            });

            if (string.IsNullOrEmpty(rootIdentifier))
            {
                // A layer without a root is its own root.
                rootIdentifier = identifier;
            }

            var selectedLayer = _bridgeContainer.LayersBridge(bridge => { return bridge.FindLayer(identifier); });
            // Reads ParentLayer.Guid directly, so the layer found for identifier must have a
            // parent.
            string parentIdentifier = selectedLayer.ParentLayer.Guid;

            if (_framesStackViewIdentifier != rootIdentifier || _bridgeContainer.MotionBridge(bridge => bridge.IsNormalGroup(parentIdentifier)))
            {
                _framesStackViewIdentifier = rootIdentifier;
                _framesStackView.SetStackViewIdentifier(_framesStackViewIdentifier);

                var isMotionGroup = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.IsMotionGroup(_framesStackViewIdentifier);
                });

                var framesForLayer = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.NumberOfFramesForIdentifier(_framesStackViewIdentifier);
                });

                // A root with one frame or fewer that is not a motion group shows just the
                // selected layer. For example, one frame and not a group gives true.
                _useSelectedIdAsOnlyFrame = framesForLayer <= 1 && !isMotionGroup;
                _framesStackView.UpdateFramesList(_useSelectedIdAsOnlyFrame);
                // After a rebuild, the document's selected frame is re-selected and centred.
                UpdateFrameSelectionStateAfterReload();
            }
            else
            {
                // If identifier is the same, update selected frame according to management view.
                var selectedFrameIndex = (int)_bridgeContainer.MotionBridge(bridge => { return bridge.TimelineSelectedFrameIndex(); });

                // Skipped while insert or delete operations are queued, because the batch will
                // reposition the selection.
                if (_currentlySelectedFrameIndex != selectedFrameIndex && _frameGuidsToUpdate.Count == 0)
                {
                    MoveToIndex(selectedFrameIndex);
                }
            }
        }

        /// <summary>
        /// Leaves single-frame mode: the stack is retargeted to the root of the selected layer.
        /// Called after a frame is added and from the frame actions popup.
        /// </summary>
        private void UpdateRootIdentifier()
        {
            if (_useSelectedIdAsOnlyFrame)
            {
                var selectedLayerGuid = _bridgeContainer.LayersBridge(bridge =>
                {
                    return bridge.SelectedLayer.Guid;
                });

                _framesStackViewIdentifier = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.RootForLayer(selectedLayerGuid);
                });

                _framesStackView.SetStackViewIdentifier(_framesStackViewIdentifier);
                _useSelectedIdAsOnlyFrame = false;
                // The thumbnail timeline map is rebuilt, because the stack now lists the root's
                // frames instead of one layer.
                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.UpdateTimelineMapForThumbnails();
                });
            }
        }

        /// <summary>
        /// Retargets the stack to the root of the selected layer unconditionally, and leaves
        /// _useSelectedIdAsOnlyFrame unchanged. Used after motion paths are deleted from the path
        /// bar popup.
        /// </summary>
        private void UpdateRootIdentifierDeletePaths()
        {
            var selectedLayerGuid = _bridgeContainer.LayersBridge(bridge =>
            {
                return bridge.SelectedLayer.Guid;
            });

            _framesStackViewIdentifier = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.RootForLayer(selectedLayerGuid);
            });

            _framesStackView.SetStackViewIdentifier(_framesStackViewIdentifier);
        }
               
        #endregion

        #region - Event Handlers

        /// <summary>
        /// Page-space origin of the list. With _leftXCoordinate 248, a 10-pixel left margin, a
        /// 4-pixel top margin and the path bar visible, the result is (258, _topYCoordinate + 40).
        /// </summary>
        private Point MotionFramesStackViewListCoordinates(MotionFramesStackView stackView)
        {
            double X = _leftXCoordinate + _framesStackPanel.Margin.Left;
            double Y = _framesStackPanel.Margin.Top;
            if (_pathBarContainer.Visibility == Visibility.Visible)
            {
                Y += kListViewTopMarginWithPathBar;
            }

            return new Point(X, _topYCoordinate + Y);
        }

        /// <summary>
        /// Animates the host panel from its current width to the width the stack view expects,
        /// after updating MaxWidth and the path bar width.
        /// </summary>
        private void StackViewExpectedContentSizeChanged(MotionFramesStackView stackView, double newExpectedSize)
        {
            if (_stopFurtherActions)
            {
                return;
            }

            _framesStackPanel.MaxWidth = _framesStackView.MaxWidth;
            // Uses the panel's width from before the animation, so the path bar matches the old
            // width until the next update.
            UpdatePathBarWidth();
            _framesStackPanel.AnimateDoubleProperty("Width", _framesStackPanel.ActualWidth, newExpectedSize, kAnimationDuration).Begin();
        }

        /// <summary>
        /// Decides whether a tool change hides the timeline, updates the plus button, leaves
        /// transform mode when needed, and sets frame highlighting.
        /// </summary>
        private void OnToolSelected(object sender, ToolArgs e)
        {
            bool newHide = (e.Type == ToolType.MotionPathTool);
            TransformStateType transformStateType = _bridgeContainer.EditStateBridge(bridge => { return bridge.TransformStateType(); });
            bool inMotionTransformMode = (transformStateType == TransformStateType.transformMode ||
                transformStateType == TransformStateType.transformAdditionalEditsMode);
            // Only the motion path tool hides the timeline, and only when not already in a
            // selection transform or transform-with-edits state.
            bool didSelectToolThatHidesTimeline = (newHide && !inMotionTransformMode);

            _bridgeContainer.MotionBridge(bridge =>
            {
                bool canAddBlankFrame = bridge.CanAddBlankFrame();
                SetPlusButtonEnabled(canAddBlankFrame);
            });

            if (didSelectToolThatHidesTimeline != _hideForTransform)
            {
                _hideForTransform = didSelectToolThatHidesTimeline;
            }

            // For the motion path tool, the control collapses immediately if a selection transform
            // or document transform is showing.
            if (newHide)
            {
                bool shouldShowSelectionTransform = _bridgeContainer.DocBridge(bridge => { return bridge.ShouldShowSelectionTransform(); });
                if (shouldShowSelectionTransform)
                {
                    // Hide immediately, like a workflow tool.
                    _isInTransformMode = true;
                    UpdateViewState();
                }
                else if (_bridgeContainer.EditStateBridge(bridge => { return bridge.IsDocumentTransform(); }))
                {
                    // Motion's Transform tool follows the Move tool's logic and transforms on tap, so the timeline has
                    // to be hidden immediately upon tap.
                    _isInTransformMode = true;
                    UpdateViewState();
                }
            }
            else if (_isInTransformMode)
            {
                // Leaving transform mode sets _waitForRebuild, so the next timeline list change
                // while collapsed reloads the stack from scratch.
                _isInTransformMode = false;
                _waitForRebuild = true;
                if (e.Type == ToolType.Transform)
                {
                    // The animation is rebuilt from layers only for the Transform tool, and only
                    // when the animation feature is available and enabled.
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
                }
            }

            // All cells are highlighted only when the bridge says the current transform applies to
            // every frame.
            bool shouldHighlightAllFrames = _bridgeContainer.MotionBridge(bridge => { return bridge.ShouldHighlightAllFramesForTransform(); });

            if (shouldHighlightAllFrames)
            {
                _framesStackView.SetHighlightForAllCells(true);
            }
            else
            {
                _framesStackView.SetHighlightForAllCells(false);
            }
        }

        /// <summary>
        /// Re-applies the all-frames highlight when the motion transform type changes, using the
        /// same bridge check as OnToolSelected.
        /// </summary>
        private void MotionTransformTypeChanged()
        {
            bool shouldHighlightAllFrames = _bridgeContainer.MotionBridge(bridge => { return bridge.ShouldHighlightAllFramesForTransform(); });

            if (shouldHighlightAllFrames)
            {
                _framesStackView.SetHighlightForAllCells(true);
            }
            else
            {
                _framesStackView.SetHighlightForAllCells(false);
            }
        }

        /// <summary>
        /// Fixed answers to the stack view's questions: input is processed, dragged items interact
        /// with the list, and horizontal swiping is off.
        /// </summary>
        private bool ShouldProcessInputEvent()
        {
            return true;
        }

        private bool ShouldInteractDraggedItemWithListView()
        {
            return true;
        }

        private bool ShouldEnableHorizontalSwiping()
        {
            return false;
        }

        #endregion

        #region - Frame Indexing

        /// <summary>
        /// Refreshes and caches the current frames stack, store the indices of the map
        /// </summary>
        private void StoreCurrentFrameIdentifiers()
        {
            // Cleared first, so guids of removed frames drop out of the map.
            _frameIdentifierAndIndicesDict.Clear();

            var frameIDs = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.FrameGuidsForMotionLayer(_framesStackViewIdentifier);
            });

            if(frameIDs != null)
            {
                // The bridge lists guids in the reverse of local order. For [a, b, c] the map gets
                // a → 2, b → 1, c → 0. A null array leaves the map empty.
                for (int i = 0; i < frameIDs.Length; i++)
                {
                    _frameIdentifierAndIndicesDict[frameIDs[i]] = frameIDs.Length - i - 1;
                }
            }
        }

        /// <summary>
        /// Returns the cached local index, or -1 when the parent is not the shown stack or the guid
        /// is unknown. parentIdentifier must be non-null because Equals is called on it.
        /// </summary>
        private int FrameIndexInParentGroupIdentifier(string parentIdentifier, string frameIdentifier)
        {
            if (!parentIdentifier.Equals(_framesStackViewIdentifier) || !_frameIdentifierAndIndicesDict.ContainsKey(frameIdentifier))
            {
                return -1;
            }

            return _frameIdentifierAndIndicesDict[frameIdentifier];
        }

        #endregion

        #region - Frame Item Button

        /// <summary>
        /// Bound to frame-count notifications and called after every selection change.
        /// </summary>
        private void UpdateFrameCountString()
        {
            _frameNumberLabel.Text = GenerateFrameCountString();
        }

        /// <summary>
        /// The total is the longest timeline in the document, not this stack's count. Selected
        /// index 2 with a longest timeline of 10 gives "3/10".
        /// </summary>
        private string GenerateFrameCountString()
        {
            var currentFrameIndex = (_currentlySelectedFrameIndex + 1).ToString();
            var totalFrameCount = _bridgeContainer.MotionBridge(bridge => bridge.LengthOfLongestTimelineForDocument()).ToString();
            return currentFrameIndex + "/" + totalFrameCount;
        }

        /// <summary>
        /// The bridge's local index is passed straight through as the list index.
        /// </summary>
        private void OnThumbnailNeedsUpdating(int localIndex)
        {
            _framesStackView.UpdateThumbnailAtIndex(localIndex);
        }

        /// <summary>
        /// Applies every queued insert and delete in one pass on the dispatcher queue. The handle
        /// is kept so Unloaded can cancel it.
        /// </summary>
        private void UpdateAllPendingGuids()
        {
            _queueObjectGuidUpdation = new DispatcherQueueObject();
            var funcToExecute = new FuncToExecute(() => {
                var session = _bridgeContainer.LayersBridge(bridge =>
                {
                    return bridge.IsSessionValid();
                });
                // With no valid layers session the queue is left untouched, and its entries wait
                // for the next batch.
                if (session)
                {
                    // The map is refreshed first, so the sort below uses indices that already
                    // include this batch's inserts.
                    StoreCurrentFrameIdentifiers();

                    // Deletes go before inserts, and inserts go in ascending local index. Guids
                    // not in the map get -1 and sort first among inserts.
                    _frameGuidsToUpdate.Sort((a,b)=> 
                    {
                        if(a.Operation == FrameOperation.Delete)
                        {
                            return -1;
                        }
                        if (b.Operation == FrameOperation.Delete)
                        {
                            return 1;
                        }

                        int aIndex = FrameIndexInParentGroupIdentifier(a.ParentIdentifier, a.FrameIdentifier);
                        int bIndex = FrameIndexInParentGroupIdentifier(b.ParentIdentifier, b.FrameIdentifier);

                        if (aIndex < bIndex)
                        {
                            return -1;
                        }

                        return 1;
                    });

                    // Each entry is handled while it is still at the head of the list and removed
                    // only afterwards, so handlers that run during it still count it in
                    // _frameGuidsToUpdate.
                    while (_frameGuidsToUpdate.Count > 0)
                    {
                        var frameGuidAndOperation = _frameGuidsToUpdate[0];
                        switch (frameGuidAndOperation.Operation)
                        {
                            case FrameOperation.Insert:
                                OnFrameInsertedUtil(frameGuidAndOperation.ParentIdentifier, frameGuidAndOperation.FrameIdentifier);
                                break;
                            case FrameOperation.Delete:
                                OnFrameDeletedUtil(frameGuidAndOperation.ParentIdentifier, frameGuidAndOperation.FrameIdentifier);
                                break;
                        }

                        _frameGuidsToUpdate.RemoveAt(0);
                    }

                    // Tells the stack view the whole batch is done, after the list has emptied.
                    _framesStackView.FrameUpdatesCompleted();
                }

                return true;
            });

            _ = _queueObjectGuidUpdation.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
        }

        #endregion

        #region - Frame Edit: Add, Duplicate, Delete

        /// <summary>
        /// Adds a frame at the selected index, leaves single-frame mode, and invalidates frames
        /// from that index onward, since their thumbnails shifted.
        /// </summary>
        private void AddFrameButtonClicked(object sender, RoutedEventArgs e)
        {
            var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.MutationEvent,
                AnalyticsSubcategoryType.McAddFrame,
                AnalyticsWorkflowType.LayerOperations);
            
            string frameIdentifier = _bridgeContainer.MotionBridge(bridge => bridge.AddMotionFrame(_currentlySelectedFrameIndex, false, analyticsData));
            UpdateRootIdentifier();
            _bridgeContainer.MotionBridge(bridge => bridge.InvalidateFramesStartingAtIndex(_currentlySelectedFrameIndex));
            if (!string.IsNullOrEmpty(frameIdentifier))
            {
                // The new guid lets UpdateSelectionAfterInsert select the frame once the queued
                // insert reaches the stack. Setting the tap index one past the current one means
                // the next tap on the new frame opens its options.
                _lastAddedFrameIdentifier = frameIdentifier;
                _lastTappedFrameIndex = CurrentlySelectedFrameIndex() + 1;
            }
        }

        /// <summary>
        /// Grid edit mode collapses the timeline and turns animation off. Otherwise the control
        /// shows only when animation is enabled and no tool is hiding it.
        /// </summary>
        private void UpdateViewState()
        {
            bool isGridInEditMode = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode());
            if (isGridInEditMode)
            {
                Visibility = Visibility.Collapsed;
                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.SetAnimationEnabled(false, new AnalyticsViewDataModel());
                });
            }
            else
            {
                bool animationEnabled = _bridgeContainer.MotionBridge(bridge => { return bridge.AnimationEnabled(); });
                bool shouldCollapse = _hideForTransform || !animationEnabled;
                Visibility = shouldCollapse ? Visibility.Collapsed : Visibility.Visible;

                // Shown: selection is refreshed and watchers attached. Collapsed: watchers are
                // removed.
                if (Visibility == Visibility.Visible)
                {
                    UpdateSelectionState();
                    AddMotionWatchers();
                }
                else
                {
                    // For stopping the timeline from responding to layer updates in e.g. transform mode.
                    RemoveMotionWatchers();
                }
            }
        }

        /// <summary>
        /// When the bridge reports updated selected timelines, runs a full refresh. Otherwise it
        /// only refreshes child timelines. In both cases layer visibility is updated at the end.
        /// Does nothing while collapsed.
        /// </summary>
        private void UpdateSelectionState()
        {
            if (Visibility == Visibility.Visible)
            {
                //Updating the timeline object selected frame index and selected identifier 
                bool updateTimeline = _bridgeContainer.MotionBridge(bridge => { return bridge.UpdateSelectedTimelines(); });

                if (updateTimeline)
                {
                    // Timeline will be fully reloaded from the management so clean up the timeline cache
                    _bridgeContainer.MotionBridge(bridge =>
                    {
                        bridge.UpdateTimelineMapForThumbnails();
                    });

                    // In drawing mode with a selection tool, onion skinning is left as it is.
                    bool skipOnionSkinningUpdate = false;
                    var isSelectionTool = _bridgeContainer.ToolsBridge(bridge => { return bridge.IsSelectionTool(); });

                    if (isSelectionTool)
                    {
                        TransformStateType transformStateType = _bridgeContainer.EditStateBridge(bridge => { return bridge.TransformStateType(); });

                        if (transformStateType == TransformStateType.drawingMode)
                        {
                            skipOnionSkinningUpdate = true;
                        }
                    }

                    _bridgeContainer.MotionBridge(bridge =>
                    {
                        bool canAddBlankFrame = bridge.CanAddBlankFrame();
                        SetPlusButtonEnabled(canAddBlankFrame);

                        if (!skipOnionSkinningUpdate)
                        {
                            bridge.SetOnionSkinTimelines();
                        }

                        // and clear the thumbnail cache
                        // the thumbnails in the list will update further down in this method
                        bridge.InvalidateThumbnailCache();
                    });

                    // The list is rebuilt only when its frame count disagrees with the bridge's
                    // count for the stack.
                    if (_framesStackView.NumberOfFramesInStackView() != FramesForLayer())
                    {
                        _framesStackView.UpdateFramesList(_useSelectedIdAsOnlyFrame);
                    }

                    UpdateVisibility();
                    _bridgeContainer.MotionBridge(bridge =>
                    {
                        bridge.RenderCurrentFrame(true);
                    });

                    var (selectedFrameIndex, selectedFrameIdentifier) = _bridgeContainer.MotionBridge(bridge =>
                    {
                        return (bridge.DocumentSelectedFrameIndex(), bridge.TimelineSelectedFrameIdentifier());
                    });

                    // A selected frame is re-selected and centred only if the timeline reports
                    // one.
                    if (!string.IsNullOrEmpty(selectedFrameIdentifier))
                    {
                        PostGoToFrameAndSelect((int)selectedFrameIndex);
                        _scrollToSelectedFrameDebouncer.Debounce();   
                    }
                    // A full reload consumes any undo or redo in progress.
                    _undoRedoInProgress = false;
                }
                else
                {
                    // Updates the thumbnails corresponding to the management selected frame
                    TransformStateType transformStateType = _bridgeContainer.EditStateBridge(bridge => { return bridge.TransformStateType(); });
                    bool isInMotionTransform = transformStateType == TransformStateType.motionTransformMode ||
                        transformStateType == TransformStateType.motionTransformAdditionalEditsMode;

                    MotionTransformType motionTransformType = _bridgeContainer.LayersBridge(bridge => bridge.GetMotionTransformType());

                    // Child timelines are refreshed when no motion transform type is set, or while
                    // in a motion transform state.
                    if (motionTransformType == MotionTransformType.none || isInMotionTransform)
                    {
                        _bridgeContainer.MotionBridge(bridge =>
                        {
                            bridge.RefreshChildTimelines();
                        });
                    }
                }

                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.UpdateVisibilityOfAllLayers();
                });
            }
        }

        /// <summary>
        /// Does nothing during playback. If any timeline's visibility changed, all thumbnails are
        /// invalidated and redrawn; otherwise only the selected frame's.
        /// </summary>
        private void UpdateVisibility()
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                if (!bridge.IsMotionPlayingAll())
                {
                    if (bridge.UpdateAllTimelinesVisibility())
                    {
                        bridge.InvalidateThumbnailCache();
                        _framesStackView.UpdateAllThumbnails();
                    }
                    else
                    {
                        bridge.InvalidateThumbnailCacheForFrame(_currentlySelectedFrameIndex);
                        _framesStackView.UpdateThumbnailAtIndex(_currentlySelectedFrameIndex);
                    }
                }
            });
        }

        /// <summary>
        /// Ignored when animation is off. Otherwise it marks an undo or redo in progress and
        /// refreshes the list or the selection, then always invalidates thumbnails, re-renders and
        /// refreshes the path bar.
        /// </summary>
        private void UndoRedoChanged()
        {
            var animationEnabled = _bridgeContainer.MotionBridge(bridge => { return bridge.AnimationEnabled(); });
            if (!animationEnabled)
            {
                return;
            }

            _undoRedoInProgress = true;

            var updateList = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.ValidateAndUpdateTimeline();

            });

            // true means the timeline structure changed: the stack is retargeted if the selection
            // moved to another root, then fully refreshed.
            if (updateList)
            {
                var selectedLayerIdentifier = _bridgeContainer.LayersBridge(bridge =>
                {
                    return bridge.SelectedLayer.Guid;
                });

                if (_framesStackViewIdentifier != selectedLayerIdentifier)
                {
                    UpdateTimelineWithIdentifier(selectedLayerIdentifier);
                }
                
                UpdateSelectionState();
            } else if (_frameGuidsToUpdate.Count == 0)
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.RefreshTimelinesWithoutChildren();
                });

                _undoRedoInProgress = false;

                var selectedFrameIndex = (int)_bridgeContainer.MotionBridge(bridge => { return bridge.DocumentSelectedFrameIndex(); });
                SelectCurrentTimeline(selectedFrameIndex);
                _scrollToSelectedFrameDebouncer.Debounce();
            }
            
            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.InvalidateThumbnailCache();
            });
            
            _framesStackView.UpdateAllThumbnails();
            UpdateVisibility();

            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.RenderCurrentFrame(true);
            });
            
            UpdatePathBarView();
        }

        /// <summary>
        /// The bridge revalidates the timeline only when the document timeline is disabled. The
        /// label is refreshed either way.
        /// </summary>
        private void ValidateTimelineList()
        {
            var documentTimelineEnabled = _bridgeContainer.MotionBridge(bridge => bridge.DocumentTimelineEnabled());
           
            if (!documentTimelineEnabled)
            {
                _bridgeContainer.MotionBridge(bridge => bridge.ValidateAndUpdateTimeline());
            }

            UpdateFrameCountString();
        }

        /// <summary>
        /// Bound to EditStateChangedEvent: revalidate, refresh thumbnails, then the path bar.
        /// </summary>
        private void EditStateChanged()
        {
            ValidateTimelineList();

            UpdateVisibility();
            UpdatePathBarView();
        }

        /// <summary>
        /// Outside a non-translate motion transform it selects the frame directly. Inside one, the
        /// transform has to end first, and a pending additional edit asks for confirmation unless
        /// the user chose not to be asked.
        /// </summary>
        private void GoToFrameAndSelect(string frameIdentifier, int index)
        {
            TransformStateType transformStateType = _bridgeContainer.EditStateBridge(bridge =>
            {
                return bridge.TransformStateType();
            });
            bool isTransforming = transformStateType == TransformStateType.motionTransformMode ||
                transformStateType == TransformStateType.motionTransformAdditionalEditsMode;
            MotionTransformType motionTransformType = _bridgeContainer.LayersBridge(bridge => bridge.GetMotionTransformType());
            if (isTransforming && motionTransformType != MotionTransformType.translate)
            {
                var documentHasAdditionalEdit = _bridgeContainer.EditStateBridge(bridge => bridge.HasAdditionalEdit());
                var appSettingsSuppressed = AppSettingsBridge.IsLiquifyPendingEditDialogSuppressed();
                if (documentHasAdditionalEdit && !appSettingsSuppressed)
                {
                    ShowPendingEditDialog(index);
                }
                else
                {
                    EndTransformThenSelectFrame(index);
                }
            }
            else
            {
                PostGoToFrameAndSelect(index);
            }
        }

        /// <summary>
        /// Order matters: the local index and label first, then the bridge moves to the frame, then
        /// the current frame is set on the timeline.
        /// </summary>
        private void PostGoToFrameAndSelect(int index)
        {
            SetCurrentlySelectedFrameIndex(index);
            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.GoToFrame(index, true);
            });
            SelectCurrentTimeline(index);
        }

        /// <summary>
        /// Ends layer transform mode asynchronously. Only a finished result selects the frame and
        /// re-enters liquify transform mode; otherwise nothing happens.
        /// </summary>
        private void EndTransformThenSelectFrame(int index)
        {
            AsyncProgressBridge exitingTransformModeProgress = new AsyncProgressBridge(true);
            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.EndLayerTransformModeAsync(exitingTransformModeProgress, false);
                exitingTransformModeProgress.FinishedEvent += (sender, finished, error) =>
                {
                    if (finished)
                    {
                        PostGoToFrameAndSelect(index);

                        // Begin transform mode again for liquify tool since selecting frames is allowed in liquify + transform mode.
                        _bridgeContainer.LayersBridge(layersBridge =>
                        {
                            layersBridge.BeginTransformModeForLiquify();
                        });
                    }
                };
            });
        }

        /// <summary>
        /// Sets the timeline's current frame to index as given, without converting it to a local
        /// index.
        /// </summary>
        private void SelectCurrentTimeline(int index)
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.SetCurrentFrame(index);
            });
        }

        /// <summary>
        /// Builds the commit-liquify confirmation with a "don't show" checkbox. The handler closes
        /// over index so the chosen frame is selected after confirmation.
        /// </summary>
        private void ShowPendingEditDialog(int index)
        {
            _pendingEditArtwork = new AlertDialogView();
            var title = LocalizationUtils.GetLocalizedString("GEM_DIALOG_COMMIT_LIQUIFY_TITLE");
            _pendingEditArtwork.InitializeLabels(title,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_COMMIT_LIQUIFY_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONTINUE_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                "");

            _pendingEditArtwork.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_CROP_LAYERS_DONT_SHOW"));

            _pendingEditDialogConfirmHandler = (bool shouldContinueTransform, bool isCheckboxChecked) =>
            {
                HidePendingEditDialog();
                if (shouldContinueTransform)
                {
                    EndTransformThenSelectFrame(index);
                }
                // The checkbox is honoured whether the user continued or cancelled.
                if (isCheckboxChecked)
                {
                    AppSettingsBridge.SetSuppressLiquifyPendingEditDialog();
                }
            };

            _pendingEditArtwork.DialogConfirmEvent += _pendingEditDialogConfirmHandler;
        }

        /// <summary>
        /// The handler is unsubscribed before hiding, and the dialog reference is cleared, so a
        /// later dialog starts fresh.
        /// </summary>
        private void HidePendingEditDialog()
        {
            if (_pendingEditArtwork != null)
            {
                _pendingEditArtwork.DialogConfirmEvent -= _pendingEditDialogConfirmHandler;
            }
            _pendingEditArtwork?.HideDialog();
            _pendingEditArtwork = default;
        }

        /// <summary>
        /// While visible, timelines are cleared and fully refreshed. While collapsed, a full reload
        /// happens only once after leaving transform mode, which is what _waitForRebuild marks.
        /// </summary>
        private void UpdateAfterTimelineListUpdate()
        {
            if (Visibility == Visibility.Visible)
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    // Timeline list will be fully reloaded from the management so clean up the timeline cache
                    bridge.ClearTimelines(false);
                });
                UpdateSelectionState();
            }
            else
            {
                if (_waitForRebuild)
                {
                    // Cleared first, so later list updates while still collapsed do nothing.
                    _waitForRebuild = false;
                    var selectedLayerIdentifier = _bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.SelectedLayer.Guid;
                    });

                    bool isMotionFrame = _bridgeContainer.MotionBridge((bridge) => { return bridge.IsMotionFrame(selectedLayerIdentifier); });
                    // A motion frame is replaced by its root, so the stack lists the whole
                    // animation and not one frame.
                    if (isMotionFrame)
                    {
                        selectedLayerIdentifier = _bridgeContainer.MotionBridge(bridge =>
                        {
                            return bridge.RootForLayer(selectedLayerIdentifier);
                        });
                    }

                    var isMotionGroup = _bridgeContainer.MotionBridge(bridge =>
                    {
                        return bridge.IsMotionGroup(selectedLayerIdentifier);
                    });

                    if (!isMotionGroup)
                    {
                        _useSelectedIdAsOnlyFrame = true;
                    }

                    if (selectedLayerIdentifier != _framesStackViewIdentifier)
                    {
                        _framesStackViewIdentifier = selectedLayerIdentifier;
                        // Retargeting installs a fresh selection object before the identifier
                        // changes.
                        _framesStackView.Selection = new FrameSelectionStackViewSelection(_bridgeContainer);
                        _framesStackView.SetStackViewIdentifier(_framesStackViewIdentifier);
                    }

                    _framesStackView.ReloadAll(_useSelectedIdAsOnlyFrame);

                    // Re-selects the document frame before UpdateViewState decides visibility and
                    // watchers.
                    UpdateFrameSelectionStateAfterReload();
                    UpdateViewState();
                    UpdatePathBarView();

                    var canAddBlankFrame = _bridgeContainer.MotionBridge(bridge =>
                    {
                        return bridge.CanAddBlankFrame();
                    });
                    SetPlusButtonEnabled(canAddBlankFrame);
                }
            }
        }

        /// <summary>
        /// Selects the document's selected frame and schedules a centring scroll, as used after
        /// every full rebuild.
        /// </summary>
        private void UpdateFrameSelectionStateAfterReload()
        {
            var idx = (int)_bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.DocumentSelectedFrameIndex();
            });
            PostGoToFrameAndSelect(idx);
            _scrollToSelectedFrameDebouncer.Debounce();
        }

        /// <summary>
        /// Keyboard focus selects the same way as a double click.
        /// </summary>
        private void FrameSelectedWithKeyboard(UIElement sender, string frameIdentifier, int index)
        {
            FrameClickedOrKeyFocused(sender, frameIdentifier, index, true);
        }
        
        /// <summary>
        /// Refreshes the path bar and selection, then retargets the stack to the frame at the
        /// current index. Retargeting is skipped while a selection transform is showing.
        /// </summary>
        public void OnFrameSelectionChanged(ILayersDataSource sender, string frameIdentifier)
        {
            UpdatePathBarView();
            UpdateSelectionState();

            var isShowingSelectionTransform = _bridgeContainer.DocBridge(bridge =>
            {
                return bridge.ShouldShowSelectionTransform();
            });

            if (isShowingSelectionTransform)
            {
                return;
            }

            var identifier = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.IdentifierForFrameAtIndex(_currentlySelectedFrameIndex);
            });

            UpdateTimelineWithIdentifier(identifier);
            OnFrameSelectionChangedUtil(identifier);
        }

        /// <summary>
        /// Installs a fresh selection object on the stack view. The frameIdentifier argument is not
        /// read.
        /// </summary>
        private void OnFrameSelectionChangedUtil(string frameIdentifier)
        {
            _framesStackView.Selection = new FrameSelectionStackViewSelection(_bridgeContainer);
        }

        /// <summary>
        /// The null-conditional covers calls that arrive after Unloaded has dropped the debouncer.
        /// </summary>
        private void SelectFrameAndScroll(string frameIdentifier, int index)
        {
            GoToFrameAndSelect(frameIdentifier, index);
            _scrollToSelectedFrameDebouncer?.Debounce();
        }

        /// <summary>
        /// With shouldScroll the frame is re-selected and centred even if already selected. Without
        /// it, only a different index causes a selection.
        /// </summary>
        private void SelectFrame(string frameIdentifier, int index, bool shouldScroll)
        {
            if (shouldScroll)
            {
                SelectFrameAndScroll(frameIdentifier, index);
                return;
            }

            if (index != _currentlySelectedFrameIndex)
            {
                GoToFrameAndSelect(frameIdentifier, index);
            }
        }

        /// <summary>
        /// Handling the updates asynchronously before the frame Guid got updated from the management.
        /// hence checking the undo redo Guid stack to update the respective frame.
        /// </summary>
        private bool ShouldUpdateForUndoRedo(string frameIdentifier)
        {
            if (_undoRedoInProgress)
            {
                if (_undoGuidStack.Count > 0 && _undoGuidStack.Peek() == frameIdentifier)
                {
                    _undoGuidStack.Pop();
                    _undoInProgress = true;
                    return true;
                }
                else if (_redoGuidStack.Count > 0 && _redoGuidStack.Peek() == frameIdentifier)
                {
                    _redoGuidStack.Pop();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A guid that came from the undo stack moves onto the redo stack; any other guid is pushed
        /// onto the undo stack. A deleted frame undone later is then found on top of the redo
        /// stack.
        /// </summary>
        private void UpdateUndoRedoStacks(string frameIdentifier)
        {
            if (_undoInProgress)
            {
                _redoGuidStack.Push(frameIdentifier);
            }
            else
            {
                _undoGuidStack.Push(frameIdentifier);
            }

            _undoInProgress = false;

            // When this is the last queued operation, the undo or redo is treated as finished.
            if (_frameGuidsToUpdate.Count == 1)
            {
                _undoRedoInProgress = false;
            }
        }

        /// <summary>
        /// Reacts to a delete the user made or one matched to undo or redo: the neighbouring frame
        /// is selected, clamped to the new count. Five remaining frames and index 5 select index 4.
        /// </summary>
        private void UpdateSelectionAfterDelete(string frameIdentifier, int index)
        {
            bool undoOrRedo = ShouldUpdateForUndoRedo(frameIdentifier);
            if (_lastRemovedFrameIdentifier == frameIdentifier || undoOrRedo)
            {
                // Getting updated frame from the management (forward-backward transaction)
                var idToSelect = "";
                _bridgeContainer.MotionBridge(bridge =>
                {
                    var newFramesCount = bridge.NumberOfFramesInSelectedTimelines();
                    index = Math.Min(newFramesCount - 1, index);
                    idToSelect = bridge.IdentifierForFrameAtIndex(index);
                });
                SelectFrameAndScroll(idToSelect, index);
                UpdateFrameCountString();
                _lastRemovedFrameIdentifier = "";

                UpdateUndoRedoStacks(frameIdentifier);
            }
        }

        /// <summary>
        /// Selects the inserted frame only when it is the one this container added or one matched
        /// to undo or redo, then clears the marker.
        /// </summary>
        private void UpdateSelectionAfterInsert(string frameIdentifier, int index)
        {
            bool undoOrRedo = ShouldUpdateForUndoRedo(frameIdentifier);
            // Getting updated frame from the management (forward-forward transaction)
            if (frameIdentifier == _lastAddedFrameIdentifier || undoOrRedo)
            {
                SelectFrameAndScroll(frameIdentifier, index);
                _lastAddedFrameIdentifier = "";

                UpdateUndoRedoStacks(frameIdentifier);
            }
        }

        /// <summary>
        /// Called by the frame actions popup after a duplicate, so the copy is selected when its
        /// insert callback arrives.
        /// </summary>
        private void RecordLastAddedID(string frameIdentifier, int index)
        {
            _lastAddedFrameIdentifier = frameIdentifier;
            _lastTappedFrameIndex = index;
        }

        /// <summary>
        /// Marks the deleted guid for UpdateSelectionAfterDelete and clamps the tap index to the
        /// last valid index. With 6 frames and index 7, it becomes min(7, 5) = 5.
        /// </summary>
        private void RecordLastRemovedID(string frameIdentifier, int index)
        {
            _lastRemovedFrameIdentifier = frameIdentifier;
            var numOfFrames = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.NumberOfFramesInSelectedTimelines();
            }) - 1; //the -1 is intentional to offset zero-index
            _lastTappedFrameIndex = Math.Min(index, numOfFrames);
        }

        /// <summary>
        /// Throttled slider input: a value is applied only when more than 5 ms have passed since
        /// the last applied one. At now = 1000 and last = 996, 995 is not greater than 996, so the
        /// value is dropped.
        /// </summary>
        private void FrameOpacityChanged(uint pointerId, double opacity)
        {
            if (DateTimeOffset.Now.ToUnixTimeMilliseconds() - _opacityTimeDelay > _opacityLastChangeTime)
            {
                _opacityLastChangeTime = DateTimeOffset.Now.ToUnixTimeMilliseconds();
                _frameOpacityValueChanged = true;

                // The lambda returns true only when the bridge rejects the new value. That ends
                // the change, and completion will then neither commit nor cancel. An unchanged
                // opacity returns false and leaves the flags alone.
                if (_bridgeContainer.LayersBridge(bridge =>
                {
                    var layerBridge = MotionBridge.LayerForFrame(bridge.SelectedLayer);

                    if (opacity == layerBridge.Opacity)
                    {
                        return false;
                    }

                    bool validSelection = bridge.ContinueLayerOpacityValueChange(bridge.LayerSelection, opacity,
                        /* forFrame */ true);
                    return !validSelection;
                }))
                {
                    _frameOpacityValueChanged = false;
                    _isFrameOpacityChangeInProgress = false;
                }

                // Haptics are given at the 0 and 1 endpoints, and only for pointers other than the
                // mouse.
                if (_frameOpacityValueChanged && pointerId != 0) // The mouse has id 0 is is constantly down
                {
                    HapticFeedback hapticFeedback = HapticFeedback.None;
                    if (opacity == 0)
                    {
                        hapticFeedback = ToolsBridge.GetFeedback(SetStatus.Minimum);
                    }
                    if (opacity == 1)
                    {
                        hapticFeedback = ToolsBridge.GetFeedback(SetStatus.Maximum);
                    }
                    if (hapticFeedback != HapticFeedback.None)
                    {
                        _bridgeContainer.DocBridge(doc =>
                        {
                            doc.SetHapticPenId(pointerId);
                            doc.ProvideHapticFeedback(hapticFeedback, 1.0f);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Starts a frame opacity change. If the bridge refuses, the in-progress flag is cleared,
        /// so completion does nothing.
        /// </summary>
        private void FrameOpacityValueChangeStarting()
        {
            _isFrameOpacityChangeInProgress = true;
            _frameOpacityValueChanged = false;

            if (_bridgeContainer.LayersBridge(bridge =>
            {
                return !bridge.BeginLayerOpacityValueChange(bridge.LayerSelection, /* forFrame */ true);
            }))
            {
                _isFrameOpacityChangeInProgress = false;
            }

            // If an ancestor of the selection is hidden, a toast explains that changing the frame
            // opacity will not show in the hidden animation.
            bool ancestorHidden = _bridgeContainer.LayersBridge(bridge => bridge.IsLayerSelectionAncestorHidden(bridge.LayerSelection));
            if (ancestorHidden)
            {
                // Display an informative toast that dragging opacity slider of a frame in a hidden group does not alter
                // the hidden animation.
                ToastItem toastInfo = new ToastItem();
                toastInfo.ToastText = "GEM_LAYER_HIDDEN_TOAST_MESSAGE_TEXT";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastInfo);
            }
        }
        /// <summary>
        /// Commits when at least one value was applied during the drag, otherwise cancels. Either
        /// way the change is then closed.
        /// </summary>
        private void FrameOpacityValueChangeCompleted()
        {
            if (_isFrameOpacityChangeInProgress)
            {
                if (_frameOpacityValueChanged)
                {
                    AnalyticsViewDataModel analyticsViewData = new AnalyticsViewDataModel();
                    _bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.CompleteLayerOpacityValueChange(bridge.LayerSelection, analyticsViewData, /* forFrame */ true);
                    });
                    _frameOpacityValueChanged = false;
                }
                else
                {
                    _bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.CancelLayerOpacityValueChange(bridge.LayerSelection, /* forFrame */ true);
                    });
                }
                _isFrameOpacityChangeInProgress = false;
            }
        }

        /// <summary>
        /// First tap on an index records it; a second tap on the same index opens the frame options
        /// popup.
        /// </summary>
        private void FrameClicked(UIElement sender, string frameIdentifier, int index)
        {
            if (index == _lastTappedFrameIndex)
            {
                OpenFrameOptionsPopup(sender);
                _lastTappedFrameIndex = -1;
            }
            else
            {
                _lastTappedFrameIndex = index;
            }
        }

        private void FramePotentiallyDoubleClicked(UIElement sender, string frameIdentifier, int index)
        {
            FrameClickedOrKeyFocused(sender, frameIdentifier, index, false);
        }

        /// <summary>
        /// Ignores frames already in the layer selection. Otherwise it asks the bridge whether the
        /// frame can be selected and shows the error if not.
        /// </summary>
        private void FrameClickedOrKeyFocused(UIElement sender, string frameIdentifier, int index, bool isKeyboardInput)
        {
            bool alreadySelected = _bridgeContainer.LayersBridge(bridge => bridge.LayerSelection.ContainsGuid(frameIdentifier));
            if (!alreadySelected)
            {
                ErrorBridge error = _bridgeContainer.MotionBridge(bridge => bridge.CanSelectMotionFrame(index));
                if (error.NoError())
                {
                    // List positions run opposite to local indices. With 10 frames, local index 2
                    // is list index 7.
                    int listIndex = _framesStackView.NumberOfFramesInStackView() - index - 1;
                    _framesStackView.ScrollFrameAtIndexToCenter(listIndex, false);
                    GoToFrameAndSelect(frameIdentifier, index);
                }
                else
                {
                    ErrorPresenter.PresentError(error);
                }
            }
        }

        /// <summary>
        /// Sets the field directly, without LocalIndexForIndex, because callers already pass a
        /// local index. The frame is redrawn as selected and centred using the reversed list index.
        /// </summary>
        private void MoveToIndex(int localIndex)
        {
            var listIndex = _framesStackView.NumberOfFramesInStackView() - localIndex - 1;
            _framesStackView.ReloadFrameAtIndexAsSelected(listIndex);
            _currentlySelectedFrameIndex = localIndex;
            UpdateFrameCountString();
            _framesStackView.ScrollFrameAtIndexToCenter(listIndex, true);
        }

        /// <summary>
        /// During playback the list follows the playing frame. The first change after playback
        /// stops resyncs once and clears _wasPlaying.
        /// </summary>
        private void MotionFrameChanged(int documentIndex, int localIndex)
        {
            var anyMotionPlaying = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.IsAnyMotionPlaying();
            });

            if (anyMotionPlaying)
            {
                if (_currentlySelectedFrameIndex != localIndex)
                {
                    MoveToIndex(localIndex);
                }

                _wasPlaying = true;

                return;
            }

            if (_wasPlaying)
            {
                _wasPlaying = false;
                MoveToIndex(localIndex);
            }
        }

        /// <summary>
        /// Any press on the path bar closes dismissible popups first.
        /// </summary>
        private void OnPointerPressedHandler(object sender, PointerRoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Opens the path actions popup below the path bar, only if at least one of delete, copy or
        /// transform is possible.
        /// </summary>
        private void OnPathBarClicked(object sender, RoutedEventArgs args)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

            bool canDelete = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanDeleteMotionBrushPath();
            });

            bool canCopy = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanCopyMotionBrushPath();
            });

            bool canShowTransformControls = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanTransformMotionBrushPath();
            });

            if (!(canDelete || canCopy || canShowTransformControls))
            {
                return;
            }

            var anchorElement = sender as FrameworkElement;
            var view = new MotionPathActionsViewContainer(_bridgeContainer);
            var addjustedCoordinates = gemini_ui.XamlUtils.GetCoordinatesWRTPage(anchorElement);
            var motionTimlineContainerCoordinates = gemini_ui.XamlUtils.GetCoordinatesWRTPage(this);
            // The popup is shifted by the vertical distance between this control and the anchor,
            // so it lines up with the top of the timeline.
            var verticalOffset = motionTimlineContainerCoordinates.Y - addjustedCoordinates.Y;

            var popupProperties = new AthenaPopup(anchorElement as Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Delayed)
            {
                PopupContent = view,
                PopupAnimation = PopupAnimation.TopToBottom,
                VerticalOffset = verticalOffset,
                LightDismissalOption = false,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Left,
                PopupVerticalAlignment = PopupVerticalAlignment.Top
            };

            // A weak reference lets the popup's Closed handler unhook the container without
            // keeping it alive.
            WeakReference<MotionTimelineContainer> weakContainer = new WeakReference<MotionTimelineContainer>(this);
            popupProperties.Closed += (object closedSender, RoutedEventArgs e) =>
            {
                MotionTimelineContainer container;
                if (weakContainer.TryGetTarget(out container))
                {
                    view.MotionPathActionUpdateRootIdentifierDeletePathsEvent -= container.UpdateRootIdentifierDeletePaths;
                    container._motionPathActionsPopup = null;
                }
            };

            view.MotionPathActionUpdateRootIdentifierDeletePathsEvent += UpdateRootIdentifierDeletePaths;

            _motionPathActionsPopup = new GeminiPopup(popupProperties, anchorElement, GeminiPopupType.AthenaThickWithoutCTA);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION",  _motionPathActionsPopup);
        }

        #endregion

        #region - Drag and Drop

        /// <summary>
        /// A non-null identifier starts a drag of that single frame within the shown stack. null
        /// signals the end of a drag, after which the selected frame is re-centred if a drag
        /// pointer is still active.
        /// </summary>
        public void DragBeginOrEnd(string frameIdentifier)
        {
            bool begin = frameIdentifier != null;

            var frameIdentifiers = new List<string>();

            if (begin)
            {
                frameIdentifiers.Add(frameIdentifier);

                _interactionManager.DragInitiatingItemLayerIdentifier = frameIdentifier;
                _interactionManager.DraggedLayerIdentifiers = frameIdentifiers;
                _interactionManager.DraggedLayerGroupIdentifier = _framesStackViewIdentifier;
            }
            else
            {
                var dragActive = DragModeActive(_framesStackView);
                if (dragActive)
                {
                    _scrollToSelectedFrameDebouncer.Debounce();
                }
            }
        }

        /// <summary>
        /// Moves the dragged frame just left of the target. Local indices are converted to list
        /// positions: with 5 frames, target local 1 becomes 3 and source local 3 becomes 1. Because
        /// the source is before the target, the target drops to 2.
        /// </summary>
        public bool MoveDraggedFrameLeftOfFrameIdentifier(string identifierOfFrameRight)
        {
            string identifierOfFrameLeft = _interactionManager.DragInitiatingItemLayerIdentifier;

            var stackSize = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.NumberOfFramesInSelectedTimelines();
            });

            int indexOfFrameRight = stackSize - FrameIndexInParentGroupIdentifier(_framesStackViewIdentifier, identifierOfFrameRight) - 1;
            int srcIndex = stackSize - FrameIndexInParentGroupIdentifier(_framesStackViewIdentifier, identifierOfFrameLeft) - 1;
            int trgIndex = indexOfFrameRight--;
            if (srcIndex < trgIndex)
            {
                trgIndex--;
            }

            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.MoveMotionFrame(_interactionManager.DraggedLayerIdentifiers[0], srcIndex, trgIndex);
            });

            // Guids pushed here are later matched by ShouldUpdateForUndoRedo when undo or redo
            // replays the move as a delete and an insert.
            _undoGuidStack.Push(identifierOfFrameLeft);
            _undoGuidStack.Push(identifierOfFrameLeft);

            _scrollToSelectedFrameDebouncer.Debounce();

            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.RenderCurrentFrame(true);
            });

            return true;
        }

        /// <summary>
        /// Captures the selected index when a scroll starts, so every step of that scroll is
        /// checked against the same start.
        /// </summary>
        private int SelectableIndexForScroll(int scrolledIndex, bool isScrollStarting)
        {
            if (isScrollStarting)
            {
                _scrollStartIndex = _currentlySelectedFrameIndex;
            }

            return _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.SelectableIndexForScroll(scrolledIndex, _scrollStartIndex);
            });
        }

        /// <summary>
        /// No drag starts during playback. Otherwise the layers bridge decides whether moving the
        /// selected frames may begin.
        /// </summary>
        private bool ShouldStartDragForFrameWithIdentifier(string frameIdentifier)
        {
            var playing = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.IsAnyMotionPlaying();
            });

            if (playing)
            {
                return false;
            }

            return _bridgeContainer.LayersBridge(bridge =>
            {
                return bridge.BeginMovingSelectedFrames(frameIdentifier);
            });
        }

        #endregion

        #region - Layer DataSource Delegate

        /// <summary>
        /// Ignored while a selection transform is showing. Otherwise thumbnails are invalidated and
        /// the delete is queued for the debounced batch.
        /// </summary>
        public void OnFrameDeleted(ILayersDataSource sender, string parentIdentifier, string frameIdentifier)
        {
            bool isShowingSelectionTransform = _bridgeContainer.DocBridge(bridge => { return bridge.ShouldShowSelectionTransform(); });
            if (!isShowingSelectionTransform)
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.InvalidateThumbnailCache();
                });

                // Store the command in the array operation list to resolve it later
                FrameGuidsAndOperation frameGuidsAndOperation = new FrameGuidsAndOperation();
                frameGuidsAndOperation.Operation = FrameOperation.Delete;
                frameGuidsAndOperation.ParentIdentifier = parentIdentifier;
                frameGuidsAndOperation.FrameIdentifier = frameIdentifier;
                _frameGuidsToUpdate.Add(frameGuidsAndOperation);
                _updatePendingGuidDebouncer.Debounce();
            }
        }
        /// <summary>
        /// Deletes belonging to another stack are dropped.
        /// </summary>
        private void OnFrameDeletedUtil(string parentIdentifier, string frameIdentifier)
        {
            if (parentIdentifier == _framesStackViewIdentifier)
            {
                _framesStackView.DeleteFrame(frameIdentifier);
            }
        }

        /// <summary>
        /// Inserts into normal groups are ignored, as are inserts during a selection transform.
        /// Others are queued like deletes.
        /// </summary>
        public void OnFrameInserted(ILayersDataSource sender, string parentIdentifier, string frameIdentifier)
        {
            var isNormalGroup = _bridgeContainer.MotionBridge(bridge => { return bridge.IsNormalGroup(parentIdentifier); });

            if (isNormalGroup)
            { 
                // Don't update the banner stack for normal groups, we don't show normal groups in Animate.
                return;
            }

            bool isShowingSelectionTransform = _bridgeContainer.DocBridge(bridge => { return bridge.ShouldShowSelectionTransform(); });
            if (!isShowingSelectionTransform)
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.InvalidateThumbnailCache();
                });

                // Store the command in the array operation list to resolve it later
                FrameGuidsAndOperation frameGuidsAndOperation = new FrameGuidsAndOperation();
                frameGuidsAndOperation.Operation = FrameOperation.Insert;
                frameGuidsAndOperation.ParentIdentifier = parentIdentifier;
                frameGuidsAndOperation.FrameIdentifier = frameIdentifier;
                _frameGuidsToUpdate.Add(frameGuidsAndOperation);
                _updatePendingGuidDebouncer.Debounce();
            }
        }

        /// <summary>
        /// Tells the stack view whether the insert comes from a view drag edit, so it can treat it
        /// differently.
        /// </summary>
        private void OnFrameInsertedUtil(string parentIdentifier, string frameIdentifier)
        {
            _framesStackView.InsertFrame(parentIdentifier, frameIdentifier, _bridgeContainer.EditStateBridge(bridge => { return bridge.EditTypeInProgress(); })
                == EditType.ViewDragEdit);
        }

        #endregion 

        /// <summary>
        /// Skipped during a drag, so auto-scroll does not fight the user's pointer.
        /// </summary>
        private void ScrollSelectedFrameToCenterUtil()
        {
            var dragActive = DragModeActive(_framesStackView);
            if (!dragActive)
            {
                _framesStackView.ScrollSelectedFrameToCenter();
            }
        }

        /// <summary>
        /// Recomputes the width limit, the path bar width and the page-space origin. With PageWidth
        /// 1200, ActualWidth 800 and new width 800: left = 248, centre = 248 + 400 − 48 = 600.
        /// </summary>
        private void MotionTimelineContainerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _framesStackView.AllowedMaxWidth = MaxFrameListViewWidth();
            _framesStackPanel.MaxWidth = _framesStackView.MaxWidth;
            UpdatePathBarWidth();

            var gapBetweenScreenAndContainer = (gemini_ui.XamlUtils.PageWidth - this.ActualWidth) / 2;
            _leftXCoordinate = gapBetweenScreenAndContainer + kContainerHorizontalOffset;
            _centerXCoordinate = _leftXCoordinate + e.NewSize.Width / 2 - kContainerHorizontalOffset;
        }

        #region - Gesture and Input Handling

        /// <summary>
        /// The input source has to be created on the thread that will raise its events, so creation
        /// and handler registration are both queued on the new dedicated queue.
        /// </summary>
        private void SetupSwapchain()
        {
            _inputLoopController = DispatcherQueueController.CreateOnDedicatedThread();
            _coreIndependentInputDispatcherQueue = _inputLoopController.DispatcherQueue;

            _ = _coreIndependentInputDispatcherQueue.TryEnqueue(() => {
                _coreIndependentInput = _overlappingSwapchain.CreateCoreIndependentInputSource(
                          Microsoft.UI.Input.InputPointerSourceDeviceKinds.Touch |
                          Microsoft.UI.Input.InputPointerSourceDeviceKinds.Pen |
                          Microsoft.UI.Input.InputPointerSourceDeviceKinds.Mouse);
                RegisterCoreGestureListners();
            });
        }

        /// <summary>
        /// Runs on the input thread. Does nothing if the input source was not created.
        /// </summary>
        private void RegisterCoreGestureListners()
        {
            if (_coreIndependentInput != null)
            {
                _coreIndependentInput.PointerPressed += OnCorePointerPressed;
                _coreIndependentInput.PointerMoved += OnCorePointerMoved;
                _coreIndependentInput.PointerReleased += OnCorePointerReleased;
                _coreIndependentInput.PointerCaptureLost += OnCorePointerCaptureLost;
                _coreIndependentInput.PointerEntered += OnCorePointerEntered;
            }
        }

        /// <summary>
        /// The null-conditional covers an unload before SetupSwapchain ran.
        /// </summary>
        private void UnregisterCoreGestureListeners()
        {
            _coreIndependentInputDispatcherQueue?.TryEnqueue(() =>
            {
                if (_coreIndependentInput != null)
                {
                    _coreIndependentInput.PointerPressed -= OnCorePointerPressed;
                    _coreIndependentInput.PointerMoved -= OnCorePointerMoved;
                    _coreIndependentInput.PointerReleased -= OnCorePointerReleased;
                    _coreIndependentInput.PointerCaptureLost -= OnCorePointerCaptureLost;
                    _coreIndependentInput.PointerEntered -= OnCorePointerEntered;
                }
            });
        }

        /// <summary>
        /// Reset gesture handling state in response to editor actions/global commands.
        /// </summary>
        private void CancelActiveDragInteraction()
        {
            var pointerList = _interactionManager.GetActivePointersList();

            foreach(var pointerId in pointerList.Keys)
            {
                _framesStackView.HandlePointerCaptureLost(_overlappingSwapchain, pointerId);
            }
        }

        /// <summary>
        /// Pointer data is copied out on the input thread, then processed on the dispatcher queue,
        /// where XAML elements may be read.
        /// </summary>
        private void OnCorePointerPressed(object sender, PointerEventArgs pointerEventArgs)
        {
            var point = pointerEventArgs.CurrentPoint;
            var pointerId = point.PointerId;
            var pointerPosition = point.Position;
            var timestamp = point.Timestamp;

            var dispatcherQueue = new DispatcherQueueObject();

            FuncToExecute func = new FuncToExecute(() =>
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                // A press refreshes the page transform and the list's top edge, because the
                // control may have moved since the last interaction.
                _frameStackContainerTransform = gemini_ui.XamlUtils.TransformToVisualWRTPage(this);
                 
                var newTopCoordinates = _frameStackContainerTransform.TransformPoint(new Point(0, 0));
                _topYCoordinate = newTopCoordinates.Y;

                var framesStackPosition = _frameStackContainerTransform.TransformPoint(pointerPosition);
                // With the path bar visible, positions are shifted down by 36 pixels to match the
                // list's position under the bar.
                if (_pathBarContainer.Visibility == Visibility.Visible)
                {
                    framesStackPosition.Y += kListViewTopMarginWithPathBar;
                }

                _framesStackView.HandlePointerPressed(sender, pointerId, framesStackPosition, timestamp);
                return true;
            });
            dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        private void OnCorePointerMoved(object sender, PointerEventArgs pointerEventArgs)
        {
            var point = pointerEventArgs.CurrentPoint;
            var pointerId = point.PointerId;
            var pointerPosition = point.Position;
            var timestamp = point.Timestamp;

            var dispatcherQueue = new DispatcherQueueObject();

            FuncToExecute func = new FuncToExecute(() =>
            {
                // Reuses the transform captured at press, so every move in a gesture is mapped the
                // same way.
                var framesStackPosition = _frameStackContainerTransform.TransformPoint(pointerPosition);
                if (_pathBarContainer.Visibility == Visibility.Visible)
                {
                    framesStackPosition.Y += kListViewTopMarginWithPathBar;
                }
                _framesStackView.HandlePointerMoved(sender, pointerId, framesStackPosition, timestamp);
                return true;
            });
            dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        private void OnCorePointerReleased(object sender, PointerEventArgs pointerEventArgs)
        {
            var point = pointerEventArgs.CurrentPoint;
            var pointerId = point.PointerId;
            var pointerPosition = point.Position;
            var timestamp = point.Timestamp;

            var dispatcherQueue = new DispatcherQueueObject();

            FuncToExecute func = new FuncToExecute(() =>
            {
                // The release position gets no path-bar offset, unlike press and move.
                _framesStackView.HandlePointerReleasedOrCancelled(sender, pointerId, _frameStackContainerTransform.TransformPoint(pointerPosition), timestamp);
                return true;
            });
            dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        /// <summary>
        /// Refreshes the cached transform only when a refresh was requested.
        /// </summary>
        private void OnCorePointerEntered(InputPointerSource sender, PointerEventArgs pointerEventArgs)
        {
            if (_shouldTransformFrameStackContainer)
            {
                var dispatcherQueue = new DispatcherQueueObject();

                FuncToExecute func = new FuncToExecute(() =>
                {
                    _frameStackContainerTransform = gemini_ui.XamlUtils.TransformToVisualWRTPage(this);
                    var topCoordinates = _frameStackContainerTransform.TransformPoint(new Point(0, 0));
                    _topYCoordinate = topCoordinates.Y;
                    _shouldTransformFrameStackContainer = false;
                    return true;
                });
                dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
            }
        }

        /// <summary>
        /// Ends the pointer's interaction in the stack view without a position.
        /// </summary>
        private void OnCorePointerCaptureLost(object sender, PointerEventArgs pointerEventArgs)
        {
            var point = pointerEventArgs.CurrentPoint;
            var pointerId = point.PointerId;
            var pointerPosition = point.Position;
            var timestamp = point.Timestamp;

            var dispatcherQueue = new DispatcherQueueObject();
            FuncToExecute func = new FuncToExecute(() =>
            {
                _framesStackView.HandlePointerCaptureLost(sender, pointerId);
                return true;
            });
            dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        #endregion

        /// <summary>
        /// Opens the frame options popup for the selected frame. It does nothing during playback,
        /// ends lasso mode, then bails if there is no anchor or no action is possible.
        /// </summary>
        private void OpenFrameOptionsPopup(UIElement anchorElement)
        {
            // Can't modify timeine in the middle of playback.
            var animating = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.IsAnyMotionPlaying();
            });
            if (animating)
            {
                return;
            }

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.EndLassoMode(new AnalyticsViewDataModel());
            });

            if (anchorElement == null)
            {
                return;
            }

            bool canPaste = _bridgeContainer.LayersBridge(bridge =>
            {
                return bridge.CanPasteMotionPaths();
            });

            bool canDuplicate = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanDuplicateFrame(CurrentlySelectedFrameIndex());
            });

            bool canDelete = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanDeleteFrame();
            });

            bool canPasteFrame = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanPasteFrame(CurrentlySelectedFrameIndex());
            });

            bool canCopyFrame = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.CanCopyFrame(CurrentlySelectedFrameIndex());
            });

            if (!(canPaste || canDuplicate || canDelete || canPasteFrame || canCopyFrame))
            {
                return;
            }
            // The view is bound to the selected index at opening time. It reports duplicates,
            // deletes, root changes and opacity drags back through the events wired below.
            var view = new FrameActionsViewContainer(_bridgeContainer, CurrentlySelectedFrameIndex());
            var addjustedCoordinates = gemini_ui.XamlUtils.GetCoordinatesWRTPage(anchorElement);
            var motionTimlineContainerCoordinates = gemini_ui.XamlUtils.GetCoordinatesWRTPage(this);
            var verticalOffset = motionTimlineContainerCoordinates.Y - addjustedCoordinates.Y;

            var popupProperties = new AthenaPopup(null, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Delayed)
            {
                PopupContent = view,
                PopupAnimation = PopupAnimation.TopToBottom,
            };
            popupProperties.Padding = new Thickness(0, 0, 0, 0);
            popupProperties.VerticalOffset = verticalOffset;
            popupProperties.LightDismissalOption = false;
            popupProperties.PopupHorizontalAlignment = PopupHorizontalAlignment.Left;
            popupProperties.PopupVerticalAlignment = PopupVerticalAlignment.Top;

            FrameActionCompletedEventHandler onCompletionTask = null;
            // When the view reports a completed action it unhooks every handler, so a new popup
            // starts with clean subscriptions.
            onCompletionTask = () =>
            {
                view.FrameActionCompletedEvent -= onCompletionTask;
                view.FrameActionUpdateRootIdentifierEvent -= UpdateRootIdentifier;
                view.FrameActionUpdateSelectionAfterDuplicateEvent -= RecordLastAddedID;
                view.FrameActionUpdateSelectionAfterDeleteEvent -= RecordLastRemovedID;
                view.FrameOpacityValueChangedEvent -= FrameOpacityChanged;
                view.FrameOpacityValueChangeStartingEvent -= FrameOpacityValueChangeStarting;
                view.FrameOpacityValueChangeCompletedEvent -= FrameOpacityValueChangeCompleted;

                ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    // This delay must include the animation duration of the popup. Other we get mismatch on
                    // cached frame data.
                    DispatcherQueueObject dispatcherQueue = new DispatcherQueueObject();
                    FuncToExecute funcToExecute = new FuncToExecute(() =>
                    {
                        return true;
                    });
                    await dispatcherQueue.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
                }, TimeSpan.FromMilliseconds(500));
            };
            view.FrameActionCompletedEvent += onCompletionTask;
            view.FrameActionUpdateRootIdentifierEvent += UpdateRootIdentifier;
            view.FrameActionUpdateSelectionAfterDuplicateEvent += RecordLastAddedID;
            view.FrameActionUpdateSelectionAfterDeleteEvent += RecordLastRemovedID;
            view.FrameOpacityValueChangedEvent += FrameOpacityChanged;
            view.FrameOpacityValueChangeStartingEvent += FrameOpacityValueChangeStarting;
            view.FrameOpacityValueChangeCompletedEvent += FrameOpacityValueChangeCompleted;

            bool editable = _bridgeContainer.LayersBridge(bridge =>
            {
                return bridge.LayerPropertiesEditable(bridge.LayerSelection);
            });
            // Editable selections start the slider at the frame's current opacity; otherwise the
            // slider shows full opacity.
            if (editable)
            {
                double opacity = _bridgeContainer.LayersBridge(bridge =>
                {
                    return bridge.LayerSelectionOpacity(bridge.LayerSelection, /* forFrame */ true);
                });

                if (opacity != view.FrameOpacity)
                {
                    view.FrameOpacity = opacity;
                }
            }
            else
            {
                view.FrameOpacity = 1.0;
            }

            // The Closed handler holds only a weak reference and clears _frameActionsPopup, so the
            // container is not kept alive by an open popup.
            WeakReference<MotionTimelineContainer> weakContainer = new WeakReference<MotionTimelineContainer>(this);
            popupProperties.Closed += (object sender, RoutedEventArgs e) =>
            {
                MotionTimelineContainer container;
                if (weakContainer.TryGetTarget(out container))
                {
                    container._frameActionsPopup = null;
                }
            };
            _frameActionsPopup = new GeminiPopup(popupProperties, anchorElement as FrameworkElement, GeminiPopupType.AthenaThickWithoutCTA);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _frameActionsPopup);
        }
    }
}
