/*
 * Builds and drives a three-section taskbar of layer, panel and drawing-aid buttons. The
 * constructor creates every button through CreateTaskBarItem and hosts the resulting TaskBar. The
 * Loaded and Unloaded handlers attach and detach the layer, tool, motion and document bridge
 * events as a pair. Those events feed UpdateButtonState and UpdateTaskBarIcons, which read layer
 * state from the bridges and push enable, visibility, icon, tooltip and automation text back into
 * the TaskBar. Clicks and long clicks end lasso mode and then run a layer command, raise a panel
 * event or open a flyout, and every flyout is placed from the fields SetPopupConfigurations sets
 * just before.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using Windows.System;
using Windows.Storage;
using System.Runtime.Serialization.Json;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Markup;
using System.Threading;
using Windows.System.Threading;
using Windows.Foundation;

using static GeminiAppUICommon.ErrorPresenter;
using gemini_ui.selectList;
using PopupAnimation = gemini_ui.PopupAnimation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Signature of TogglePanelButtonClickedEvent. Within this class it is raised for the layer
    /// properties, precision and comments buttons, and again after an appearance is added; every
    /// call here passes false for pathMode.
    /// </summary>
    public delegate void TogglePanelButtonClickHandler(TaskBarItemType buttonType, bool pathMode);

    public sealed partial class TaskBarContainer : UserControl
    {
        /// <summary>
        /// Routes metadata-change refreshes through Debounce() with a 0.1 interval before
        /// UpdateTaskBarViewStateAsync runs. Unloaded sets it to null and Loaded rebuilds it, so
        /// callers use ?. to cover the time between an unload and the next load.
        /// </summary>
        DebounceDispatcher _taskBarDebouncer = null;
        /// <summary>
        /// Has the same lifecycle as _taskBarDebouncer. Motion button clicks go through its
        /// Debounce() instead of calling MotionButtonClicked directly from the click handler.
        /// </summary>
        DebounceDispatcher _motionButtonDebouncer = null;

        public event ToggleLayerStackPanelHandler ToggleLayerStackPanelEvent;
        public event TogglePanelButtonClickHandler TogglePanelButtonClickedEvent;

        /// <summary>
        /// Non-null only while the add-layer flyout exists. ShowAddLayerFlyout assigns it, the
        /// list's Unloaded handler clears it, and AddLayerListOptionsItemClicked ignores picks
        /// while it is null.
        /// </summary>
        GeminiPopup _addLayerPopup = null;
        /// <summary>
        /// While non-null, a short tap on the stencil button returns without toggling the stencil.
        /// ShowStencilsFlyout sets it and the flyout content's Unloaded handler resets it to null.
        /// </summary>
        GeminiPopup _stencilOptionsPopup = null;

        BridgeContainer _bridgeContainer;
        LayersDataSource _layersDataSource;
        TaskBar _taskBar;

        /// <summary>
        /// These three fields are placement state that SetPopupConfigurations writes and each
        /// flyout builder reads immediately afterwards. They describe the last anchor measured, so
        /// they are only valid right after that call.
        /// </summary>
        private PopupHorizontalAlignment _popupAlignment;
        private PopupAnimation _popupAnimation;
        private double _popupHorizontalOffset;
        private double _taskbarWidth = 0;
        private const double kLayerPropertiesOffset = 12;

        /// <summary>
        /// Read once at construction and afterwards changed only by OnToolBarPositionSwitched,
        /// which flips it. SetPopupConfigurations depends on it to choose the popup side and offset
        /// formula.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();
        /// <summary>
        /// Developer settings read once per instance. They decide whether the crash and benchmark
        /// buttons are created visible or collapsed.
        /// </summary>
        private bool _isDummyCrasherEnabled = DevSettingsBridge.dummyCrasherEnabled();
        private bool _isPerformanceBenchmarkEnabled = DevSettingsBridge.performanceBenchmarkEnabled();
        /// <summary>
        /// Working values written by CreateTaskBarItem for an item's tooltip and automation name.
        /// Because they are fields and not locals, they keep the last assigned text from one call
        /// to the next.
        /// </summary>
        string taskItemTooltipLabel = string.Empty;
        string taskbarAutomationName = string.Empty;

        /// <summary>
        /// The constructor sets these before the matching items are created, because
        /// CreateTaskBarItem reads them to choose whether those buttons are visible.
        /// </summary>
        private bool _isFrescriptEnabled = false;
        private bool _isFeedbackEnabled = false;
        /// <summary>
        /// Sampled once here and used by OnDocumentFormatChanged and showMotionUI.
        /// UpdateButtonStatesForMotion and MotionButtonClicked instead query
        /// FeatureAvailabilityBridge.Animation() on every call.
        /// </summary>
        private bool _isMotionEnabled = FeatureAvailabilityBridge.Animation();

        /// <summary>
        /// Read from the app resource dictionary in the constructor and passed to
        /// LayerActionsViewContainer when the more-actions menu opens.
        /// </summary>
        private double _topBarHeight = 0;

        /// <summary>
        /// The values match the row indexes of AddLayerListOptions: index 0 is the pixel layer row
        /// and index 1 is the vector row. AddLayerListOptionsItemClicked casts the clicked index
        /// straight to this enum, so the list order and these values must change together.
        /// </summary>
        public enum AddLayerType
        {
            AddPixelLayer = 0,
            AddVectorLayer = 1
        }

        /// <summary>
        /// Builds the three sections in display order, hosts the TaskBar, reads sizes from the
        /// resource dictionary and applies the remembered stencil icon. Bridge subscriptions are
        /// made in Loaded and removed in Unloaded, not here. That way each load and unload cycle
        /// adds and removes exactly one set of handlers.
        /// </summary>
        public TaskBarContainer(BridgeContainer bridgeContainer, LayersDataSource layersDataSource)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _layersDataSource = layersDataSource;

            // Created here for the first load. Loaded recreates them only when an earlier Unloaded
            // has set them to null.
            _taskBarDebouncer = new DebounceDispatcher(0.1, UpdateTaskBarViewStateAsync);
            _motionButtonDebouncer = new DebounceDispatcher(0.1, MotionButtonClicked);

            var leftSection = new TaskBarSection(new List<TaskBarItem>
            {
                CreateTaskBarItem(TaskBarItemType.LayerStackButton),
                CreateTaskBarItem(TaskBarItemType.LayerPropertiesButton),
                CreateTaskBarItem(TaskBarItemType.PrecisionPanelButton),
                CreateTaskBarItem(TaskBarItemType.CommentsPanelButton)
            });

            List<TaskBarItem> centerSectionItems = new List<TaskBarItem>()
            {
                CreateTaskBarItem(TaskBarItemType.AddLayerButton),
                CreateTaskBarItem(TaskBarItemType.ToggleLayerVisibilityButton),
                CreateTaskBarItem(TaskBarItemType.GroupLayersButton),
                CreateTaskBarItem(TaskBarItemType.DisableMaskButton),
                CreateTaskBarItem(TaskBarItemType.MaskLinkToggleButton),
                CreateTaskBarItem(TaskBarItemType.ToggleLayerClippingButton)
            };
            // The appearances button goes in before MoreLayerActionsButton only when adjustment
            // layers are available. The center section therefore holds seven or eight items, and
            // the more-actions button always stays last.
            if (FeatureAvailabilityBridge.AdjustmentLayers())
            {
                centerSectionItems.Add(CreateTaskBarItem(TaskBarItemType.AppearancesButton));
            }

            centerSectionItems.Add(CreateTaskBarItem(TaskBarItemType.MoreLayerActionsButton));

            var centerSection = new TaskBarSection(centerSectionItems);

            // The dummy crash and benchmark buttons are always created. Their visibility comes
            // from the developer settings read into fields above.
            List<TaskBarItem> rightSectionItems = new List<TaskBarItem>{
                CreateTaskBarItem(TaskBarItemType.MotionButton),
                CreateTaskBarItem(TaskBarItemType.StraightEdgeStencilButton),
                CreateTaskBarItem(TaskBarItemType.DummyCrashButton),
                CreateTaskBarItem(TaskBarItemType.PerformanceBenchMarkButton),
            };

            // The flag is set before CreateTaskBarItem because that method makes this button
            // visible only when _isFrescriptEnabled is already true.
            if (DevSettingsBridge.frescriptEnabled())
            {
                _isFrescriptEnabled = true;
                rightSectionItems.Add(CreateTaskBarItem(TaskBarItemType.FrescriptSettingsButton));
            }

            // Same ordering as above: _isFeedbackEnabled must be true before the item is created,
            // or the feedback button would be collapsed.
            if (FeatureAvailabilityBridge.SlackFeedback())
            {
                _isFeedbackEnabled = true;
                rightSectionItems.Add(CreateTaskBarItem(TaskBarItemType.InAppFeedback));
            }

            var rightSection = new TaskBarSection(rightSectionItems);

            // Assigned before SetStencilForDocument and before Loaded can fire, since both
            // dereference _taskBar.
            _taskBar = new TaskBar(leftSection, centerSection, rightSection);
            _taskBarHost.Content = _taskBar;

            // Loads the shared resource dictionary to read TaskBarWidth and TopBarHeight. The
            // casts require both entries to be stored as doubles.
            var dictionary = new ResourceDictionary();
            Microsoft.UI.Xaml.Application.LoadComponent(dictionary, new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml"));
            _taskbarWidth = (double)dictionary["TaskBarWidth"];
            _topBarHeight = (double)dictionary["TopBarHeight"];

            // Replaces the default stencil icon set in CreateTaskBarItem with the icon of the last
            // selected stencil type, so it is correct from the start.
            SetStencilForDocument();

            // Loaded can run again after Unloaded has set both debouncers to null. They are
            // rebuilt first, before any event handler attached below can call Debounce() on them.
            Loaded += (object sender, RoutedEventArgs e) =>
                      {
                          if (_taskBarDebouncer == null)
                          {
                              _taskBarDebouncer = new DebounceDispatcher(0.1, UpdateTaskBarViewStateAsync);
                          }
                          if (_motionButtonDebouncer == null)
                          {
                              _motionButtonDebouncer = new DebounceDispatcher(0.1, MotionButtonClicked);
                          }
                          // Every subscription in this handler is mirrored in Unloaded. A handler
                          // added here without a matching removal there stays attached after
                          // unload and is added a second time on the next load.
                          _taskBar.OnTaskBarItemCLickedEvent += TaskBarItemClicked;
                          _taskBar.OnTaskBarItemLongClickEvent += TaskBarItemLongClicked;

                          // Selection and group-focus changes refresh at once through
                          // UpdateTaskBarViewState. Content or metadata changes go through the
                          // debouncer instead.
                          _bridgeContainer.LayersBridge(bridge =>
                          {
                              bridge.LayerContentOrMetadataChangedEvent += UpdateTaskBarViewStateOnMetaDataChange;
                              bridge.LayerSelectionChangedEvent += UpdateTaskBarViewState;
                              bridge.GroupFocussedEvent += UpdateTaskBarViewState;
                          });

                          _bridgeContainer.ToolsBridge(bridge =>
                          {
                              bridge.ToolChangedEvent += SelectedToolChangedEvent;
                          });

                          _taskBar.OnTaskbarTooltipOpenedEvent += TaskbarTooltipOpened;

                          _taskBar.PreviewKeyDown += DismissNavigationOnArrowKeys;

                          _bridgeContainer.MotionBridge(bridge =>
                          {
                              bridge.MotionEnabledChanged += OnMotionEnabledChanged;
                              bridge.MotionPathEnabledChanged += OnMotionPathEnabledChanged;
                          });

                          _bridgeContainer.DocBridge(bridge => {
                              bridge.DocumentFormatChangedEvent += OnDocumentFormatChanged;
                          });

                          // Brings enable and visibility states in line with the current document
                          // once all handlers are attached.
                          UpdateButtonState();
                      };

            // Cancels pending debounced calls first, so no queued refresh or motion toggle runs
            // after unload. It then detaches every handler that Loaded attached, in the same
            // grouping.
            Unloaded += (object sender, RoutedEventArgs e) =>
                        {
                            _taskBarDebouncer?.CancelAndRemove();
                            _motionButtonDebouncer?.CancelAndRemove();
                            _taskBarDebouncer = null;
                            _motionButtonDebouncer = null;
                            _taskBar.OnTaskBarItemCLickedEvent -= TaskBarItemClicked;
                            _taskBar.OnTaskBarItemLongClickEvent -= TaskBarItemLongClicked;

                            _bridgeContainer.LayersBridge(bridge =>
                            {
                                bridge.LayerContentOrMetadataChangedEvent -= UpdateTaskBarViewStateOnMetaDataChange;
                                bridge.LayerSelectionChangedEvent -= UpdateTaskBarViewState;
                                bridge.GroupFocussedEvent -= UpdateTaskBarViewState;
                            });

                            _bridgeContainer.ToolsBridge(bridge =>
                            {
                                bridge.ToolChangedEvent -= SelectedToolChangedEvent;
                            });
                            _taskBar.OnTaskbarTooltipOpenedEvent -= TaskbarTooltipOpened;
                            _taskBar.PreviewKeyDown -= DismissNavigationOnArrowKeys;

                            _bridgeContainer.MotionBridge(bridge =>
                            {
                                bridge.MotionEnabledChanged -= OnMotionEnabledChanged;
                                bridge.MotionPathEnabledChanged -= OnMotionPathEnabledChanged;
                            });

                            _bridgeContainer.DocBridge(bridge => {
                                bridge.DocumentFormatChangedEvent -= OnDocumentFormatChanged;
                            });
                        };
        }

        /// <summary>
        /// Attached to PreviewKeyDown, which tunnels before child elements see the key. Marking Up
        /// and Down as handled stops those keys from reaching the taskbar's buttons; every other
        /// key passes through untouched.
        /// </summary>
        private void DismissNavigationOnArrowKeys(object sender, KeyRoutedEventArgs e)
        {
            if ((e.Key == VirtualKey.Down) || (e.Key == VirtualKey.Up))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adapts the bridge event signature. The sender and layer identifier are ignored, and the
        /// refresh runs immediately without going through the debouncer.
        /// </summary>
        private void UpdateTaskBarViewState(LayersBridge sender, string layerIdentifier)
        {
            UpdateTaskBarViewStateAsync();
        }

        /// <summary>
        /// Content and metadata changes go through the debouncer, and ?. skips the call when the
        /// debouncer was cleared by Unloaded.
        /// </summary>
        private void UpdateTaskBarViewStateOnMetaDataChange()
        {
            _taskBarDebouncer?.Debounce();
        }

        /// <summary>
        /// Keeps the motion button's checked state equal to the bridge's AnimationEnabled value
        /// each time the bridge reports a change.
        /// </summary>
        private void OnMotionEnabledChanged()
        {
            var animationEnabled = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.AnimationEnabled();
            });

            SetItemChecked((int)TaskBarItemType.MotionButton, animationEnabled);
        }

        /// <summary>
        /// A motion path change affects which layer buttons UpdateButtonStatesForMotion disables,
        /// so the whole button state is recomputed.
        /// </summary>
        private void OnMotionPathEnabledChanged()
        {
            UpdateButtonState();
        }

        /// <summary>
        /// The size, resize and rotation arguments are not used. Any format change while both the
        /// motion feature and animation are on switches the motion path off.
        /// </summary>
        private void OnDocumentFormatChanged(Windows.Foundation.Size newSize, bool canvasResized, RotationDirection rotationDirection)
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                if ((_isMotionEnabled) && (bridge.AnimationEnabled()))
                {
                    var analytics = new AnalyticsViewDataModel();
                    bridge.SetMotionPathEnabled(false);
                }
            });
        }

        /// <summary>
        /// Turns animation on and checks the motion button only when the motion feature was
        /// available at construction and the bridge reports that the motion UI needs showing. In
        /// every other case nothing changes.
        /// </summary>
        public void showMotionUI()
        {
            _bridgeContainer.MotionBridge(bridge =>
            {
                if ((_isMotionEnabled) && (bridge.MotionUINeedsShowing()))
                {
                    bridge.SetAnimationEnabled(true, new AnalyticsViewDataModel());
                    SetItemChecked((int)TaskBarItemType.MotionButton, true);
                }
            });
        }
        /// <summary>
        /// Reads the toolbar-side setting each time a tooltip opens, rather than the _isLeftToolbar
        /// field. A left toolbar puts the tooltip on the left; otherwise it goes on the right.
        /// </summary>
        private void TaskbarTooltipOpened(SpectrumTooltip taskbarTooltip)
        {
            //set position of tooltip based on settings
            if (AppSettingsBridge.IsLeftToolbar())
            {
                taskbarTooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Left;
            }
            else
            {
                taskbarTooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Right;
            }
        }

        /// <summary>
        /// Maps the last selected stencil type to an icon for the stencil button, keeping the
        /// automation id the same. A type that is not listed, such as none, returns and leaves the
        /// current icon as it is.
        /// </summary>
        private void SetStencilForDocument()
        {
            var stencilType = _bridgeContainer.StencilViewContainerBridge(bridge =>
            {
                return bridge.LastSelectedStencilType();
            });

            switch (stencilType)
            {
                case StencilType.straightEdge:
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: "ms-appx:///gemini_ui/Assets/TaskBar/stencil.png", "GEMStencils");
                    break;
                case StencilType.ellipse:
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: "ms-appx:///gemini_ui/Assets/drawingAids/S_Circle_22_N.png", "GEMStencils");
                    break;
                case StencilType.square:
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: "ms-appx:///gemini_ui/Assets/drawingAids/S_Square_22_N.png", "GEMStencils");
                    break;
                case StencilType.polygon:
                    // Vertex counts 4 through 8 each pick their own icon, and any other count,
                    // including 3, keeps the three-sided default. For example, a count of 6 ends
                    // with the six-sided icon and a count of 9 with the three-sided one.
                    var vertices = AppSettingsBridge.polygonStencilVerticesCount();
                    var polygonIcon = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon3_22_N.png";
                    if (vertices == 4)
                    {
                        polygonIcon = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon4_22_N.png";
                    }
                    else if (vertices == 5)
                    {
                        polygonIcon = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon5_22_N.png";
                    }
                    else if (vertices == 6)
                    {
                        polygonIcon = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon6_22_N.png";
                    }
                    else if (vertices == 7)
                    {
                        polygonIcon = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon7_22_N.png";
                    }
                    else if (vertices == 8)
                    {
                        polygonIcon = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon8_22_N.png";
                    }
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: polygonIcon, "GEMStencils");
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Declared async void, so an exception thrown inside does not reach the caller. The
        /// handler runs inline when the current managed thread is the UI thread; otherwise it is
        /// queued at Normal priority and awaited. This is needed because XAML elements must be
        /// updated on the UI thread.
        /// </summary>
        private async void UpdateTaskBarViewStateAsync()
        {
            var dispatchedHandler = new Windows.System.DispatcherQueueHandler(() =>
            {
                // UpdateButtonState runs before the icon updates, so visibility and enabled states
                // are settled first. Each of the four icon updates then queries the layers bridge
                // again.
                UpdateButtonState();
                UpdateTaskBarIcons(TaskBarItemType.MaskLinkToggleButton);
                UpdateTaskBarIcons(TaskBarItemType.DisableMaskButton);
                UpdateTaskBarIcons(TaskBarItemType.ToggleLayerVisibilityButton);
                UpdateTaskBarIcons(TaskBarItemType.ToggleLayerClippingButton);
            });

            if (DispatcherQueueUtil.GetUIThreadID() == System.Threading.Thread.CurrentThread.ManagedThreadId)
            {
                dispatchedHandler();
            }
            else
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                {
                    dispatchedHandler();
                    return true;
                });
            }
        }
        /// <summary>
        /// Derives each layer button's enabled and visible state from the layers bridge, then lets
        /// UpdateButtonStatesForMotion override it. For example, with two layers selected and
        /// grouping allowed, the group button becomes visible. With one vector layer selected, the
        /// mask and link buttons show and the visibility toggle is collapsed.
        /// </summary>
        private void UpdateButtonState()
        {
            var multipleLayersSelected = _bridgeContainer.LayersBridge(bridge =>
            {
                return bridge.MultipleLayersSelected;
            });
            var animationEnabled = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.AnimationEnabled();
            });

            _bridgeContainer.LayersBridge(bridge =>
            {
                var addLayerError = bridge.CanAddLayer();
                // A layer-limit error in the layer domain still counts as enabled, so the button
                // stays clickable at the limit. On click, TaskBarItemClicked presents any error
                // that AddUntypedLayer returns. Any other error disables the button.
                var canAddLayer = addLayerError.NoError() || (addLayerError.Domain == ErrorBridge.LayerErrorDomain() && addLayerError.ErrorCode == ErrorBridge.LayerLimitError());
                _taskBar.UpdateButtonState(TaskBarItemType.AddLayerButton, enabled: canAddLayer);
                // Appearances needs the same add-layer allowance plus exactly one selected layer.
                _taskBar.UpdateButtonState(TaskBarItemType.AppearancesButton, enabled: canAddLayer && bridge.LayerSelection.Size == 1);
                
                _taskBar.UpdateButtonState(TaskBarItemType.ToggleLayerVisibilityButton, enabled: bridge.CanHideSelectedLayers() || bridge.CanShowSelectedLayers());

                var duplicateLayerError = bridge.CanDuplicateSelectedLayer();
                // Duplication gets the same layer-limit allowance. The more-actions button is
                // enabled when at least one of the listed actions is possible, so it is disabled
                // only when every check fails.
                var enableCopy = duplicateLayerError.NoError() || (duplicateLayerError.Domain == ErrorBridge.LayerErrorDomain() && duplicateLayerError.ErrorCode == ErrorBridge.LayerLimitError());
                _taskBar.UpdateButtonState(TaskBarItemType.MoreLayerActionsButton, enabled: bridge.CanCutSelectedLayer() || bridge.CanCopySelectedLayer() || enableCopy || bridge.CanMergeLayerGroup() || bridge.CanMergeSelectedLayers() || bridge.CanLockLayers() || bridge.CanUngroupLayers());

                // True only for a single selected layer whose editing target is a vector layer. It
                // shows the mask and link buttons and collapses the visibility toggle, so those
                // two groups are never visible together.
                var isVectorLayer = ((bridge.SelectedLayer.EditingTarget == LayerTarget.layerTargetVectorLayer) && (bridge.LayerSelection.Size == 1));
                _taskBar.UpdateButtonVisibility(TaskBarItemType.DisableMaskButton, (isVectorLayer ? Visibility.Visible : Visibility.Collapsed));
                _taskBar.UpdateButtonState(TaskBarItemType.DisableMaskButton, enabled: bridge.IsCurrentLayerContentsEditable().NoError());

                _taskBar.UpdateButtonVisibility(TaskBarItemType.ToggleLayerVisibilityButton, (isVectorLayer ? Visibility.Collapsed : Visibility.Visible));
                _taskBar.UpdateButtonState(TaskBarItemType.ToggleLayerClippingButton, enabled: bridge.CanEnablelayerClip());

                _taskBar.UpdateButtonVisibility(TaskBarItemType.MaskLinkToggleButton, (isVectorLayer ? Visibility.Visible : Visibility.Collapsed));


                var canGroupSelectedLayers = bridge.CanGroupSelectedLayers();

                // Both conditions are required. multipleLayersSelected was read in a separate
                // bridge call above, and CanGroupSelectedLayers alone does not make the button
                // visible.
                Visibility groupLayerVisibility = (multipleLayersSelected && canGroupSelectedLayers) ? Visibility.Visible : Visibility.Collapsed;
                _taskBar.UpdateButtonVisibility(TaskBarItemType.GroupLayersButton, groupLayerVisibility);
            });

            // Runs last so that an active motion path overrides the enabled states set above.
            UpdateButtonStatesForMotion();
        }

        /// <summary>
        /// Only ever disables. When the motion path is on, six layer-editing buttons are turned
        /// off. Nothing here re-enables them, so turning the path off relies on UpdateButtonState
        /// recomputing states, as OnMotionPathEnabledChanged does.
        /// </summary>
        private void UpdateButtonStatesForMotion()
        {
            if (FeatureAvailabilityBridge.Animation())
            {
                var motionPathEnabled = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.MotionPathEnabled();
                });

                if (motionPathEnabled)
                {
                    _taskBar.UpdateButtonState(TaskBarItemType.AddLayerButton, enabled: false);
                    _taskBar.UpdateButtonState(TaskBarItemType.AppearancesButton, enabled: false);
                    _taskBar.UpdateButtonState(TaskBarItemType.ToggleLayerVisibilityButton, enabled: false);
                    _taskBar.UpdateButtonState(TaskBarItemType.MoreLayerActionsButton, enabled: false);
                    _taskBar.UpdateButtonState(TaskBarItemType.DisableMaskButton, enabled: false);
                    _taskBar.UpdateButtonState(TaskBarItemType.ToggleLayerClippingButton, enabled: false);
                }
            }
        }

        /// <summary>
        /// Returns a TaskBarItem whose id is the enum value cast to int; the click handlers cast
        /// that id back to TaskBarItemType. The defaults are a visible Primary-variant button with
        /// no drop-down and no long click, and each case overrides what it needs. longClickNeeded
        /// stays false in every case, and only the add-layer and stencil buttons get a drop-down.
        /// </summary>
        private TaskBarItem CreateTaskBarItem(TaskBarItemType taskItemType)
        {
            string name = string.Empty;
            string automationId = string.Empty;
            string iconUri = string.Empty;
            bool showDropDown = false;
            bool longClickNeeded = false;
            var visibility = Visibility.Visible;
            var variant = SpectrumActionButtonVariant.Primary;
            switch (taskItemType)
            {
                case TaskBarItemType.LayerStackButton:
                    name = "_layerStackButton";
                    automationId = "GEMLayersShowAllButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Layers_22_N.png";
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LAYER_PANEL_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_LAYER_PANEL_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.LayerPropertiesButton:
                    name = "_layerPropertiesButton";
                    automationId = "GEMLayerPropertiesButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Properties_22_N.png";
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LAYER_PROPERTIES_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_LAYER_PROPERTIES_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.PrecisionPanelButton:
                    name = "_precisionPanelButton";
                    automationId = "GEMPrecisionPanelButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/precisionPanel/S_Grids_22_N.png";
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_PRECISION_PANEL_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_PRECISION_PANEL_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.CommentsPanelButton:
                    name = "_commentsPanelButton";
                    automationId = "GEMCommentsPanelButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Comment_22_N.png";
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_COMMENTING_PANEL_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_COMMENTING_PANEL_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.AddLayerButton:
                    name = "_addLayerButton";
                    automationId = "GEMLayerAddButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_AddLayer_22_N.png";
                    showDropDown = true;
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_ADD_LAYER_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_ADD_LAYER_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.ToggleLayerVisibilityButton:
                    name = "_toggleLayerVisibilityButton";
                    // The initial icon and automation id depend on whether the current selection
                    // can be shown. UpdateTaskBarIcons makes the same choice later, so the two
                    // places must stay in step.
                    if (_bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.CanShowSelectedLayers();
                    }))
                    {
                        iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_VisibilityOff_22_N.png";
                        automationId = "GEMLayerHideButton";
                        taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LAYER_INVISIBLE_TOOLTIP");
                        taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_LAYER_INVISIBLE_AUTOMATION_NAME_LABEL");
                    }
                    else
                    {
                        iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Visibility_22_N.png";
                        automationId = "GEMLayerShowButton";
                        taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LAYER_VISIBLE_TOOLTIP");
                        taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_LAYER_VISIBLE_AUTOMATION_NAME_LABEL");
                    }
                    break;
                case TaskBarItemType.ToggleLayerClippingButton:
                    name = "_toggleLayerClippingButton";
                    // The initial state is chosen from AllSelectedLayersClipped.
                    // UpdateTaskBarIcons later uses the single SelectedLayer.IsClipped instead.
                    if (_bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.AllSelectedLayersClipped();
                    }))
                    {
                        iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_ActiveClippingMask_22_N.png";
                        automationId = "GEMLayerRemoveClippingMaskButton";
                        taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LAYER_CLIPPED_TOOLTIP");
                        taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_LAYER_CLIPPED_AUTOMATION_NAME_LABEL");
                    }
                    else
                    {
                        iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_PossibleClippingMask_22_N.png";
                        automationId = "GEMLayerApplyClippingMaskButton";
                        taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_CLIP_LAYER_TOOLTIP");
                        taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_CLIP_LAYER_AUTOMATION_NAME_LABEL");
                    }
                    break;
                case TaskBarItemType.MoreLayerActionsButton:
                    name = "_moreLayerOptionsButton";
                    automationId = "GEMLayerMoreButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_More_22_N.png";
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_MORE_LAYER_OPTIONS_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_MORE_LAYER_OPTIONS_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.DummyCrashButton:
                    name = "_dummyCrashButton";
                    automationId = "DummyCrashButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/discover/Close.png";
                    // Visibility alone gates the developer buttons; the items exist in the section
                    // even when they are collapsed.
                    visibility = _isDummyCrasherEnabled ? Visibility.Visible : Visibility.Collapsed;
                    break;
                case TaskBarItemType.StraightEdgeStencilButton:
                    name = "_straightEdgeButton";
                    automationId = "GEMStencils";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/stencil.png";
                    showDropDown = true;
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_DRAWING_AIDS_OPTIONS_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_DRAWING_AIDS_OPTIONS_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.DisableMaskButton:
                    name = "_disableMaskButton";
                    automationId = "DisableMaskButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_LayerMask_22_N.png";
                    // The mask and link buttons start collapsed. UpdateButtonState shows them when
                    // exactly one vector-edited layer is selected.
                    visibility = Visibility.Collapsed;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_MASK_ENABLED_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_MASK_ENABLED_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.MaskLinkToggleButton:
                    name = "_maskLinkToggleButton";
                    automationId = "GEMLayerMaskLinkedToggle";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_LinkMask_22_N.png";
                    visibility = Visibility.Collapsed;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_MASK_LINKED_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_MASK_LINKED_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.PerformanceBenchMarkButton:
                    name = "_performanceBenchMarkButton";
                    automationId = "PerformanceBenchMarkButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/topbar/Settings.png";
                    visibility = _isPerformanceBenchmarkEnabled ? Visibility.Visible : Visibility.Collapsed;
                    break;
                case TaskBarItemType.GroupLayersButton:
                    name = "_groupLayersButton";
                    automationId = "GroupLayersButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Folder_22_N.png";
                    // Starts collapsed until UpdateButtonState finds more than one selected layer
                    // that can be grouped.
                    visibility = Visibility.Collapsed;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_GROUP_LAYER_BUTTON_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_GROUP_LAYER_BUTTON_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.FrescriptSettingsButton:
                    name = "frescriptSettingsButton";
                    automationId = "FrescriptSettingsButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/Layers/Smoothing.png";
                    visibility = _isFrescriptEnabled ? Visibility.Visible : Visibility.Collapsed;
                    break;
                case TaskBarItemType.InAppFeedback:
                    name = "inAppFeedbackButton";
                    automationId = "InAppFeedbackButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Bug_22_N.png";
                    visibility = _isFeedbackEnabled ? Visibility.Visible : Visibility.Collapsed;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_BUTTON_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_BUTTON_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.MotionButton:
                    name = "_motionButton";
                    automationId = "GEMAnimationButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_PlayAnimation_22_N.png";
                    visibility = FeatureAvailabilityBridge.Animation() ? Visibility.Visible : Visibility.Collapsed;
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_MOTION_BUTTON_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_MOTION_BUTTON_AUTOMATION_NAME_LABEL");
                    break;
                case TaskBarItemType.AppearancesButton:
                    name = "addAppearances";
                    automationId = "GEMAppearanceAddButton";
                    iconUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_Looks_22_N.png";
                    visibility = FeatureAvailabilityBridge.AdjustmentLayers() ? Visibility.Visible : Visibility.Collapsed;
                    variant = SpectrumActionButtonVariant.Default;
                    taskItemTooltipLabel = LocalizationUtils.GetLocalizedString("GEM_ADD_APPEARANCES_TOOLTIP");
                    taskbarAutomationName = LocalizationUtils.GetLocalizedString("GEM_ADD_APPEARANCES_AUTOMATION_NAME_LABEL");
                    break;
            }
            // The sixth argument is always false here. The tooltip and automation name come from
            // the shared fields, as left by the case above or by an earlier call.
            return new TaskBarItem((int)taskItemType, automationId, iconUri, visibility, variant, false,
                                   showDropDown, longClickNeeded, taskItemTooltipLabel, taskbarAutomationName, name);
        }
        /// <summary>
        /// Builds click analytics for a layer action in the Workflow category, with SideBar as the
        /// view type.
        /// </summary>
        private AnalyticsViewDataModel CreateSelectionAnalyticsViewData()
        {
            AnalyticsViewDataModel data = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                     AnalyticsSubcategoryType.Layer,
                                                                     AnalyticsWorkflowType.Workflow);
            data.UIViewType = AnalyticsUIViewType.SideBar;
            return data;
        }

        /// <summary>
        /// Same shape as the layer analytics above, but with the Motion subcategory.
        /// </summary>
        private AnalyticsViewDataModel CreateMotionAnalyticsViewData()
        {
            AnalyticsViewDataModel data = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                     AnalyticsSubcategoryType.Motion,
                                                                     AnalyticsWorkflowType.Workflow);
            data.UIViewType = AnalyticsUIViewType.SideBar;
            return data;
        }

        /// <summary>
        /// Every click first ends lasso mode, then dispatches on the int id that CreateTaskBarItem
        /// stored. Panel buttons only raise events for the owner. Layer buttons call the layers
        /// bridge and then refresh their own icon, so the new state shows without waiting for a
        /// bridge event.
        /// </summary>
        private void TaskBarItemClicked(FrameworkElement itemClicked, int itemType)
        {
            _bridgeContainer.ToolsBridge(bridge => bridge.EndLassoMode(new AnalyticsViewDataModel()));

            switch ((TaskBarItemType)itemType)
            {
                case TaskBarItemType.LayerStackButton:
                    LayerStackButtonClicked();
                    break;

                case TaskBarItemType.LayerPropertiesButton:
                case TaskBarItemType.PrecisionPanelButton:
                case TaskBarItemType.CommentsPanelButton:
                    TogglePanelButtonClickedEvent?.Invoke((TaskBarItemType)itemType, false);
                    break;

                case TaskBarItemType.AddLayerButton:
                    // Logs a panel-open event and resets the other toggle buttons before adding.
                    // The type of the new layer is left to AddUntypedLayer, and a non-null error
                    // is passed to ErrorPresenter.
                    GeminiEventSource.LogPanelOpenEvent();
                    ResetToggleButtons(TaskBarItemType.AddLayerButton);
                    var addLayerData = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                  AnalyticsSubcategoryType.Open,
                                                                  AnalyticsWorkflowType.Workflow)
                    { UIViewType = AnalyticsUIViewType.SideBar };
                    var error = _bridgeContainer.LayersBridge(bridge => bridge.AddUntypedLayer(addLayerData));
                    if(error != null)
                    {
                        ErrorPresenter.PresentError(error);
                    }
                    break;

                case TaskBarItemType.ToggleLayerVisibilityButton:
                    // The icon refresh comes after the toggle so it reads the visibility as
                    // changed.
                    ToggleSelectedLayerVisibility();
                    UpdateTaskBarIcons(TaskBarItemType.ToggleLayerVisibilityButton);
                    break;

                case TaskBarItemType.ToggleLayerClippingButton:
                    HandleToggleClip();
                    UpdateTaskBarIcons(TaskBarItemType.ToggleLayerClippingButton);
                    break;

                case TaskBarItemType.AppearancesButton:
                    AppearancesLayerActions(itemClicked);
                    break;

                case TaskBarItemType.MoreLayerActionsButton:
                    MoreLayerActions(itemClicked);
                    break;

                case TaskBarItemType.DummyCrashButton:
                    // Throws here with no catch in this handler, so the exception propagates out
                    // of the click event.
                    throw new Exception("Dummy");

                case TaskBarItemType.StraightEdgeStencilButton:
                    SendDrawingAidButtonAnalyticsEvent("tap");
                    var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                       AnalyticsSubcategoryType.StencilEvent,
                                                                       AnalyticsWorkflowType.Workflow)
                    { UIViewType = AnalyticsUIViewType.SideBar };
                    // The first tap ever opens the stencil flyout and records the tap; later taps
                    // toggle the stencil directly. Example: if a stencil is active, the tap
                    // deactivates it, selectedStencil stays none and the button is unchecked. If
                    // none is active and the remembered type is ellipse, the ellipse is selected
                    // and the button is checked.
                    if (!AppSettingsBridge.HasTappedOnStencils())
                    {
                        ShowStencilsFlyout(itemClicked);
                        AppSettingsBridge.SetHasTappedOnStencils(true);
                    }
                    else
                    {
                        // While the flyout is open, the tap is ignored so the popup and the direct
                        // toggle never both act at once.
                        if (_stencilOptionsPopup != null)
                        {
                            return;
                        }
                        var selectedStencil = StencilType.none;
                        var isStencilActive = _bridgeContainer.StencilViewContainerBridge(bridge =>
                        {
                            return bridge.IsStencilActive();
                        });

                        if (isStencilActive)
                        {
                            _bridgeContainer.DocBridge(bridge =>
                            {
                                StencilCommandsBridge.DeactivateStencil(bridge);
                            });
                        }
                        else
                        {
                            selectedStencil = _bridgeContainer.StencilViewContainerBridge(bridge =>
                            {
                                return bridge.SelectedStencilType();
                            });
                            switch (selectedStencil)
                            {
                                case StencilType.straightEdge:
                                    _bridgeContainer.DocBridge(bridge =>
                                    {
                                        StencilCommandsBridge.SelectStraightEdge(bridge, analyticsData);
                                    });
                                    break;
                                case StencilType.square:
                                    _bridgeContainer.DocBridge(bridge =>
                                    {
                                        StencilCommandsBridge.SelectSquare(bridge, analyticsData);
                                    });
                                    break;
                                case StencilType.ellipse:
                                    _bridgeContainer.DocBridge(bridge =>
                                    {
                                        StencilCommandsBridge.SelectEllipse(bridge, analyticsData);
                                    });
                                    break;
                                case StencilType.polygon:
                                    _bridgeContainer.DocBridge(bridge =>
                                    {
                                        StencilCommandsBridge.SelectPolygon(bridge, analyticsData);
                                    });
                                    break;
                                case StencilType.none:
                                    _bridgeContainer.DocBridge(bridge =>
                                    {
                                        StencilCommandsBridge.DeactivateStencil(bridge);
                                    });
                                    break;
                            }
                        }
                        // Checked only when a stencil other than none was just selected. The
                        // deactivation path leaves selectedStencil at none, which unchecks the
                        // button.
                        _taskBar.SetItemChecked((int)itemType, (selectedStencil != StencilType.none));
                    }
                    break;

                case TaskBarItemType.DisableMaskButton:
                    // Flips the mask state of the selection, then refreshes the mask icon and
                    // tooltip to show the new state.
                    _bridgeContainer.LayersBridge(bridge => bridge?.ChangeMaskStateForSelectedLayer());
                    UpdateTaskBarIcons(TaskBarItemType.DisableMaskButton);
                    break;

                case TaskBarItemType.MaskLinkToggleButton:
                    // CanLinkMask decides the direction. If it is true, the mask is linked and the
                    // linked toast is shown; otherwise the mask is unlinked and the unlinked toast
                    // is shown. The icon refresh afterwards reads the new state.
                    if (_bridgeContainer.LayersBridge(bridge => bridge.CanLinkMask()))
                    {
                        _bridgeContainer.LayersBridge(bridge => bridge.LinkMask(AnalyticsViewDataModelForLayerOperation()));
                        var toastItem = new ToastItem();
                        toastItem.ToastText = "GEM_LAYER_MASK_LINKED_TOAST_MESSAGE_TEXT";
                        toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_LinkMask_22_N.png";
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    }
                    else
                    {
                        _bridgeContainer.LayersBridge(bridge=>bridge.UnlinkMask(AnalyticsViewDataModelForLayerOperation()));
                        var toastItem2 = new ToastItem();
                        toastItem2.ToastText = "GEM_LAYER_MASK_UNLINKED_TOAST_MESSAGE_TEXT";
                        toastItem2.ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_UnlinkMask_22_N.png";
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem2);
                    }
                    UpdateTaskBarIcons(TaskBarItemType.MaskLinkToggleButton);
                    break;

                case TaskBarItemType.PerformanceBenchMarkButton:
                    PerformanceBenchMark(itemClicked);
                    break;

                case TaskBarItemType.GroupLayersButton:
                    _bridgeContainer.LayersBridge(bridge => bridge.GroupSelectedLayers());
                    break;

                case TaskBarItemType.FrescriptSettingsButton:
                    FrescriptSettings(itemClicked);
                    break;

                case TaskBarItemType.InAppFeedback:
                    ShowInAppFeedbackMenu(itemClicked);
                    break;

                case TaskBarItemType.MotionButton:
                    // Clicks on the motion button go through the debouncer. A click arriving after
                    // Unloaded is dropped because the debouncer is null.
                    _motionButtonDebouncer?.Debounce();
                    break;
            }
        }

        /// <summary>
        /// Refreshes the icon, automation id, tooltip and automation name of one stateful button
        /// from current bridge state. Item types not listed fall through unchanged.
        /// </summary>
        private void UpdateTaskBarIcons(TaskBarItemType actionItem)
        {
            switch (actionItem)
            {
                case TaskBarItemType.DisableMaskButton:
                    // Acts only when the selected layer has a raster mask and is edited as a
                    // vector layer. Otherwise the button keeps its previous icon and text.
                    var layerMaskAvailabe = _bridgeContainer.LayersBridge(bridge =>
                    {
                        return (bridge.SelectedLayer.RasterMask != null) &&
                               (bridge.SelectedLayer.EditingTarget == LayerTarget.layerTargetVectorLayer);
                    });


                    if (layerMaskAvailabe)
                    {
                        var isMaskVisible = _bridgeContainer.LayersBridge(bridge => bridge.IsLayerMaskVisibleForSelectedLayer());
                        _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.DisableMaskButton, isMaskVisible ? "ms-appx:///gemini_ui/Assets/TaskBar/S_LayerMask_22_N.png" : "ms-appx:///gemini_ui/Assets/TaskBar/S_DisableLayerMask_22_N.png",
                            isMaskVisible ? "GEMEnableMaskButton" : "GEMDisableMaskButton");
                        _taskBar.UpdateTaskbarItemTooltipLabel(TaskBarItemType.DisableMaskButton, isMaskVisible ? LocalizationUtils.GetLocalizedString("GEM_MASK_ENABLED_TOOLTIP")
                            : LocalizationUtils.GetLocalizedString("GEM_MASK_DISABLED_TOOLTIP"));
                        _taskBar.UpdateTaskbarAutomationNameLabel(TaskBarItemType.DisableMaskButton, isMaskVisible ?  LocalizationUtils.GetLocalizedString("GEM_MASK_ENABLED_AUTOMATION_NAME_LABEL")
                            : LocalizationUtils.GetLocalizedString("GEM_MASK_DISABLED_AUTOMATION_NAME_LABEL"));
                    }
                    break;
                case TaskBarItemType.MaskLinkToggleButton:
                    // The value is CanLinkMask(). True selects the unlink icon and unlinked texts;
                    // false selects the link ones.
                    var isMaskLinked = _bridgeContainer.LayersBridge(bridge => bridge.CanLinkMask());
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.MaskLinkToggleButton, isMaskLinked ? "ms-appx:///gemini_ui/Assets/TaskBar/S_UnlinkMask_22_N.png" : "ms-appx:///gemini_ui/Assets/TaskBar/S_LinkMask_22_N.png",
                        isMaskLinked ? "GEMLayerMaskUnLinkButton" : "GEMLayerMaskLinkButton");
                    _taskBar.UpdateTaskbarItemTooltipLabel(TaskBarItemType.MaskLinkToggleButton, isMaskLinked ? LocalizationUtils.GetLocalizedString("GEM_MASK_UNLINKED_TOOLTIP")
                            : LocalizationUtils.GetLocalizedString("GEM_MASK_LINKED_TOOLTIP"));
                    _taskBar.UpdateTaskbarAutomationNameLabel(TaskBarItemType.MaskLinkToggleButton, isMaskLinked ? LocalizationUtils.GetLocalizedString("GEM_MASK_UNLINKED_AUTOMATION_NAME_LABEL")
                            : LocalizationUtils.GetLocalizedString("GEM_MASK_LINKED_AUTOMATION_NAME_LABEL"));
                    break;
                case TaskBarItemType.ToggleLayerVisibilityButton:
                    var canShowSeletedLayers = _bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.CanShowSelectedLayers();
                    });
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.ToggleLayerVisibilityButton,
                        canShowSeletedLayers ? "ms-appx:///gemini_ui/Assets/TaskBar/S_VisibilityOff_22_N.png" : "ms-appx:///gemini_ui/Assets/TaskBar/S_Visibility_22_N.png",
                         canShowSeletedLayers ? "GEMLayerHideButton" : "GEMLayerShowButton");
                    _taskBar.UpdateTaskbarItemTooltipLabel(TaskBarItemType.ToggleLayerVisibilityButton, canShowSeletedLayers ? LocalizationUtils.GetLocalizedString("GEM_LAYER_INVISIBLE_TOOLTIP")
                            : LocalizationUtils.GetLocalizedString("GEM_LAYER_VISIBLE_TOOLTIP"));
                    _taskBar.UpdateTaskbarAutomationNameLabel(TaskBarItemType.ToggleLayerVisibilityButton, canShowSeletedLayers ? LocalizationUtils.GetLocalizedString("GEM_LAYER_INVISIBLE_AUTOMATION_NAME_LABEL")
                            : LocalizationUtils.GetLocalizedString("GEM_LAYER_VISIBLE_AUTOMATION_NAME_LABEL"));
                    break;
                case TaskBarItemType.ToggleLayerClippingButton:
                    // Reads IsClipped from the single SelectedLayer, so with several layers
                    // selected the icon follows that one layer.
                    var layerClipped = _bridgeContainer.LayersBridge(bridge =>
                    {
                        return bridge.SelectedLayer.IsClipped;
                    });
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.ToggleLayerClippingButton,
                        layerClipped ? "ms-appx:///gemini_ui/Assets/TaskBar/S_ActiveClippingMask_22_N.png" : "ms-appx:///gemini_ui/Assets/TaskBar/S_PossibleClippingMask_22_N.png",
                        layerClipped ? "GEMLayerRemoveClippingMaskButton" : "GEMLayerApplyClippingMaskButton");
                    _taskBar.UpdateTaskbarItemTooltipLabel(TaskBarItemType.ToggleLayerClippingButton, layerClipped ? LocalizationUtils.GetLocalizedString("GEM_LAYER_CLIPPED_TOOLTIP")
                            : LocalizationUtils.GetLocalizedString("GEM_CLIP_LAYER_TOOLTIP"));
                    _taskBar.UpdateTaskbarAutomationNameLabel(TaskBarItemType.ToggleLayerClippingButton, layerClipped ? LocalizationUtils.GetLocalizedString("GEM_LAYER_CLIPPED_AUTOMATION_NAME_LABEL")
                            : LocalizationUtils.GetLocalizedString("GEM_CLIP_LAYER_AUTOMATION_NAME_LABEL"));
                    break;
            }
        }

        /// <summary>
        /// Only the two drop-down buttons react to a long press, and each press ends lasso mode
        /// first. Add layer opens the layer-type list. The stencil button opens its flyout and
        /// records a stencil tap, so later short taps toggle directly.
        /// </summary>
        private void TaskBarItemLongClicked(FrameworkElement itemLongClicked, int itemType)
        {
            _bridgeContainer.ToolsBridge(bridge => bridge.EndLassoMode(new AnalyticsViewDataModel()));
            switch ((TaskBarItemType)itemType)
            {
                case TaskBarItemType.AddLayerButton:
                    ShowAddLayerFlyout(itemLongClicked);
                    break;
                case TaskBarItemType.StraightEdgeStencilButton:
                    SendDrawingAidButtonAnalyticsEvent("long-press");
                    // Focus moves to this control before the stencil flyout is shown.
                    Focus(FocusState.Programmatic);
                    ShowStencilsFlyout(itemLongClicked);
                    AppSettingsBridge.SetHasTappedOnStencils(true);
                    break;
            }
        }

        /// <summary>
        /// Switching to the lasso or polygon marquee tool unchecks the stencil button. The stencil
        /// itself is not deactivated here.
        /// </summary>
        private void SelectedToolChangedEvent(object sender, ToolArgs e)
        {
            if (e.Type == ToolType.Lasso || e.Type == ToolType.PolygonMarquee)
            {
                _taskBar.SetItemChecked((int)TaskBarItemType.StraightEdgeStencilButton, false);
            }
        }

        /// <summary>
        /// Creates the stencil options view, seeds it with the stored polygon vertex count, and
        /// shows it as a light-dismiss, non-modal popup. The option and polygon handlers are
        /// attached only while the view is loaded. Each lifecycle handler removes itself on its
        /// first run, so it fires once. Clearing _stencilOptionsPopup on unload lets the next short
        /// tap toggle the stencil again.
        /// </summary>
        private void ShowStencilsFlyout(FrameworkElement anchorElement)
        {
            SetPopupConfigurations(anchorElement);
            var stencilOptionsViewContainer = new StencilOptionsViewContainer(_bridgeContainer);
            var vertexCount = AppSettingsBridge.polygonStencilVerticesCount();
            stencilOptionsViewContainer.setPolygonTextAndIcon(vertexCount);
            var popupControl = new AthenaPopup(anchorElement as Control)
            {
                PopupContent = stencilOptionsViewContainer,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = true;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            // The button is checked as soon as the flyout is requested. Unloading the flyout does
            // not uncheck it; later stencil selection or deactivation sets the checked state.
            _taskBar.SetItemChecked((int)TaskBarItemType.StraightEdgeStencilButton, true);
            loadedEvent = (s, e) =>
            {
                stencilOptionsViewContainer.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    stencilOptionsViewContainer.StencilOptionTappedEvent += OnStencilOptionClicked;
                    stencilOptionsViewContainer.PolygonSidesChangedEvent += OnPolygonSidesChanged;
                }
            };
            stencilOptionsViewContainer.Loaded += loadedEvent;
            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = new RoutedEventHandler((s, e) =>
            {
                stencilOptionsViewContainer.Unloaded -= unloadedEvent;

                if (weakContainer!=null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _stencilOptionsPopup = null;
                    stencilOptionsViewContainer.StencilOptionTappedEvent -= OnStencilOptionClicked;
                    stencilOptionsViewContainer.PolygonSidesChangedEvent -= OnPolygonSidesChanged;
                }
            });

            stencilOptionsViewContainer.Unloaded += unloadedEvent;
            _stencilOptionsPopup = new GeminiPopup(popupControl, anchorElement, GeminiPopupType.NON_MODAL);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _stencilOptionsPopup);
        }

        /// <summary>
        /// Updates the icon before the bridge calls, then stores the new vertex count and selects
        /// the polygon stencil. A change in side count therefore also activates the polygon.
        /// </summary>
        private void OnPolygonSidesChanged(int vertexCount,string iconPath)
        {
            var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                     AnalyticsSubcategoryType.StencilEvent,
                                                                     AnalyticsWorkflowType.Workflow)
            { UIViewType = AnalyticsUIViewType.SideBar };
            _bridgeContainer.ToolsBridge(bridge => bridge.EndLassoMode(new AnalyticsViewDataModel()));
            _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath, "GEMStencils");
            _bridgeContainer.DocBridge(bridge => {
                StencilCommandsBridge.SetPolygonStencilVerticesCount(bridge, vertexCount, analyticsData);
                StencilCommandsBridge.SelectPolygon(bridge, new AnalyticsViewDataModel());
            });
        }
        /// <summary>
        /// Reports a stencil-open click with the given event value; callers here pass "tap" or
        /// "long-press".
        /// </summary>
        private void SendDrawingAidButtonAnalyticsEvent(string eventValue)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.StencilOpen, AnalyticsSubcategoryType.Open, AnalyticsWorkflowType.Workflow)
            { EventValue = eventValue });
        }

        /// <summary>
        /// Picking the type that is already selected returns early and touches neither the stencil
        /// nor the icon. Otherwise lasso mode ends, the button is checked, the current stencil is
        /// deactivated, and the chosen one is selected using the icon path the flyout supplied. A
        /// type outside the four listed returns right after the deactivation.
        /// </summary>
        private void OnStencilOptionClicked(StencilType stencilType, string iconPath)
        {
            if (_bridgeContainer.StencilViewContainerBridge(bridge =>
            {
                return bridge.SelectedStencilType();
            })== stencilType)
            {
                return;
            }
            _bridgeContainer.ToolsBridge(bridge => bridge.EndLassoMode(new AnalyticsViewDataModel()));
            _taskBar.SetItemChecked((int)TaskBarItemType.StraightEdgeStencilButton, true);
            _bridgeContainer.DocBridge(bridge =>
            {
                StencilCommandsBridge.DeactivateStencil(bridge);
            });
            var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                       AnalyticsSubcategoryType.StencilEvent,
                                                                       AnalyticsWorkflowType.Workflow)
            { UIViewType = AnalyticsUIViewType.SideBar };
            switch (stencilType)
            {
                case StencilType.straightEdge:
                    _bridgeContainer.DocBridge(bridge =>
                    {
                        StencilCommandsBridge.SelectStraightEdge(bridge, analyticsData);
                    });
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: iconPath, "GEMStencils");
                    break;
                case StencilType.ellipse:
                    _bridgeContainer.DocBridge(bridge =>
                    {
                        StencilCommandsBridge.SelectEllipse(bridge, analyticsData);
                    });
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: iconPath, "GEMStencils");
                    break;
                case StencilType.square:
                    _bridgeContainer.DocBridge(bridge =>
                    {
                        StencilCommandsBridge.SelectSquare(bridge, analyticsData);
                    });
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: iconPath, "GEMStencils");
                    break;
                case StencilType.polygon:
                    _bridgeContainer.DocBridge(bridge =>
                    {
                        StencilCommandsBridge.SelectPolygon(bridge, analyticsData);
                    });
                    _taskBar.UpdateIconForTaskBarButton(TaskBarItemType.StraightEdgeStencilButton, iconPath: iconPath, "GEMStencils");
                    break;
                default:
                    return;
            }

        }

        /// <summary>
        /// Shows the pixel or vector choice list anchored to the add-layer button. The button is
        /// checked when the list loads and unchecked on unload, which also detaches ItemClick and
        /// clears _addLayerPopup. The handlers reach this control through a weak reference and skip
        /// their work if it has been collected.
        /// </summary>
        private void ShowAddLayerFlyout(FrameworkElement anchorElement)
        {
            SetPopupConfigurations(anchorElement);
            var addLayerListOptions = new SelectList(AddLayerListOptions(), null, SelectListItemSelectedIndicatorType.CheckMark);

            var popupControl = new AthenaPopup(anchorElement as Control)
            {
                PopupContent = addLayerListOptions,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = true;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            loadedEvent = ((sender, e) =>
            {
                addLayerListOptions.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.AddLayerButton, true);
                }
            });

            addLayerListOptions.Loaded += loadedEvent;
            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = ((sender, e) =>
            {
                addLayerListOptions.Unloaded -= unloadedEvent;
                addLayerListOptions.ItemClick -= AddLayerListOptionsItemClicked;

                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._addLayerPopup = null;
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.AddLayerButton, false);
                }
            });

            addLayerListOptions.Unloaded += unloadedEvent;
            addLayerListOptions.ItemClick += AddLayerListOptionsItemClicked;

            _addLayerPopup = new GeminiPopup(popupControl, anchorElement, GeminiPopupType.NON_MODAL);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _addLayerPopup);
        }

        /// <summary>
        /// Row order is the contract with AddLayerType: row 0 must be pixel and row 1 must be
        /// vector.
        /// </summary>
        private List<SelectListOption> AddLayerListOptions()
        {
            return new List<SelectListOption>
            {
                new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_PIXEL_LAYER"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PIXEL_LAYER_UNSELECTED),
                    AutomationId = "GEMLayerTypeMenuAddPixelButton"
                },
                new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_VECTOR_LAYER"),
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_VECTOR_LAYER_UNSELECTED),
                    AutomationId = "GEMLayerTypeMenuAddVectorButton"
                }
            };
        }

        /// <summary>
        /// Hides the popup before adding, so the flyout closes whatever the add returns. An index
        /// outside the enum matches no case, leaves error null and adds nothing.
        /// </summary>
        private void AddLayerListOptionsItemClicked(SelectList sender, int index)
        {
            if (_addLayerPopup == null)
            {
                return;
            }
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _addLayerPopup);

            var selectedLayerType = (AddLayerType)index;
            ErrorBridge error = null;

            switch (selectedLayerType)
            {
                case AddLayerType.AddPixelLayer:
                    error = _bridgeContainer.LayersBridge(bridge => bridge.AddRasterLayer());
                    break;
                case AddLayerType.AddVectorLayer:
                    error = _bridgeContainer.LayersBridge(bridge => bridge.AddVectorLayer());
                    break;
            }

            if (error!=null)
            {
                ErrorPresenter.PresentError(error);
            }
        }

        /// <summary>
        /// Raises the layer-stack toggle for the owner. The checked state is applied later through
        /// LayerStackPanelViewUpdated.
        /// </summary>
        private void LayerStackButtonClicked()
        {
            ToggleLayerStackPanelEvent?.Invoke();
        }

        /// <summary>
        /// Builds a layer properties popup that does not close on outside taps. The button is
        /// checked while the content is loaded and unchecked on unload. The LayerPropertiesButton
        /// click in TaskBarItemClicked raises TogglePanelButtonClickedEvent instead of calling this
        /// method.
        /// </summary>
        private void LayerPropertiesButtonClicked(FrameworkElement sender)
        {
            var layerPropertiesContainer = new LayerPropertiesViewContainer(_bridgeContainer, _layersDataSource,false);
            SetPopupConfigurations(sender);
            var popupControl = new AthenaPopup(sender as Control)
            {
                PlacementTarget = sender,
                PopupContent = layerPropertiesContainer,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = false;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            loadedEvent = ((sender, e) =>
            {
                layerPropertiesContainer.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.LayerPropertiesButton, true);
                }
            });
            layerPropertiesContainer.Loaded += loadedEvent;

            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = ((sender, e) =>
            {
                layerPropertiesContainer.Unloaded -= unloadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))

                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.LayerPropertiesButton, false);
                }
            });
            layerPropertiesContainer.Unloaded += unloadedEvent;

            var popup = new GeminiPopup(popupControl, sender, GeminiPopupType.NON_MODAL);

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", popup);
        }
        /// <summary>
        /// Toggles visibility of the whole selection and logs it as a context-menu layer operation.
        /// The null check skips the call when the bridge callback receives null.
        /// </summary>
        private void ToggleSelectedLayerVisibility()
        {
            var analyticsData = AnalyticsViewDataModelForLayerOperation();
            _bridgeContainer.LayersBridge(bridge => { if (bridge != null) bridge.ToggleSelectedLayersVisibility(analyticsData); });
        }
        /// <summary>
        /// For one selected layer, two checks can replace the toggle with a rasterize dialog. The
        /// first checks the sibling at index - 1 in the parent with IsMultiLayerPPO; the second
        /// checks IsMultiLayerPPOSetClip for the selection. Example: a layer at index 3 checks the
        /// child at index 2, while a layer at index 0 skips the sibling check. When several layers
        /// are selected, clipping is toggled directly.
        /// </summary>
        private void HandleToggleClip()
        {
            var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                       AnalyticsSubcategoryType.Open,
                                       AnalyticsWorkflowType.Workflow)
            { UIViewType = AnalyticsUIViewType.SideBar };
            _bridgeContainer.LayersBridge(bridge =>
            {
                if (bridge.LayerSelection.Size == 1)
                {
                    var layerBeingClippedTo = bridge.SelectedLayer;
                    var parentLayer = layerBeingClippedTo.ParentLayer;
                    int index = parentLayer.IndexOf(layerBeingClippedTo);
                    if (index > 0)
                    {
                        var clippedToLayerGuid = parentLayer.ChildAt(index - 1).Guid;
                        if (bridge.IsMultiLayerPPO(clippedToLayerGuid))
                        {
                            var rasterizeClippingLayerDialog = new RasterizeClippingLayerDialog(_bridgeContainer, clippedToLayerGuid);
                            rasterizeClippingLayerDialog.ShowDialog();
                            return;
                        }
                    }

                    if (bridge.IsMultiLayerPPOSetClip())
                    {
                        var rasterizeClippingLayerDialog = new RasterizeClipLayerDialog(_bridgeContainer, layerBeingClippedTo.Guid);
                        rasterizeClippingLayerDialog.ShowDialog();
                        return;
                    }
                    else
                    {
                        bridge.ToggleClippedLayers(bridge.LayerSelection, analyticsData);
                    }
                }
                else
                {
                    bridge.ToggleClippedLayers(bridge.LayerSelection, analyticsData);
                }
            });
        }
        /// <summary>
        /// Shows the add-appearance list without light dismiss. The completion event is attached
        /// before the popup shows and is detached in the unload handler, together with clearing the
        /// button's checked state.
        /// </summary>
        private void AppearancesLayerActions(FrameworkElement anchorElement)
        {
            SetPopupConfigurations(anchorElement);
            var appearancesList = new LayerAddAppearancesListContainer(_bridgeContainer);
            var popupControl = new AthenaPopup(anchorElement as Control)
            {
                PlacementTarget = anchorElement,
                PopupContent = appearancesList,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = false;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            loadedEvent = ((sender, e) =>
            {
                appearancesList.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.AppearancesButton, true);
                }
            });

            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = ((sender, e) =>
            {
                appearancesList.LayerAddAppearanceCompletedEvent -= LayerAddAppearanceCompleted;
                appearancesList.Unloaded -= unloadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.AppearancesButton, false);
                }
            });

            appearancesList.Loaded += loadedEvent;
            appearancesList.Unloaded += unloadedEvent;

            appearancesList.LayerAddAppearanceCompletedEvent += LayerAddAppearanceCompleted;
            var popup = new GeminiPopup(popupControl, anchorElement, GeminiPopupType.NON_MODAL);

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", popup);
        }

        /// <summary>
        /// After an appearance is added, the layer properties button is checked. The properties
        /// panel event is raised only when SetItemChecked returns true.
        /// </summary>
        private void LayerAddAppearanceCompleted()
        {
            var addPropertyCompleted = _taskBar?.SetItemChecked((int)TaskBarItemType.LayerPropertiesButton, true);
            if (addPropertyCompleted.Value)
            {
                TogglePanelButtonClickedEvent?.Invoke(TaskBarItemType.LayerPropertiesButton, false);
            }
        }
        /// <summary>
        /// Does nothing while text is being edited. Otherwise it shows the layer actions menu with
        /// light dismiss, passing the top bar height for its layout. The more-actions button's
        /// checked state follows the menu's load and unload.
        /// </summary>
        private void MoreLayerActions(FrameworkElement anchorElement)
        {
            var editMode = _bridgeContainer.TextBridge(bridge =>
            {
                return bridge.GetEditMode();
            });

            if (editMode == EditMode.editModeEditing)
            {
                return;
            }
            SetPopupConfigurations(anchorElement);
            var layerActionsContainer = new LayerActionsViewContainer(_bridgeContainer, null, _topBarHeight);

            var popupControl = new AthenaPopup(anchorElement as Control)
            {
                PlacementTarget = anchorElement,
                PopupContent = layerActionsContainer,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = true;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            loadedEvent = ((sender, e) =>
            {
                layerActionsContainer.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.MoreLayerActionsButton, true);
                }
            });

            layerActionsContainer.Loaded += loadedEvent;

            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = ((sender, e) =>
            {
                layerActionsContainer.Unloaded -= unloadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.MoreLayerActionsButton, false);
                }
            });
            layerActionsContainer.Unloaded += unloadedEvent;

            var popup = new GeminiPopup(popupControl, anchorElement, GeminiPopupType.NON_MODAL);

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", popup);
        }

        /// <summary>
        /// Shows the benchmark options view. AthenaPopup gets no anchor control, while GeminiPopup
        /// still receives the anchor element. The benchmark button's checked state follows the
        /// view's load and unload.
        /// </summary>
        private void PerformanceBenchMark(FrameworkElement anchorElement)
        {
            SetPopupConfigurations(anchorElement);
            var dataBasePage = new BenchmarkOptionsViewContainer(_bridgeContainer);
 
            var popupControl = new AthenaPopup(null)
            {
                PopupContent = dataBasePage,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = false;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            loadedEvent = ((sender, e) =>
            {
                dataBasePage.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.PerformanceBenchMarkButton, true);
                }
            });

            dataBasePage.Loaded += loadedEvent;

            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = ((sender, e) =>
            {
                dataBasePage.Unloaded -= unloadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.PerformanceBenchMarkButton, false);
                }
            });
            dataBasePage.Unloaded += unloadedEvent;

            var popup = new GeminiPopup(popupControl, anchorElement, GeminiPopupType.NON_MODAL);

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", popup);
        }

        /// <summary>
        /// Same pattern as PerformanceBenchMark, using FrescriptSettingsViewContainer and the
        /// FrescriptSettingsButton checked state, with no light dismiss.
        /// </summary>
        private void FrescriptSettings(FrameworkElement anchorElement)
        {
            SetPopupConfigurations(anchorElement);
            var layerActionsContainer = new FrescriptSettingsViewContainer(_bridgeContainer);
            var popupControl = new AthenaPopup(null)
            {
                PopupContent = layerActionsContainer,
            };
            popupControl.Padding = new Thickness(0, 0, 0, 0);
            popupControl.PopupAnimation = _popupAnimation;
            popupControl.HorizontalOffset = _popupHorizontalOffset;
            popupControl.LightDismissalOption = false;
            popupControl.PopupVerticalAlignment = PopupVerticalAlignment.Top;
            popupControl.PopupHorizontalAlignment = _popupAlignment;

            System.WeakReference<TaskBarContainer> weakContainer = new System.WeakReference<TaskBarContainer>(this);
            RoutedEventHandler loadedEvent = null;
            loadedEvent = ((sender, e) =>
            {
                layerActionsContainer.Loaded -= loadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.FrescriptSettingsButton, true);
                }
            });

            layerActionsContainer.Loaded += loadedEvent;

            RoutedEventHandler unloadedEvent = null;

            unloadedEvent = ((sender, e) =>
            {
                layerActionsContainer.Unloaded -= unloadedEvent;
                if (weakContainer != null && weakContainer.TryGetTarget(out TaskBarContainer _c))
                {
                    _c._taskBar?.SetItemChecked((int)TaskBarItemType.FrescriptSettingsButton, false);
                }
            });
            layerActionsContainer.Unloaded += unloadedEvent;

            var popup = new GeminiPopup(popupControl, anchorElement, GeminiPopupType.NON_MODAL);

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", popup);
        }

        /// <summary>
        /// Hands the work to a new feedback view, which shows its options menu at the anchor
        /// element.
        /// </summary>
        private void ShowInAppFeedbackMenu(FrameworkElement anchorElement) {
            var inAppFeedbackViewContainer = new InAppFeedbackViewContainer();
            inAppFeedbackViewContainer.ShowFeedbackOptionsMenu(anchorElement);
        }

        /// <summary>
        /// Reached through the debouncer and only acts when the animation feature is available.
        /// Turning motion off disables both animation and the motion path. Turning it on enables
        /// animation with right-panel analytics and records the motion-button coaching event.
        /// UpdateButtonStatesForMotion then disables the layer buttons if the path is on.
        /// </summary>
        private void MotionButtonClicked()
        {
            if (FeatureAvailabilityBridge.Animation())
            {
                var singleLayerSelected = _bridgeContainer.LayersBridge(bridge =>
                {
                    return bridge.LayerSelection.Size > 1;
                });

                _bridgeContainer.MotionBridge(bridge =>
                {
                    if (bridge.AnimationEnabled())
                    {
                        bridge.SetAnimationEnabled(false, new AnalyticsViewDataModel());
                        bridge.SetMotionPathEnabled(false);
                    }
                    else
                    {
                        bridge.SetAnimationEnabled(true, AnalyticsViewDataModelForRightPanelOperation());
                        CoachingContextBridge.Instance().RecordUserEvent(CoachingUserEventType.tapMotionButton);
                    }

                    UpdateButtonStatesForMotion();
                });
            }
        }
        /// <summary>
        /// Called by the owner when the layer stack panel is added or removed. The center section
        /// of layer buttons is shown only while that panel is present.
        /// </summary>
        public void LayerStackPanelViewUpdated(bool isAdded)
        {
            _taskBar?.SetItemChecked((int)TaskBarItemType.LayerStackButton, isAdded);
            _taskBar?.SetCenterSectionVisibility(isAdded);
        }

        /// <summary>
        /// Keeps the properties button's checked state in line with the owner's properties panel.
        /// </summary>
        public void LayerPropertiesPanelViewUpdated(bool isAdded)
        {
            _taskBar?.SetItemChecked((int)TaskBarItemType.LayerPropertiesButton, isAdded);
        }

        /// <summary>
        /// Flips the field instead of rereading the setting, so it must be called exactly once for
        /// each real switch of toolbar side.
        /// </summary>
        public void OnToolBarPositionSwitched()
        {
            _isLeftToolbar = !_isLeftToolbar;
        }

        /// <summary>
        /// Computes the horizontal offset, alignment and slide direction for a popup anchored at
        /// sender, using page coordinates. Left toolbar: offset = (PageWidth - ActualWidth) - X;
        /// for example, 1200 - 48 - 1160 = -8, aligned left, sliding left to right. Otherwise
        /// offset = ActualWidth - (X + sender width); for example, 48 - (4 + 40) = 4, aligned
        /// right, sliding right to left.
        /// </summary>
        private void SetPopupConfigurations(FrameworkElement sender)
        {
            var pointWRTPage = XamlUtils.GetCoordinatesWRTPage(sender, new Windows.Foundation.Point());
            if (_isLeftToolbar)
            {
                _popupHorizontalOffset = (XamlUtils.PageWidth - this.ActualWidth) - pointWRTPage.X;
                _popupAlignment = PopupHorizontalAlignment.Left;
                _popupAnimation = PopupAnimation.LeftToRight;
            }
            else
            {
                _popupHorizontalOffset = (this.ActualWidth - (pointWRTPage.X + sender.ActualWidth));
                _popupAlignment = PopupHorizontalAlignment.Right;
                _popupAnimation = PopupAnimation.RightToLeft;
            }
        }

        /// <summary>
        /// Detaches the click handler during the reset, so any click event the TaskBar raises while
        /// resetting its toggles does not re-enter TaskBarItemClicked. The handler is reattached
        /// right afterwards.
        /// </summary>
        public void ResetToggleButtons(TaskBarItemType buttonType)
        {
            _taskBar.OnTaskBarItemCLickedEvent -= TaskBarItemClicked;
            _taskBar.ResetToggleButtons(buttonType);
            _taskBar.OnTaskBarItemCLickedEvent += TaskBarItemClicked;
        }

        /// <summary>
        /// Public pass-through that lets the owner and the motion handlers set a button's checked
        /// state by its int id.
        /// </summary>
        public void SetItemChecked(int taskItemType, bool isChecked)
        {
           _taskBar.SetItemChecked(taskItemType, isChecked);
        }
        /// <summary>
        /// Analytics for layer operations from this bar: a Click event with the Layer subcategory,
        /// the ViaContextMenu workflow and the SideBar view.
        /// </summary>
        private AnalyticsViewDataModel AnalyticsViewDataModelForLayerOperation()
        {
            var analyticsViewModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                       AnalyticsSubcategoryType.Layer,
                                       AnalyticsWorkflowType.ViaContextMenu)
            { UIViewType = AnalyticsUIViewType.SideBar };
            return analyticsViewModel;
        }

        /// <summary>
        /// Used when animation is turned on: a Click event with the Open subcategory, the Workflow
        /// category and the SideBar view.
        /// </summary>
        private AnalyticsViewDataModel AnalyticsViewDataModelForRightPanelOperation()
        {
            var analyticsViewModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                       AnalyticsSubcategoryType.Open,
                                       AnalyticsWorkflowType.Workflow)
            { UIViewType = AnalyticsUIViewType.SideBar };
            return analyticsViewModel;
        }
    }
}
