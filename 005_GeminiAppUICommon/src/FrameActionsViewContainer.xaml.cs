/*
 * Builds a panel of frame actions for the selected animation frame, plus a frame opacity slider,
 * and reports results through its public events. At construction, FrameOptions asks the layers and
 * motion bridges which actions currently apply. It builds two menu lists and a parallel list of
 * actions. DidSelectItemInSectionAtIndex later maps a menu click back into those action lists by
 * section and row. The Loaded and Unloaded handlers attach and detach the list click handlers and
 * the slider pointer handlers. The static _popupSpinner is shared by every instance, so at most
 * one paste or copy operation starts while a spinner is showing.
 */
using gemini_ui;
using gemini_ui.layers;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
namespace GeminiAppUICommon
{
    public sealed partial class FrameActionsViewContainer : RelativePanel
    {
        /// <summary>
        /// FrameActionCompletedEvent is raised after each menu action, whether or not the container
        /// was still reachable. For paste, it is raised only once the asynchronous operation
        /// finishes.
        /// </summary>
        public event FrameActionCompletedEventHandler FrameActionCompletedEvent;
        public event FrameActionUpdateRootIdentifierEventHandler FrameActionUpdateRootIdentifierEvent;
        public event FrameActionUpdateSelectionAfterDeleteEventHandler FrameActionUpdateSelectionAfterDeleteEvent;
        public event FrameActionUpdateSelectionAfterDuplicateEventHandler FrameActionUpdateSelectionAfterDuplicateEvent;
        public event FrameOpacityValueChangedHandler FrameOpacityValueChangedEvent;
        public event FrameOpacityValueChangeStartingHandler FrameOpacityValueChangeStartingEvent;
        public event FrameOpacityValueChangeCompletedHandler FrameOpacityValueChangeCompletedEvent;

        /// <summary>
        /// This field is static, so it is shared across all containers. A non-null value blocks
        /// PasteFrame and CopyFrame from starting a new operation. It is cleared through
        /// HideSpinnerForOperationsWhichBlockMainThread when an operation's finished event fires.
        /// </summary>
        static AppPopup _popupSpinner = null;
        /// <summary>
        /// Pairs a menu option with the action to run for it. FrameOptions splits each pair into
        /// the parallel option and action lists, so position in one list matches position in the
        /// other.
        /// </summary>
        private class SelectListOptionAction
        {
            public gemini_ui.selectList.SelectListOption ListOption;
            public Action ListItemAction;
            public SelectListOptionAction(gemini_ui.selectList.SelectListOption option, Action action)
            {
                ListOption = option;
                ListItemAction = action;
            }
        }
        private PointerEventContainer _eventContainer = new PointerEventContainer();
        /// <summary>
        /// Index of the frame this menu acts on. It is fixed for the life of the container and used
        /// by every frame action.
        /// </summary>
        int _selectedIndex;
        BridgeContainer _bridgeContainer;
        /// <summary>
        /// Holds two inner lists after construction. Index 0 holds the paste-motion-paths actions
        /// (possibly empty) and index 1 holds the second section's actions, each in the same order
        /// as the matching option list.
        /// </summary>
        List<List<Action>> _actionList;
        LayerActionsView _firstActionsView;
        LayerActionsView _secondActionsView;
        /// <summary>
        /// Set when FrameOpacity receives a negative value, so the next ValueChanged call is
        /// skipped and the "--" label survives.
        /// </summary>
        bool _lastFrameOpacityValueNegative = false;
        double _frameOpacityCurrentValue = 0.0;
        /// <summary>
        /// Zero means no pointer is tracked. It is set by the first press and cleared when that
        /// same pointer is released, cancelled or loses capture.
        /// </summary>
        uint _pointerId;
        /// <summary>
        /// Becomes 1 when the first section has no options and no first list view is created.
        /// DidSelectItemInSectionAtIndex then redirects section 0 lookups to the action list at
        /// this index.
        /// </summary>
        int _minSectionCount = 0;
        public FrameActionsViewContainer(BridgeContainer bridgeContainer, int selectedIndex)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _selectedIndex = selectedIndex;
            _actionList = new List<List<Action>>();
            // FrameOptions also fills _actionList, so it must run before any click can reach
            // DidSelectItemInSectionAtIndex.
            var optionList = FrameOptions();
            _frameActionsHeader.Text = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_FRAME_ACTIONS_TITLE");
            Loaded += FrameActionsViewContainerLoaded;
            Unloaded += FrameActionsViewContainerUnloaded;
            // The first view is created only when paste motion paths is available. The Loaded and
            // Unloaded handlers check _firstPartStackView.Children.Count to know whether
            // _firstActionsView exists.
            if (optionList[0].Count > 0)
            {
                var optionListTemp = new List<List<SelectListOption>> { optionList[0] };
                _firstActionsView = new LayerActionsView(optionListTemp, "", null, "firstList");
                _firstPartStackView.Children.Add(_firstActionsView); ;
            }
            else
                _minSectionCount = _minSectionCount + 1;
            // The second section is always created, because ClearFrame is added unconditionally,
            // so it holds at least one option.
            var optionListSec = new List<List<SelectListOption>> { optionList[1] };
            _secondActionsView = new LayerActionsView(optionListSec, "", null, "secondList");
            _secondPartStackView.Children.Add(_secondActionsView);
            _frameOpacitySliderValueTextLabel.Text = ((int)_frameOpacitySlider.Value).ToString();
            _frameOpacityHeader.Text = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_FRAME_OPACITY");
        }
        private void FrameActionsViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            // Mirrors the Loaded subscription. _firstActionsView is only non-null when it was
            // added to the stack view.
            if (_firstPartStackView.Children.Count > 0)
                _firstActionsView.LayerActionsViewListClickEvent -= new LayerActionsViewListClickHandler(DidSelectItemInSectionAtIndex);

