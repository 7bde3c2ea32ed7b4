/*
 * Hosts the document timeline strip: a DocumentTimelineStackView placed on a panel over a swap
 * chain panel, kept in step with the motion engine reached through the bridge container. On Loaded
 * the control reads the engine's selected frame, subscribes to motion, grid, tool and data-source
 * events, computes its page-relative origin, and starts a dedicated input thread. Pointer input
 * arrives on that thread from a core-independent input source, is copied, posted back to the UI
 * dispatcher, mapped to page coordinates and passed to the stack view. Frame selections from the
 * view go to the engine, and engine frame or timeline changes reload and re-centre the view.
 * Unloaded undoes the subscriptions and drops the scroll debouncer.
 */
using gemini_ui;
using gemini_ui.layers;
using gemini_uwp_bridge;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using WinRT;
namespace GeminiAppUICommon
{
    public sealed partial class DocumentTimelineContainer : UserControl
    {

        /// <summary>
        /// Notification name sent through ViewNotifications when validation changes the number of
        /// frames in the document.
        /// </summary>
        public const string kDocumentFrameCountChanged = "DOCUMENT_FRAME_COUNT_CHANGED";
        /// <summary>
        /// Length passed to the width animation of the timeline panel when the stack view reports a
        /// new expected content size.
        /// </summary>
        private const double kAnimationDuration = 10;
        /// <summary>
        /// Bottom gap used for the initial top coordinate; the with-path-bar value is chosen
        /// instead when the motion bridge reports that the document has paths.
        /// </summary>
        private const double kContainerBottomMarginWithoutPathBar = 142;
        private const double kContainerBottomMarginWithPathBar = 178;
        /// <summary>
        /// Added to the centred left coordinate, so with page width 1200 and control width 600 the
        /// left edge becomes 300 - 5 = 295.
        /// </summary>
        private const double kContainerHorizontalOffset = -5;
        /// <summary>
        /// Page width at or above which the full maximum timeline width is used instead of the
        /// compact one.
        /// </summary>
        private const double kMinScreenSizeForFullWidth = 750;
        private const double kDocumentTimelineMaxWidth = 625;
        private const double kDocumentTimelineMaxWidthCompact = 365;

        private LayersDataSource _dataSource;
        private BridgeContainer _bridgeContainer;
        private InputPointerSource _coreIndependentInput;
        private DispatcherQueueController _inputLoopController;
        private DispatcherQueue _coreIndependentInputDispatcherQueue;
        private DocumentTimelineStackView _documentTimelineStackView;
        /// <summary>
        /// Selected frame in document order (not stack-view list order); -1 until Loaded reads it
        /// from the engine.
        /// </summary>
        private int _currentlySelectedFrameIndex = -1;
        /// <summary>
        /// Debounces re-centring of the selected frame after timeline rebuilds; set to null on
        /// Unloaded and recreated on the next Loaded.
        /// </summary>
        private DebounceDispatcher _scrollToSelectedFrameDebouncer = null;
        /// <summary>
        /// True while the 3D rotation/scale tool is active in a non-interactive transform state,
        /// which keeps the control collapsed.
        /// </summary>
        private bool _hideForTransform = false;
        /// <summary>
        /// Guards AddMotionWatchers and RemoveMotionWatchers so handlers are subscribed at most
        /// once and only removed if attached.
        /// </summary>
        private bool _motionWatchersAttached = false;
        /// <summary>
        /// Remembers that playback was seen in MotionFrameChanged so one final sync happens when it
        /// stops.
        /// </summary>
        private bool _wasPlaying = false;
        /// <summary>
        /// Page-relative origin of the control, reported to the stack view (plus panel margins) as
        /// its list coordinates.
        /// </summary>
        private double _leftXCoordinate = 0;
        private double _topYCoordinate = 0;
        /// <summary>
        /// Maps points from this control into page space; pointer move, release and capture-lost
        /// reuse the transform last taken on press or enter.
        /// </summary>
        private GeneralTransform _documentTimelineStackContainerTransform;
        /// <summary>
        /// When set, the next pointer-enter refreshes the page transform and top coordinate once
        /// and then clears it.
        /// </summary>
        private bool _shouldTransformDocumentTimelineStackContainer = false;