            _secondActionsView.LayerActionsViewListClickEvent -= new LayerActionsViewListClickHandler(DidSelectItemInSectionAtIndex);
            // Removes the slider pointer handlers registered through _eventContainer in the Loaded
            // handler.
            _eventContainer.RemoveAllEvents();
            _frameOpacitySlider.ValueChanged -= OnFrameOpacitySliderValueChanged;
        }
        private void FrameActionsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Making sure that only single layer is selected as a precaution so that there is no split of main and sublayer.
            _bridgeContainer.LayersBridge((LayersBridge layersBridge) =>
            {
                layersBridge.EnsureSingleLayerSelected();
            });
            // Same guard as in Unloaded: the first list view exists only when it was added in the
            // constructor.
            if (_firstPartStackView.Children.Count > 0)
            _firstActionsView.LayerActionsViewListClickEvent += new LayerActionsViewListClickHandler(DidSelectItemInSectionAtIndex);

            _secondActionsView.LayerActionsViewListClickEvent += new LayerActionsViewListClickHandler(DidSelectItemInSectionAtIndex);
            _frameOpacitySlider.Variant = Adobe.SpectrumComponents.Controls.SpectrumSliderVariant.Standard;
            // Press, release, cancel and capture-lost are routed to the two pointer handlers,
            // which bracket a drag with starting and completed events.
            _eventContainer.AddEvent(_frameOpacitySlider, RelativePanel.PointerPressedEvent, OnFrameOpacitySliderPointerPressed, true);
            _eventContainer.AddEvent(_frameOpacitySlider, RelativePanel.PointerReleasedEvent, OnFrameOpacitySliderPointerReleasedOrCaptureLostOrCancelled, true);
            _eventContainer.AddEvent(_frameOpacitySlider, RelativePanel.PointerCanceledEvent, OnFrameOpacitySliderPointerReleasedOrCaptureLostOrCancelled, true);
            _eventContainer.AddEvent(_frameOpacitySlider, RelativePanel.PointerCaptureLostEvent, OnFrameOpacitySliderPointerReleasedOrCaptureLostOrCancelled, true);
        }
        /// <summary>
        /// Converts between the fraction the callers use and the slider's percent scale, for
        /// example 0.35 ↔ 35. A negative value means no single opacity. It shows "--" and parks the
        /// slider at 100.
        /// </summary>
        public double FrameOpacity
        {
            get => _frameOpacitySlider.Value / 100.0;
            set
            {
                if (value >= 0.0)
                {
                    _lastFrameOpacityValueNegative = false;
                    // For example, 0.6 sets the slider to 60. The label is then updated by the
                    // value-changed handler.
                    _frameOpacitySlider.Value = value * 100.0;
                }
                if (value < 0)
                {
                    _lastFrameOpacityValueNegative = true;
                    // Moving the slider raises ValueChanged, which consumes
                    // _lastFrameOpacityValueNegative and returns early. That keeps the "--" text
                    // and suppresses FrameOpacityValueChangedEvent.
                    _frameOpacitySlider.Value = 100.0;
                    _frameOpacitySliderValueTextLabel.Text = "--";
                }
            }
        }
        void OnFrameOpacitySliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            // Skips exactly one change after a negative FrameOpacity assignment, then resumes
            // normal handling.
            if (_lastFrameOpacityValueNegative)
            {
                _lastFrameOpacityValueNegative = false;
                return;
            }
            // The stored fraction is unrounded: 42.5 gives 0.425 here, while the label shows 43
            // because midpoints round away from zero.
            _frameOpacityCurrentValue = e.NewValue / 100.0;
            int newValue = (int)Math.Round(e.NewValue, 0, MidpointRounding.AwayFromZero);
            _frameOpacitySliderValueTextLabel.Text = newValue.ToString();
            // Reports the pointer that started the drag (0 if none) with the new fraction, so
            // listeners can tie live updates to one gesture.
            FrameOpacityValueChangedEvent?.Invoke(_pointerId, _frameOpacityCurrentValue);
        }
        private void OnFrameOpacitySliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Capturing the pointer on the panel keeps release or cancel delivered here even if
            // the pointer leaves the slider.
            this.CapturePointer(e.Pointer);
            // Only the first pressing pointer is recorded. A second pointer pressed during a drag
            // does not replace it.
            if (_pointerId == 0)
                _pointerId = e.Pointer.PointerId;
            FrameOpacityValueChangeStartingEvent?.Invoke();
        }
        private void OnFrameOpacitySliderPointerReleasedOrCaptureLostOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            this.ReleasePointerCapture(e.Pointer);
            // Re-sends the last value before the completed event, so listeners see the final
            // opacity even if no ValueChanged arrived after the last move.
            FrameOpacityValueChangedEvent?.Invoke(_pointerId, _frameOpacityCurrentValue);
            FrameOpacityValueChangeCompletedEvent?.Invoke();
            // Only the tracked pointer clears _pointerId. Releasing another pointer still raises
            // both events but keeps the drag's identifier.
            if (e.Pointer.PointerId == _pointerId)
                _pointerId = 0;

        }
        /// <summary>
        /// Maps a clicked list to an index in _actionList: "secondList" gives 1, anything else
        /// gives 0. With both sections present, _minSectionCount is 0, so firstList row 2 runs
        /// _actionList[0][2]. When the first section is empty, a section-0 lookup is redirected to
        /// _actionList[1].
        /// </summary>
        private void DidSelectItemInSectionAtIndex(SelectList selectList, int section, int index)
        {
            int selectedIndex = 0;
            if (selectList.Identifier == "secondList")
                selectedIndex = 1;
            if (selectedIndex < _minSectionCount)
                _actionList[_minSectionCount][index].Invoke();
            else
                _actionList[selectedIndex][index].Invoke();
            // Every selection ends by closing dismissible popups, after the chosen action has
            // started.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        private List<List<SelectListOption>> FrameOptions()
        {
            List<List<SelectListOption>> optionList = new List<List<SelectListOption>>();
            // FIRST LIST: Paste Motion Paths
            List<SelectListOption> firstOptionList = new List<SelectListOption>();
            List<Action> firstActionList = new List<Action>();


            // Paste motion paths forms the first section on its own. Its action list is added even
            // when empty, so the second section's actions always sit at _actionList[1].
            if (_bridgeContainer.LayersBridge<bool>((LayersBridge bridge) => { return bridge.CanPasteMotionPaths(); }))
            {
                SelectListOptionAction pasteMotionPaths = PasteMotionPaths();
                firstOptionList.Add(pasteMotionPaths.ListOption);
                firstActionList.Add(pasteMotionPaths.ListItemAction);
            }
            _actionList.Add(firstActionList);
            optionList.Add(firstOptionList);
            //SECOND LIST: Duplicate, Clear, Delete, Paste, Copy
            List<SelectListOption> secondOptionList = new List<SelectListOption>();
            List<Action> secondActionList = new List<Action>();
            // Second section order is duplicate, clear, delete, paste, copy. Each option and its
            // action are appended together so the row index from a click matches the action index.
            if (_bridgeContainer.MotionBridge<bool>((MotionBridge bridge) => { return bridge.CanDuplicateFrame(_selectedIndex); }))
            {
                SelectListOptionAction duplicate = DuplicateFrame();
                secondOptionList.Add(duplicate.ListOption);
                secondActionList.Add(duplicate.ListItemAction);
            }

            SelectListOptionAction clear = ClearFrame();
            secondOptionList.Add(clear.ListOption);
            secondActionList.Add(clear.ListItemAction);

            if (_bridgeContainer.MotionBridge<bool>((MotionBridge bridge) => { return bridge.CanDeleteFrame(); }))
            {
                SelectListOptionAction delete = DeleteFrame();
                secondOptionList.Add(delete.ListOption);
                secondActionList.Add(delete.ListItemAction);
            }



            if (_bridgeContainer.MotionBridge<bool>((MotionBridge bridge) => { return bridge.CanPasteFrame(_selectedIndex); }))
            {
                SelectListOptionAction paste = PasteFrame();
                secondOptionList.Add(paste.ListOption);
                secondActionList.Add(paste.ListItemAction);

            }

            if (_bridgeContainer.MotionBridge<bool>((MotionBridge bridge) => { return bridge.CanCopyFrame(_selectedIndex); }))
            {
                SelectListOptionAction copy = CopyFrame();
                secondOptionList.Add(copy.ListOption);
                secondActionList.Add(copy.ListItemAction);
            }
            _actionList.Add(secondActionList);
            optionList.Add(secondOptionList);
            return optionList;
        }
        /// <summary>
        /// The layer Guid is read when the menu is built, not when the action runs, because
        /// deletion changes the frame list and indices would then point at different layers.
        /// </summary>
        private SelectListOptionAction DeleteFrame()
        {
            // We need to store this now because after the deletion, the frame list will
            // have changed, and that means that our index values will no longer correspond to the same layers.
            string selectedIdentifier = _bridgeContainer.LayersBridge((LayersBridge bridge) => { return bridge.SelectedLayer.Guid; });
            string label = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_LAYER_TIMELINE_OPTIONS_DELETE");
            SelectListOption listOption = new SelectListOption()
            {
                Label = label,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DELETE_LAYER),
                AutomationId = "GEMFrameActionMenuDeleteFrameButton",
                IsEnabled = true
            };
            var weakContainer = new WeakReference<FrameActionsViewContainer>(this);
            var option = new SelectListOptionAction(listOption, () =>
            {
                // The bridge and event calls run only if the weak reference still resolves.
                // FrameActionCompletedEvent is raised in either case.
                if (weakContainer != null)
                {
                    if (weakContainer.TryGetTarget(out FrameActionsViewContainer container))
                    {
                        // Every caller to DeleteFrame should first confirm we can delete the frame.
                       _bridgeContainer.MotionBridge((MotionBridge bridge) => { bridge.DeleteMotionFrame(_selectedIndex); });
                        // Listeners receive the pre-deletion layer identifier and the deleted
                        // frame index to choose a new selection.
                        FrameActionUpdateSelectionAfterDeleteEvent.Invoke(selectedIdentifier,_selectedIndex);
                    }
                }
                FrameActionCompletedEvent?.Invoke();
            });
            return option;
        }
        private SelectListOptionAction ClearFrame()
        {
            string label = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_LAYER_TIMELINE_OPTIONS_CLEAR");
            SelectListOption listOption = new SelectListOption()
            {
                Label = label,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CLEAR_LAYER),
                AutomationId = "GEMFrameActionMenuClearFrameButton",
                IsEnabled = true
            };
            // As with delete, the clear action only touches the bridge when the container is still
            // reachable, and always raises completion.
            var weakContainer = new WeakReference<FrameActionsViewContainer>(this);
            var option = new SelectListOptionAction(listOption, () =>
            {
                if (weakContainer != null)
                {
                    if (weakContainer.TryGetTarget(out FrameActionsViewContainer container))
                        _bridgeContainer.MotionBridge((MotionBridge bridge) => { bridge.ClearMotionFrame(_selectedIndex); });
                    
                }
                FrameActionCompletedEvent?.Invoke();
            });

            return option;
        }
        /// <summary>
        /// Paste motion paths goes through the layers bridge rather than the motion bridge and does
        /// not use _selectedIndex.
        /// </summary>
        private SelectListOptionAction PasteMotionPaths()
        {
            string label = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_LAYER_TIMELINE_OPTIONS_PASTE_MOTION_PATHS");
            SelectListOption listOption = new SelectListOption()
            {
                Label = label,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PASTE_LAYER),
                AutomationId = "GEMFrameActionMenuPasteMotionPathsFrameButton",
                IsEnabled = true
            };
            var weakContainer = new WeakReference<FrameActionsViewContainer>(this);
            var option = new SelectListOptionAction(listOption, () =>
            {
                if (weakContainer != null)
                {
                    if (weakContainer.TryGetTarget(out FrameActionsViewContainer container))
                        _bridgeContainer.LayersBridge((LayersBridge bridge) => { bridge.PasteMotionPaths(); });
                }
                FrameActionCompletedEvent?.Invoke();
            });

            return option;
        }
        private SelectListOptionAction DuplicateFrame()
        {
            string label = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_LAYER_TIMELINE_OPTIONS_DUPLICATE");
            SelectListOption listOption = new SelectListOption()
            {
                Label = label,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DUPLICATE_LAYER),
                AutomationId = "GEMFrameActionMenuDuplicateFrameButton",
                IsEnabled = true
            };
            var weakContainer = new WeakReference<FrameActionsViewContainer>(this);
            var option = new SelectListOptionAction(listOption, () =>
            {
              // Check if delete is possible only when part of duplicate
                bool canDelete = _bridgeContainer.MotionBridge((MotionBridge bridge) => { return bridge.CanDeleteFrame(); });
                if (weakContainer != null)
                {
                    if (weakContainer.TryGetTarget(out FrameActionsViewContainer container))
                    {
                        var analyticsData = new AnalyticsViewDataModel(
                        AnalyticsEventType.Guided,
                        AnalyticsSubcategoryType.AddAnAnimationFrameButton,
                        AnalyticsWorkflowType.AnimationCore);
                        // AddMotionFrame is called with _selectedIndex and true, and the returned
                        // identifier is the new frame's.
                        string newMotionIdentifier = _bridgeContainer.MotionBridge((MotionBridge bridge) => { return bridge.AddMotionFrame(_selectedIndex, true, analyticsData); });
                        // Assigning the root frame identifier on ly if the frame if it is added for the first time.
                        if(!canDelete)
                          FrameActionUpdateRootIdentifierEvent?.Invoke();
                        // The new frame's identifier is sent with the following index, for example
                        // selected frame 2 moves the selection to 3.
                        FrameActionUpdateSelectionAfterDuplicateEvent.Invoke(newMotionIdentifier, _selectedIndex + 1);
                    }
                }
                FrameActionCompletedEvent?.Invoke();
            });

            return option;
        }
        private SelectListOptionAction PasteFrame()
        {
            // The selected layer is captured at menu build time. The motion identifier used for
            // pasting is derived from it only when the spinner operation runs.
            LayerBridge selectedLayer = _bridgeContainer.LayersBridge((LayersBridge bridge) => { return bridge.SelectedLayer; });
            string label = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_LAYER_TIMELINE_OPTIONS_PASTE");
            SelectListOption listOption = new SelectListOption()
            {
                Label = label,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PASTE_LAYER),
                AutomationId = "GEMUIAnimationPasteFrameButton",
                IsEnabled = true,
            };
            var weakContainer = new WeakReference<FrameActionsViewContainer>(this);
            var option = new SelectListOptionAction(listOption, () =>
            {
                // Read before pasting for the same reason as in DuplicateFrame: it decides whether
                // the root identifier update is raised once the paste finishes.
                bool canDelete = _bridgeContainer.MotionBridge((MotionBridge bridge) => { return bridge.CanDeleteFrame(); });
                if (weakContainer != null)
                {
                    if (weakContainer.TryGetTarget(out FrameActionsViewContainer container))
                    {
                        gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge = new gemini_uwp_bridge.AsyncProgressBridge(false);
                        // All post-paste work runs in this handler once the async operation
                        // reports finishing. It updates the root if needed, selects the frame at
                        // _selectedIndex + 1, hides the shared spinner and raises completion.
                        asyncProgressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
                        {
                            if (!canDelete)
                                FrameActionUpdateRootIdentifierEvent?.Invoke();
                            // The pasted frame is looked up by position rather than returned by
                            // the call, so this index must match where PasteFrame inserts it.
                            string newMotionIdentifier = _bridgeContainer.MotionBridge((MotionBridge bridge) => { return bridge.IdentifierForFrameAtIndex(_selectedIndex + 1); });
                            FrameActionUpdateSelectionAfterDuplicateEvent.Invoke(newMotionIdentifier, _selectedIndex + 1);
                            PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _popupSpinner);
                            FrameActionCompletedEvent?.Invoke();
                        };
                        // When another operation's spinner is still showing, nothing is pasted and
                        // no finished handler runs, so no completion event is raised for this
                        // click.
                        if (_popupSpinner == null)
                        {
                            var localized = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTING_LAYER");
                            // The paste call runs inside the spinner's operation callback. The 1.0
                            // argument and null final argument are passed through to PopupSpinner
                            // unchanged.
                            _popupSpinner = PopupSpinner.ShowSpinnerForOperation(localized, 1.0, () =>
                            {
                                string motionIdentifier = MotionBridge.LayerForFrame(selectedLayer).Guid;
                                _bridgeContainer.MotionBridge((MotionBridge bridge) => { bridge.PasteFrame(motionIdentifier, _selectedIndex, asyncProgressBridge); });

                            }, null);
                        }
                    }
                }
            });

            return option;
        }
        private SelectListOptionAction CopyFrame()
        {
            string label = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_LAYER_TIMELINE_OPTIONS_COPY");
            // The identifier copied is the selected layer's Guid at menu build time, not at click
            // time.
            var selectedIdentifier = _bridgeContainer.LayersBridge((LayersBridge bridge) => { return bridge.SelectedLayer.Guid; });
            SelectListOption listOption = new SelectListOption()
            {
                Label = label,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_COPY_LAYER),
                AutomationId = "GEMUIAnimationCopyButton",
                IsEnabled = true,
            };
            var weakContainer = new WeakReference<FrameActionsViewContainer>(this);
            var option = new SelectListOptionAction(listOption, () =>
            {
                if (weakContainer != null)
                {
                    if (weakContainer.TryGetTarget(out FrameActionsViewContainer container))
                    {
                        gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge = new gemini_uwp_bridge.AsyncProgressBridge(false);
                        // Uses the static handler below, which only hides the shared spinner and
                        // does not raise any instance events.
                        asyncProgressBridge.FinishedEvent += AsyncProgressBridge_FinishedEvent;
                        // Same shared-spinner guard as in PasteFrame. If a spinner is already
                        // showing, the copy is not started.
                        if (_popupSpinner == null)
                        {
                            var localized = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPYING_LAYER");
                            _popupSpinner = PopupSpinner.ShowSpinnerForOperation(localized, 1.0, () =>
                            {

                                _bridgeContainer.MotionBridge((MotionBridge bridge) => { bridge.CopyFrame(selectedIdentifier, asyncProgressBridge); });

                            }, null);
                        }
                    }
                }
                // Unlike paste, completion is raised right after the copy is started, not when the
                // async operation finishes.
                FrameActionCompletedEvent?.Invoke();
            });
            return option;
        }
        /// <summary>
        /// It is static because it only touches the static _popupSpinner. Passing it by ref lets
        /// the hide call clear the shared field so the next paste or copy can start.
        /// </summary>
        private static void AsyncProgressBridge_FinishedEvent(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _popupSpinner);
        }
    }
}