        /// <summary>
        /// Needs the bridge container and layers data source before anything loads; the stack view
        /// itself is only created in the Loaded handler.
        /// </summary>
        public DocumentTimelineContainer(BridgeContainer bridgeContainer, LayersDataSource layersDataSource)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _dataSource = layersDataSource;
            // TranslateTransforms are installed here because later code casts the panel's
            // RenderTransform to TranslateTransform and sets its X.
            _documentTimelineStackPanel.RenderTransform = new TranslateTransform();
            _overlappingSwapchain.RenderTransform = new TranslateTransform();
            // Debouncer with a 0.2 interval that calls ScrollSelectedFrameToCenterUtil, collapsing
            // bursts of rebuilds into one re-centre.
            _scrollToSelectedFrameDebouncer = new DebounceDispatcher(0.2, ScrollSelectedFrameToCenterUtil);
            Loaded += DocumentTimelineContainerLoaded;
            Unloaded += DocumentTimelineContainerUnloaded;
        }

        void DocumentTimelineContainerLoaded(object sender, RoutedEventArgs e)
        {
            // The index must be read before the stack view is added, since
            // AddDocumentTimelineStackView passes it on as the selected index.
            _currentlySelectedFrameIndex = DocumentSelectedIndex();

            // Watchers go on before the view is built so engine changes during setup still reach
            // the handlers.
            AddMotionWatchers();
            AddDocumentTimelineStackView();

            _bridgeContainer.GridViewBridge(bridge =>
            {
                bridge.GridEditModeChangedEvent += OnGridEditModeChanged;
            });

            _bridgeContainer.ToolsBridge((bridge) =>
            {
                bridge.ToolChangedEvent += OnToolSelected;
            });
            SizeChanged += DocumentTimelineContainerSizeChanged;
            // Initial page transform; pointer presses replace it with a fresh one.
            _documentTimelineStackContainerTransform = XamlUtils.TransformToVisualWRTPage(this);

            // Horizontally centres the control on the page, e.g. page 1200 and width 600 give
            // (1200 - 600) / 2 = 300.
            var pageActualWidthHalf = (XamlUtils.PageWidth - this.ActualWidth) / 2;
            _leftXCoordinate = pageActualWidthHalf + kContainerHorizontalOffset;

            var heightOfPage = XamlUtils.PageHeight;

            // Bottom margin depends on whether the document has paths, e.g. page height 900,
            // control height 100 and paths present give 900 - 178 - 100 = 622.
            var containerBottomMargin = _bridgeContainer.MotionBridge((bridge) =>
            {
                return bridge.HasPaths();
            }) ? kContainerBottomMarginWithPathBar : kContainerBottomMarginWithoutPathBar;

            _topYCoordinate = heightOfPage - containerBottomMargin - this.ActualHeight;

            // Starts input on its own thread; selection below runs on the UI thread without
            // waiting for that setup.
            SetupSwapchain();
            SelectFrameAt(_currentlySelectedFrameIndex, true);
            // Unloaded sets the debouncer to null, so a control that is loaded again needs a new
            // one here.
            _scrollToSelectedFrameDebouncer ??= new DebounceDispatcher(0.2, ScrollSelectedFrameToCenterUtil);
            _scrollToSelectedFrameDebouncer.Debounce();

            // Tracks window changes so the maximum timeline width can switch between full and
            // compact.
            this.XamlRoot.Changed += XamlRootPropertyChanged;
        }

        /// <summary>
        /// Undoes what Loaded attached so the bridges and data source stop calling into an unloaded
        /// control.
        /// </summary>
        void DocumentTimelineContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.ToolsBridge((bridge) =>
            {
                bridge.ToolChangedEvent -= OnToolSelected;
            });

            _bridgeContainer.GridViewBridge(bridge =>
            {
                bridge.GridEditModeChangedEvent -= OnGridEditModeChanged;
            });

            _bridgeContainer.GridViewBridge(bridge =>
            {
                SizeChanged -= DocumentTimelineContainerSizeChanged;
            });

            // Listeners are removed on the input thread where the input source was created.
            UnregisterCoreGestureListeners();
            RemoveEventsOnDocumentTimelineStackView(_documentTimelineStackView);
            RemoveMotionWatchers();
            // Cancels any pending re-centre before the debouncer is dropped.
            _scrollToSelectedFrameDebouncer?.CancelAndRemove();
            _scrollToSelectedFrameDebouncer = null;

            this.XamlRoot.Changed -= XamlRootPropertyChanged;
        }


        /// <summary>
        /// Recomputes the width limit on window changes and only touches the view and panel when
        /// the limit differs from the current one.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            var maxWidth = MaxDocumentTimelineViewWidth();
            // The panel's MaxWidth is copied from the stack view after setting AllowedMaxWidth so
            // both share the same limit.
            if (maxWidth != _documentTimelineStackView.AllowedMaxWidth)
            {
                _documentTimelineStackView.AllowedMaxWidth = maxWidth;
                _documentTimelineStackPanel.MaxWidth = _documentTimelineStackView.MaxWidth;
            }
        }

        /// <summary>
        /// Sets the selection in the view and in the engine; the view lists frames in reverse, so
        /// with 8 frames index 0 is list row 7 and index 7 is row 0.
        /// </summary>
        public void SelectFrameAt(int index, bool asMotionFrame)
        {
            _currentlySelectedFrameIndex = index;

            // Scrolling takes the document index, while ReloadFrameAtIndexAsSelected below takes
            // the reversed list index.
            _documentTimelineStackView.ScrollFrameAtIndexToCenter(_currentlySelectedFrameIndex);
            GoToFrameAndSelect(index, asMotionFrame);

            var listIndex = _documentTimelineStackView.NumberOfFramesInStackView() - index - 1;
            _documentTimelineStackView.ReloadFrameAtIndexAsSelected(listIndex);
        }

        /// <summary>
        /// Moves the engine to the frame and then marks that frame as current on the timeline, both
        /// through the motion bridge.
        /// </summary>
        private void GoToFrameAndSelect(int index, bool asMotionFrame)
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.GoToFrame(index, asMotionFrame);
            });
            SelectCurrentTimeline(index);
        }

        private void SelectCurrentTimeline(int index)
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                bridge.SetCurrentFrame(index);
            });
        }

        public string ActiveStackViewIdentifier()
        {
            return "";
        }

        /// <summary>
        /// Width cap for the timeline: a page 800 wide gives 625, a page 700 wide gives 365.
        /// </summary>
        private double MaxDocumentTimelineViewWidth()
        {
            if (XamlUtils.PageWidth >= kMinScreenSizeForFullWidth)
                return kDocumentTimelineMaxWidth;

            return kDocumentTimelineMaxWidthCompact;
        }

        /// <summary>
        /// Subscribes to data-source selection and to motion edit-state, path-inclusion, frame and
        /// timeline-list changes; path-inclusion and timeline-list changes share one rebuild
        /// handler.
        /// </summary>
        private void AddMotionWatchers()
        {
            if (!_motionWatchersAttached)
            {
                _dataSource.OnLayerSelectionChangedEvent += OnFrameSelectionChanged;
                _bridgeContainer.MotionBridge((bridge) =>
                {
                    bridge.EditStateChangedEvent += EditStateChanged;
                    bridge.IncludePathsAsFramesChanged += UpdateAfterTimelineListUpdate;
                    bridge.MotionFrameChanged += MotionFrameChanged;
                    bridge.MotionTimelineListChanged += UpdateAfterTimelineListUpdate;
                });

                _motionWatchersAttached = true;
            }
        }

        /// <summary>
        /// Mirror of AddMotionWatchers; UpdateViewState calls these two as the control is shown or
        /// collapsed.
        /// </summary>
        private void RemoveMotionWatchers()
        {
            if (_motionWatchersAttached)
            {
                _dataSource.OnLayerSelectionChangedEvent -= OnFrameSelectionChanged;
                _bridgeContainer.MotionBridge((bridge) =>
                {
                    bridge.EditStateChangedEvent -= EditStateChanged;
                    bridge.IncludePathsAsFramesChanged -= UpdateAfterTimelineListUpdate;
                    bridge.MotionFrameChanged -= MotionFrameChanged;
                    bridge.MotionTimelineListChanged -= UpdateAfterTimelineListUpdate;
                });

                _motionWatchersAttached = false;
            }
        }

        /// <summary>
        /// Creates the stack view once and reuses it on later loads, but re-subscribes its events
        /// and reloads it each time because Unloaded removes those events.
        /// </summary>
        private void AddDocumentTimelineStackView()
        {
            if (_documentTimelineStackView == null)
            {
                var draggableListViewInteractionManager = new DraggableListViewInteractionManager(_bridgeContainer);
                // The interaction manager holds only a weak reference, so its callback does not
                // keep this control alive and returns null once the control is gone.
                var weakContainer = new WeakReference<DocumentTimelineContainer>(this);

                draggableListViewInteractionManager.InteractionManagerActiveStackViewEvent += () =>
                {
                    if (weakContainer.TryGetTarget(out var container))
                    {
                        return container.ActiveStackViewIdentifier();
                    }
                    return null;
                };
                // The same identifier is given to the stack view and returned by the interaction
                // manager callback.
                var stackView = new DocumentTimelineStackView(draggableListViewInteractionManager, ActiveStackViewIdentifier());

                stackView.RenderTransform = new TranslateTransform();
                stackView.DataSource = _dataSource;

                _documentTimelineStackPanel.Children.Add(stackView);
                _documentTimelineStackView = stackView;
            }

            // Selection is set before ReloadAll so the reload draws the right frame as selected.
            _documentTimelineStackView.SetDocumentTimelineSelectedIndex(_currentlySelectedFrameIndex);
            AddEventsOnDocumentTimelineStackView(_documentTimelineStackView);
            _documentTimelineStackView.AllowedMaxWidth = MaxDocumentTimelineViewWidth();
            _documentTimelineStackView.ReloadAll();
            _documentTimelineStackView.UpdateListForInteraction(shouldInteract: true);
            (_documentTimelineStackPanel.RenderTransform as TranslateTransform).X = 0; //Ensures that the timelines are aligned to the left edge even when ancimated from Compact to Full or vice-versa
        }

        /// <summary>
        /// Wires the view's queries (frame count, list coordinates, whether to process input) and
        /// its selection events to this control; must stay balanced with
        /// RemoveEventsOnDocumentTimelineStackView.
        /// </summary>
        private void AddEventsOnDocumentTimelineStackView(DocumentTimelineStackView stackView)
        {
            stackView.DocumentTimelineFramesForDocumentEvent += FramesInDocument;
            stackView.DocumentTimelineStackViewListCoordinatesEvent += DocumentTimelineStackViewListCoordinates;
            stackView.DocumentTimelineStackViewShouldProcessInputEvent += ShouldProcessInputEvent;
            stackView.DocumentTimelineExpectedContentSizeChangedEvent += StackViewExpectedContentSizeChanged;
            stackView.DocumentFrameSelectedWithKeyboardEvent += FrameSelectedWithKeyboard;
            stackView.DocumentFrameClickedEvent += FrameClicked;
            stackView.DocumentFramePotentiallyDoubleClickedEvent += FramePotentiallyDoubleClicked;
            stackView.SelectDocumentFrameEvent += SelectFrame;
        }

        private void RemoveEventsOnDocumentTimelineStackView(DocumentTimelineStackView stackView)
        {
            stackView.DocumentTimelineFramesForDocumentEvent -= FramesInDocument;
            stackView.DocumentTimelineStackViewListCoordinatesEvent -= DocumentTimelineStackViewListCoordinates;
            stackView.DocumentTimelineStackViewShouldProcessInputEvent -= ShouldProcessInputEvent;
            stackView.DocumentTimelineExpectedContentSizeChangedEvent -= StackViewExpectedContentSizeChanged;
            stackView.DocumentFrameSelectedWithKeyboardEvent -= FrameSelectedWithKeyboard;
            stackView.DocumentFrameClickedEvent -= FrameClicked;
            stackView.DocumentFramePotentiallyDoubleClickedEvent -= FramePotentiallyDoubleClicked;
            stackView.SelectDocumentFrameEvent -= SelectFrame;
        }

        /// <summary>
        /// Frame count for the view is the length of the document's longest timeline, as reported
        /// by the motion bridge.
        /// </summary>
        private int FramesInDocument()
        {
            return _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.LengthOfLongestTimelineForDocument();
            });
        }

        private int DocumentSelectedIndex()
        {
            return _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.DocumentSelectedFrameIndex();
            });
        }

        private bool ShouldProcessInputEvent()
        {
            return true;
        }

        /// <summary>
        /// Adds the panel's left and top margins to the stored page origin, e.g. origin (295, 622)
        /// with margin (10, 4) gives (305, 626).
        /// </summary>
        private Windows.Foundation.Point DocumentTimelineStackViewListCoordinates(DocumentTimelineStackView stackView)
        {
            var offsetXCoordinate = _documentTimelineStackPanel.Margin.Left;
            var offsetYCoordinate = _documentTimelineStackPanel.Margin.Top;

            return new Windows.Foundation.Point(_leftXCoordinate + offsetXCoordinate, _topYCoordinate + offsetYCoordinate);
        }

        /// <summary>
        /// Updates only the view to match a frame the engine is already on; unlike SelectFrameAt it
        /// makes no bridge calls.
        /// </summary>
        private void MoveToIndex(int documentIndex)
        {
            _currentlySelectedFrameIndex = documentIndex;

            var listIndex = _documentTimelineStackView.NumberOfFramesInStackView() - _currentlySelectedFrameIndex - 1;
            _documentTimelineStackView.ReloadFrameAtIndexAsSelected(listIndex);
            _documentTimelineStackView.ScrollFrameAtIndexToCenter(_currentlySelectedFrameIndex);
        }

        /// <summary>
        /// Follows engine frame changes only during playback, plus one sync after playback ends;
        /// when nothing has played the view is left alone.
        /// </summary>
        private void MotionFrameChanged(int documentIndex, int localIndex)
        {
            // Playing frames 3, 4, 5 moves the view each time the index differs; when the next
            // change arrives with nothing playing, it moves to that index once and clears the
            // flag.
            if (_bridgeContainer.MotionBridge((bridge) =>
            {
                return bridge.IsAnyMotionPlaying();
            }))
            {
                if (_currentlySelectedFrameIndex != documentIndex)
                {
                    MoveToIndex(documentIndex);
                }
                _wasPlaying = true;
            }
            else if (_wasPlaying)
            {
                // After playback the move runs even if the index matches, forcing the view to
                // reload the selected row.
                _wasPlaying = false;
                MoveToIndex(documentIndex);
            }
        }

        /// <summary>
        /// Keeps the view in step with layer selection: a frame-count mismatch forces a full
        /// rebuild, otherwise only a changed index moves the selection.
        /// </summary>
        public void OnFrameSelectionChanged(ILayersDataSource sender, string frameIdentifier)
        {
            var selectedFrame = DocumentSelectedIndex();
            // Counts differ when frames were added or removed, so the whole timeline is rebuilt
            // and re-centred through the debouncer.
            if (FramesInDocument() != _documentTimelineStackView.NumberOfFramesInStackView())
            {
                _documentTimelineStackView.UpdateTimeline(selectedFrame);
                _currentlySelectedFrameIndex = selectedFrame;
                _scrollToSelectedFrameDebouncer.Debounce();
            }
            else if (_currentlySelectedFrameIndex != selectedFrame)
            {
                // Same count and a new index only needs a row reload and scroll.
                MoveToIndex(selectedFrame);
            }
        }

        /// <summary>
        /// Runs pointer input on a dedicated thread: the input source is created and its listeners
        /// registered on that thread's queue.
        /// </summary>
        private void SetupSwapchain()
        {
            // A new controller and thread are created on each call, and Loaded calls this each
            // time it runs.
            _inputLoopController = DispatcherQueueController.CreateOnDedicatedThread();
            _coreIndependentInputDispatcherQueue = _inputLoopController.DispatcherQueue;

            // The source must be created on the input thread, so its events then arrive off the UI
            // thread.
            _coreIndependentInputDispatcherQueue.TryEnqueue(() =>
            {
                _coreIndependentInput = _overlappingSwapchain.CreateCoreIndependentInputSource(
                InputPointerSourceDeviceKinds.Pen |
                InputPointerSourceDeviceKinds.Touch |
                InputPointerSourceDeviceKinds.Mouse);
                RegisterCoreGestureListners();
            });
        }

        /// <summary>
        /// Skipped when the input source has not been created yet.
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
        /// Removal is posted to the input thread, and does nothing if setup never created a queue
        /// or source.
        /// </summary>
        private void UnregisterCoreGestureListeners()
        {
            if (_coreIndependentInputDispatcherQueue != null)
            {
                _coreIndependentInputDispatcherQueue.TryEnqueue(() =>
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
        }

        /// <summary>
        /// Reads the pointer id, position and timestamp on the input thread and posts them to the
        /// UI dispatcher, where the handler closes dismissible popups and forwards the press.
        /// </summary>
        private void OnCorePointerPressed(object sender, PointerEventArgs pointerEventArgs)
        {
            var currentPoint = pointerEventArgs.CurrentPoint;
            var pointerId = currentPoint.PointerId;
            var position = currentPoint.Position;
            var timeStamp = currentPoint.Timestamp;
            // The posted work uses the copied values rather than the event args object.
            new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                // Each press refreshes the page transform and top coordinate so later moves and
                // the release use the control's current placement.
                _documentTimelineStackContainerTransform = XamlUtils.TransformToVisualWRTPage(this);
                var transformedYValue = _documentTimelineStackContainerTransform.TransformPoint(new Windows.Foundation.Point());
                _topYCoordinate = transformedYValue.Y;
                // Position is mapped from control space to page space before the stack view sees
                // it.
                _documentTimelineStackView.HandlePointerPressed(sender, pointerId, _documentTimelineStackContainerTransform.TransformPoint(position), timeStamp);

                return true;
            });
        }

        /// <summary>
        /// Reuses the transform from the last press, so a move is mapped the same way as the press
        /// that began the gesture.
        /// </summary>
        private void OnCorePointerMoved(object sender, PointerEventArgs pointerEventArgs)
        {
            var currentPoint = pointerEventArgs.CurrentPoint;
            var pointerId = currentPoint.PointerId;
            var position = currentPoint.Position;
            var timeStamp = currentPoint.Timestamp;
            new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                // Runs on the UI thread like every stack view call made from the input handlers.
                _documentTimelineStackView.HandlePointerMoved(sender, pointerId, _documentTimelineStackContainerTransform.TransformPoint(position), timeStamp);

                return true;
            });
        }

        private void OnCorePointerReleased(object sender, PointerEventArgs pointerEventArgs)
        {
            var currentPoint = pointerEventArgs.CurrentPoint;
            var pointerId = currentPoint.PointerId;
            var position = currentPoint.Position;
            var timeStamp = currentPoint.Timestamp;
            new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                _documentTimelineStackView.HandlePointerReleasedOrCancelled(sender, pointerId, _documentTimelineStackContainerTransform.TransformPoint(position), timeStamp);

                return true;
            });
        }

        /// <summary>
        /// Does nothing unless the refresh flag is set; otherwise refreshes the transform and top
        /// coordinate on the UI thread and clears the flag so it runs once.
        /// </summary>
        private void OnCorePointerEntered(object sender, PointerEventArgs pointerEventArgs)
        {
            if (_shouldTransformDocumentTimelineStackContainer)
            {
                new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
                {
                    _documentTimelineStackContainerTransform = XamlUtils.TransformToVisualWRTPage(this);
                    var transformedYValue = _documentTimelineStackContainerTransform.TransformPoint(new Windows.Foundation.Point());
                    _topYCoordinate = transformedYValue.Y;
                    _shouldTransformDocumentTimelineStackContainer = false;
                    return true;
                });
            }
        }

        /// <summary>
        /// Only the pointer id reaches the stack view; the copied position and timestamp are not
        /// used.
        /// </summary>
        private void OnCorePointerCaptureLost(object sender, PointerEventArgs pointerEventArgs)
        {
            var currentPoint = pointerEventArgs.CurrentPoint;
            var pointerId = currentPoint.PointerId;
            var position = currentPoint.Position;
            var timeStamp = currentPoint.Timestamp;
            new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                _documentTimelineStackView.HandlePointerCaptureLost(sender, pointerId);

                return true;
            });
        }

        /// <summary>
        /// Debouncer target; reads the selected index when it fires, not when Debounce was called.
        /// </summary>
        private void ScrollSelectedFrameToCenterUtil()
        {
            _documentTimelineStackView.ScrollFrameAtIndexToCenter(_currentlySelectedFrameIndex);
        }

        /// <summary>
        /// Grid edit mode always collapses the control and leaves the watchers as they are;
        /// otherwise it shows only when not hidden for a transform and the timeline is enabled.
        /// </summary>
        private void UpdateViewState()
        {
            if (_bridgeContainer.GridViewBridge(bridge =>
            {
                return bridge.IsGridInEditMode();
            }))
            {
                Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            }
            else
            {
                var visible = !_hideForTransform && _bridgeContainer.MotionBridge((bridge) => { return bridge.DocumentTimelineEnabled(); });
                Visibility = visible ? Microsoft.UI.Xaml.Visibility.Visible : Microsoft.UI.Xaml.Visibility.Collapsed;

                // Watchers are attached only while visible, so a collapsed timeline stops reacting
                // to motion and selection changes.
                if (Visibility == Microsoft.UI.Xaml.Visibility.Visible)
                {
                    AddMotionWatchers();
                }
                else
                {
                    RemoveMotionWatchers();
                }
            }
        }

        private void OnGridEditModeChanged(bool isGridEditMode)
        {
            UpdateViewState();
        }

        /// <summary>
        /// Hides the timeline when the 3D rotation/scale tool is chosen and the transform state is
        /// neither interactive nor scale-only.
        /// </summary>
        private void OnToolSelected(object sender, ToolArgs e)
        {
            var isTransformTool = e.Type == ToolType.ToolRotationScale3D;
            var transformState = _bridgeContainer.EditStateBridge((bridge) =>
            {
                return bridge.TransformStateType();
            });
            var transformStateInteractive = transformState == TransformStateType.transformStateInteractive
                || transformState == TransformStateType.transformStateScaleOnly;
            var shouldHide = isTransformTool && !transformStateInteractive;

            // View state is only recomputed when the hide decision actually changes.
            if (shouldHide != _hideForTransform)
            {
                _hideForTransform = shouldHide;
                UpdateViewState();
            }
        }

        /// <summary>
        /// Animates the panel width from its current actual width to the size the view expects.
        /// </summary>
        private void StackViewExpectedContentSizeChanged(DocumentTimelineStackView stackView, double newExpectedSize)
        {
            // MaxWidth is synced first because XAML layout caps Width at MaxWidth, so the animated
            // width cannot exceed the limit.
            _documentTimelineStackPanel.MaxWidth = _documentTimelineStackView.MaxWidth;
            _documentTimelineStackPanel.AnimateDoubleProperty("Width", _documentTimelineStackPanel.ActualWidth, newExpectedSize, kAnimationDuration).Begin();
        }

        /// <summary>
        /// Recomputes the width cap and the centred left coordinate when the control resizes; the
        /// top coordinate is only refreshed by pointer press or enter.
        /// </summary>
        private void DocumentTimelineContainerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _documentTimelineStackView.AllowedMaxWidth = MaxDocumentTimelineViewWidth();

            _documentTimelineStackPanel.MaxWidth = _documentTimelineStackView.MaxWidth;
            var pageActualWidthHalf = (XamlUtils.PageWidth - this.ActualWidth) / 2;
            _leftXCoordinate = pageActualWidthHalf + kContainerHorizontalOffset;
        }

        /// <summary>
        /// Asks the engine to validate the timeline and rebuilds the view if it changed or the
        /// view's count differs from the engine's.
        /// </summary>
        private void ValidateTimelineList()
        {
            var selectedIndex = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.DocumentSelectedFrameIndex();
            });
            // Count and selection are captured before validation so the effect of validation can
            // be measured.
            var frameCountBefore = FramesInDocument();

            // If validation reports a change, the view is rebuilt with the selection read before
            // validation.
            if (_bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.ValidateAndUpdateTimeline();
            }))
            {
                _documentTimelineStackView.UpdateTimeline(selectedIndex);
            }
            else if (frameCountBefore != _documentTimelineStackView.NumberOfFramesInStackView())
            {
                _documentTimelineStackView.UpdateTimeline(selectedIndex);
            }

            // E.g. 10 frames with frame 9 selected and 2 removed gives 8 after, so the
            // notification is sent and selection moves to 7; a count of 0 makes it -1.
            var frameCountAfter = FramesInDocument();

            if (frameCountAfter != frameCountBefore)
            {
                ViewNotifications.Notify(kDocumentFrameCountChanged);

                if (selectedIndex >= frameCountAfter)
                {
                    selectedIndex = frameCountAfter - 1;
                    SelectFrameAt(selectedIndex, false);
                }
            }
        }

        private void EditStateChanged()
        {
            ValidateTimelineList();
        }


        /// <summary>
        /// Rebuilds the whole view around the engine's selected frame after the timeline list or
        /// path inclusion changes.
        /// </summary>
        private void UpdateAfterTimelineListUpdate()
        {
            var selectedFrame = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.DocumentSelectedFrameIndex();
            });
            _documentTimelineStackView.UpdateTimeline(selectedFrame);
            _currentlySelectedFrameIndex = selectedFrame;
            // Re-centring is debounced so several rebuilds in a row scroll only once.
            _scrollToSelectedFrameDebouncer.Debounce();

        }

        /// <summary>
        /// Click, potential double-click and keyboard selection all go through SelectFrameAt
        /// without motion-frame selection.
        /// </summary>
        private void FrameClicked(Microsoft.UI.Xaml.UIElement sender, int index)
        {
            SelectFrameAt(index, false);
        }

        private void FramePotentiallyDoubleClicked(Microsoft.UI.Xaml.UIElement sender, int index)
        {
            SelectFrameAt(index, false);
        }

        private void FrameSelectedWithKeyboard(Microsoft.UI.Xaml.UIElement sender, int index)
        {
            SelectFrameAt(index, false);
        }

        /// <summary>
        /// Selection request from the view: repeats of the current frame are ignored unless a
        /// scroll is asked for, and scrolling happens only on request.
        /// </summary>
        private void SelectFrame(int index, bool shouldScroll)
        {
            if (index == _currentlySelectedFrameIndex && !shouldScroll)
            {
                return;
            }
            _currentlySelectedFrameIndex = index;
            GoToFrameAndSelect(index, false);
            // Same reversed mapping as SelectFrameAt, e.g. 5 frames and index 1 give list row 3.
            var listIndex = _documentTimelineStackView.NumberOfFramesInStackView() - index - 1;
            _documentTimelineStackView.ReloadFrameAtIndexAsSelected(listIndex);
            if (shouldScroll)
                _documentTimelineStackView.ScrollFrameAtIndexToCenter(index);
        }
    }
}
