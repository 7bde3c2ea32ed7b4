/*
 * Drives the editor's bottom heads-up bar. It listens to grid, layer, tool, motion and editor view
 * state changes, works out which button groups (selection editing, mask editing, motion) to show,
 * enable and highlight, and turns button clicks into bridge calls, dialogs, toasts and popups.
 * Frequent selection and layer events are coalesced through a debouncer. Other events refresh
 * through UpdateButtonStateAsync, which runs at once on the UI thread or queues the work onto it.
 * Each click runs its action and then recomputes the highlighted buttons. Work that completes
 * later, in dialog callbacks and async mask creation, reaches the control only through a weak
 * reference.
 */
using System;
using GeminiAppUICommon;
using Adobe.SpectrumComponents.Controls;

using gemini_ui;
using gemini_uwp_bridge;

using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

using Windows.Foundation;
using System.Runtime.CompilerServices;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised for the motion path and motion effects buttons. The bool carries the new path mode
    /// state for MotionPath and false for MotionEffects.
    /// </summary>
    public delegate void MotionOptionsButtonClickedHandler(TaskBarItemType buttonType, bool pathMode);

    public sealed partial class BottomHudViewContainer : UserControl
    {
        /// <summary>
        /// Gives access to the grid, layers, tools and motion bridges. Each accessor takes a lambda
        /// and, where the lambda returns a value, passes that value back to the caller.
        /// </summary>
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Kept in a field so the dialog's own button callbacks can reach it through the weak
        /// reference and hide it.
        /// </summary>
        private Dialog _dialogAlert;

        /// <summary>
        /// Non-null only while a rasterize-and-mask operation is pending. The finish handler checks
        /// it, so a second completion does nothing.
        /// </summary>
        private Dialog _progressSpinnerDialog;

        /// <summary>
        /// Set while the "More" popup is shown; the popup's Closed handler sets it back to null.
        /// </summary>
        private GeminiPopup _moreSelectionGeminiPopup;

        /// <summary>
        /// A non-null value means the motion settings popup is open. It drives the MotionSettings
        /// highlight and makes a second press of that button close the popup.
        /// </summary>
        private GeminiPopup _motionSettingsPopup;

        /// <summary>
        /// Copied from the last UpdateButtonState pass that got past the hide check.
        /// UpdateMotionPlayPauseButtons reads it and only touches Play and Stop when it is true.
        /// </summary>
        private bool _isShowingMotionButtons;

        /// <summary>
        /// Coalesces bursts of selection and layer events into a single UpdateButtonStateAsync
        /// call. It is null between Unloaded and the next Loaded, which is why the event handlers
        /// call it with ?.
        /// </summary>
        private DebounceDispatcher _selectionDebouncer;

        /// <summary>
        /// Source of the side panel state used for the MotionEffects highlight. It is null after
        /// Unloaded.
        /// </summary>
        private EditorViewState _editorViewState;

        /// <summary>
        /// Invoked instead of updating any buttons when UpdateButtonState finds nothing to show, or
        /// finds a selection tool active or the grid in edit mode.
        /// </summary>
        public System.Action HideBottomBarEvent { get; set; }

        public event MotionOptionsButtonClickedHandler MotionOptionsButtonClickedEvent;

        /// <summary>
        /// The debouncer is created here and again in Loaded if Unloaded has discarded it. Because
        /// of that, events that arrive before the first Loaded still have a debouncer to use.
        /// </summary>
        public BottomHudViewContainer(BridgeContainer bridgeContainer, EditorViewState editorViewState)
        {
            // InitializeComponent must run first, because the handlers below use _bottomHudView,
            // which comes from the XAML part of this class.
            this.InitializeComponent();
            this._bridgeContainer = bridgeContainer;
            this._editorViewState = editorViewState;

            // The debouncer calls UpdateButtonStateAsync after a quiet period set by the 0.1
            // argument. Repeated Debounce calls within that period collapse into one refresh.
            this._selectionDebouncer = new DebounceDispatcher(0.1, UpdateButtonStateAsync);

            this.Loaded += (sender, e) => {
                // Restores the field that Unloaded set to null, taking the value from the
                // constructor argument the lambda captured.
                this._editorViewState = editorViewState;
                if (this._selectionDebouncer == null)
                {
                    this._selectionDebouncer = new DebounceDispatcher(0.1, UpdateButtonStateAsync);
                }

                // Subscribe to events
                this._bottomHudView.ButtonClickedEvent += OnBottomHudButtonClicked;

                // Grid edit mode changes refresh the buttons at once. While the grid is in edit
                // mode, UpdateButtonState hides the bar.
                this._bridgeContainer.GridViewBridge((bridge) => {
                    bridge.GridEditModeChangedEvent += OnGridEditModeChanged;
                });

                this._bridgeContainer.LayersBridge((bridge) => {
                    // A change in layer selection goes through the debouncer. A change in layer
                    // content or metadata also goes through it, except while motion is playing.
                    bridge.LayerSelectionChangedEvent += UpdateSelectionBarViewState;
                    bridge.LayerContentOrMetadataChangedEvent += UpdateSelectionBarViewStateOnMetaDataChange;
                });

                this._bridgeContainer.ToolsBridge((bridge) => {
                    // Tool and selection events. A change of touch modifier only re-highlights
                    // buttons and does not recompute their visibility.
                    bridge.ToolChangedEvent += OnToolSelected;
                    bridge.TouchModifierStateChangedEvent += OnTouchModifierStateChanged;
                    bridge.ChangingSelectionContentsEvent += OnSelectionChanged;
                });

                // Motion events are only subscribed when the Animation feature is available.
                // Unloaded uses the same check when it unsubscribes.
                if (FeatureAvailabilityBridge.Animation())
                {
                    var pathModeEnabled = false;
                    this._bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.MotionEnabledChanged += OnMotionEnabledChanged;
                        bridge.MotionPathEnabledChanged += OnMotionPathEnabledChanged;
                        // The lambda stores the value in a captured local so it can be read after
                        // the bridge call returns.
                        pathModeEnabled = bridge.MotionPathEnabled();
                    });

                    // This will be the case if the user navigates from within Motion Workflow, presses the more options button, then opens View As Whole. In such a case, we need to do a little clean up of those Motion Modes that might still be enabled.
                    if (pathModeEnabled)
                    {
                        this._bridgeContainer.MotionBridge(bridge => {
                            bridge.EndMotionPathMode();
                            bridge.PlaySubAnimation();
                        });
                    }
                }

                // The side panel's visibility decides whether MotionEffects is highlighted, so its
                // changes must reach UpdateButtonSelectedState.
                this._editorViewState.PropertyChanged += EditorViewStatePropertyChanged;

                // Events only report later changes, so the buttons are computed once here for the
                // state that already exists when the control loads.
                this.UpdateButtonState();
                
                // Register Bottom HUD Buttons for learn lessons
                this._bottomHudView.RegisterButtonToLearnLessons(BottomHudButtonType.MotionPath);
                // All five motion buttons are registered, whether or not motion is shown at this
                // moment.
                this._bottomHudView.RegisterButtonToLearnLessons(BottomHudButtonType.MotionEffects);
                this._bottomHudView.RegisterButtonToLearnLessons(BottomHudButtonType.MotionPlay);
                this._bottomHudView.RegisterButtonToLearnLessons(BottomHudButtonType.MotionStop);
                this._bottomHudView.RegisterButtonToLearnLessons(BottomHudButtonType.MotionSettings);

                // Restore Focus
                this.Focus(FocusState.Programmatic);
            };

            // Every subscription made in Loaded is undone here. Loaded can fire again after an
            // Unloaded, and it recreates the debouncer that is nulled below.
            this.Unloaded += (sender, e) => {
                // Dispose the debouncer
                this._selectionDebouncer?.CancelAndRemove();
                // Handlers test for null with ?., so any debounced event that still arrives after
                // unload is ignored instead of touching a discarded debouncer.
                this._selectionDebouncer = null;

                // Unsubscribe from events
                this._bottomHudView.ButtonClickedEvent -= OnBottomHudButtonClicked;

                this._bridgeContainer.GridViewBridge((bridge) => {
                    bridge.GridEditModeChangedEvent -= OnGridEditModeChanged;
                });

                this._bridgeContainer.LayersBridge((bridge) => {
                    bridge.LayerSelectionChangedEvent -= UpdateSelectionBarViewState;
                    bridge.LayerContentOrMetadataChangedEvent -= UpdateSelectionBarViewStateOnMetaDataChange;
                });

                this._bridgeContainer.ToolsBridge((bridge) => {
                    bridge.ToolChangedEvent -= OnToolSelected;
                    bridge.TouchModifierStateChangedEvent -= OnTouchModifierStateChanged;
                    bridge.ChangingSelectionContentsEvent -= OnSelectionChanged;
                });

                if (FeatureAvailabilityBridge.Animation()) {
                    this._bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.MotionEnabledChanged -= OnMotionEnabledChanged;
                        bridge.MotionPathEnabledChanged -= OnMotionPathEnabledChanged;
                    });
                }

                // Unsubscribing here is needed, because Loaded subscribes again and a second
                // subscription would make each property change refresh twice.
                this._editorViewState.PropertyChanged -= EditorViewStatePropertyChanged;
                // After this, IsLayerPropertiesPanelOpen reports the panel as closed until
                // Loaded sets the field again.
                this._editorViewState = null;
            };
        }

        /// <summary>
        /// Only a change to IsSidePanelVisible from an EditorViewState triggers a refresh. A change
        /// to SidePanelMode alone is picked up at the next refresh from some other event.
        /// </summary>
        private void EditorViewStatePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is EditorViewState && e.PropertyName == "IsSidePanelVisible")
            {
                UpdateButtonSelectedState();
            }
        }

        /// <summary>
        /// True only when the side panel is visible and in layerProperties mode. For example, a
        /// visible panel in any other mode gives false, and so does a null view state.
        /// </summary>
        private bool IsLayerPropertiesPanelOpen()
        {
            if (this._editorViewState == null)
            {
                return false;
            }
            var isLayerPropertiesMode = this._editorViewState.SidePanelMode == SidePanelMode.layerProperties;
            return this._editorViewState.IsSidePanelVisible && isLayerPropertiesMode;
        }

        /// <summary>
        /// Builds the whole bar from bridge queries. It either hides the bar through
        /// HideBottomBarEvent, or sets the group visibility, the per-button visibility and enabled
        /// state, and finally the highlighted buttons.
        /// </summary>
        public void UpdateButtonState()
        {
            // 1. Determine if selection area should be shown
            var isMarqueeSelectionToolSelected = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Selection;
            // The selected tool is read once for each comparison. Only the marquee and object
            // selection tools count as "selection tools" that hide the bar.
            var isObjectSelectionToolSelected = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.ObjectSelectionReset;
            var isQuickSelectToolSelected = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.QuickMask;
            var showBottomBarViewCauseIsSelectionTool = isMarqueeSelectionToolSelected || isObjectSelectionToolSelected;

            var showBottomBarViewCauseIsGridEditing = _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode());

            // A selection shows the selection editing group, except while the QuickMask tool is
            // selected.
            var showSelectionEditingButtons = _bridgeContainer.LayersBridge(bridge => bridge.DoesSelectionExist()) && !isQuickSelectToolSelected; 
            var showMaskEditingButtons = _bridgeContainer.LayersBridge(bridge => bridge.IsMaskEditingEnabled());
            // Whether animation is enabled on the motion bridge. It feeds the motion group
            // decision below.
            var showMotionButtons = _bridgeContainer.MotionBridge(bridge => bridge.AnimationEnabled());

            // Motion buttons take the lowest priority: the feature must be available, animation
            // must be enabled, and neither a selection tool, selection editing nor mask editing
            // may be active. For example, an existing selection with a brush tool makes this false
            // even when animation is on.
            var showBottomBarViewCause = FeatureAvailabilityBridge.Animation() && showMotionButtons && !showBottomBarViewCauseIsSelectionTool && !showSelectionEditingButtons && !showMaskEditingButtons;
            
            // 2. Show/Hide selection area and more menu
            if (showBottomBarViewCauseIsSelectionTool || showBottomBarViewCauseIsGridEditing || (!showSelectionEditingButtons && !showMaskEditingButtons && !showBottomBarViewCause))
            {
                // Example: the marquee tool is active and a selection exists. The first condition
                // holds, so the bar is hidden even though selection buttons would otherwise apply.
                // Returning here also skips UpdateButtonSelectedState.
                this.HideBottomBarEvent?.Invoke();
                return;
            }

            // 3. Show selection editing buttons
            this._bottomHudView.UpdateSelectionEditingEnabled(showSelectionEditingButtons);

            // 4. Show mask editing buttons
            this._bottomHudView.UpdateMaskEditingEnabled(showMaskEditingButtons);

            // 5. Show motion output buttons and their dependencies (doesn't depend on motion buttons enabled)
            _isShowingMotionButtons = showBottomBarViewCause;
            // The motion group is turned off explicitly when not shown, so a stale motion group
            // does not stay visible after a selection or mask takes priority.
            this._bottomHudView.UpdateMotionEditingEnabled(showBottomBarViewCause);
            if(showBottomBarViewCause)
            {
                // Depends on _isShowingMotionButtons having been assigned just above. Called
                // before that line, it would use the value from the previous pass.
                this.UpdateMotionPlayPauseButtons();
                this._bridgeContainer.MotionBridge(bridge => {
                    // MotionPath is always shown in the motion group, but it is enabled only when
                    // the motion bridge allows a path for the selected layer's Guid. MotionEffects
                    // follows whether path mode is currently on.
                    var canAddMotionPathEnabled = bridge.CanAddMotionPath(this._bridgeContainer.LayersBridge(layersBridge => layersBridge.SelectedLayer.Guid));
                    this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.MotionPath, true, canAddMotionPathEnabled);
                    this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.MotionEffects, bridge.MotionPathEnabled());
                });
            }

            // 6. Show masking buttons and their dependencies (depends on selection editing and motion buttons); Update divider between groups
            this._bottomHudView.UpdateBottomHudGroupDividerState(showMaskEditingButtons, showSelectionEditingButtons);

            // Update selection editing buttons (Transform, Erase)
            this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.Transform, showSelectionEditingButtons);
            // Transform and Erase both follow the selection editing flag.
            this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.Erase, showSelectionEditingButtons);

            // The selected layer decides whether CreateMask is offered and whether it is enabled.
            var selectionTargetLayer = this._bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer);
            var selectionTargetLayerHasMask = selectionTargetLayer.RasterMask != null;
            var selectionTargetLayerIsRasterMask = selectionTargetLayer.EditingTarget == LayerTarget.rasterMask;
            // If selection exists, and 'edit' target is not mask, then the mask editing button should be enabled.
            var selectionTargetLayerCanHaveMaskCreated = showSelectionEditingButtons && !selectionTargetLayerIsRasterMask;
            // If editing target has a mask, this 'action' should be disabled
            this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.CreateMask, selectionTargetLayerCanHaveMaskCreated, !selectionTargetLayerHasMask);
            
            // Runs last, after all visibility changes, so the highlight matches the buttons just
            // configured.
            UpdateButtonSelectedState();
        }

        /// <summary>
        /// Called straight away with no debouncing; the async wrapper moves the work to the UI
        /// thread if needed.
        /// </summary>
        private void OnGridEditModeChanged(bool isEditMode)
        {
            this.UpdateButtonStateAsync();
        }

        /// <summary>
        /// Selection content changes can arrive in quick bursts, so they go through the debouncer.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangeArgs e)
        {
            this._selectionDebouncer?.Debounce();
        }

        /// <summary>
        /// The layer identifier is not used; any change in layer selection triggers a debounced
        /// full refresh.
        /// </summary>
        private void UpdateSelectionBarViewState(LayersBridge sender, string layerIdentifier)
        {
            this._selectionDebouncer?.Debounce();
        }

        private void OnToolSelected(object sender, ToolArgs e)
        {
            this.UpdateButtonStateAsync();
        }

        /// <summary>
        /// Besides refreshing the buttons, an open motion settings popup is hidden once animation
        /// turns off. The popup's Closed handler then clears the field and the highlight.
        /// </summary>
        private void OnMotionEnabledChanged()
        {
            this.UpdateButtonStateAsync();
            if (!this._bridgeContainer.MotionBridge(bridge => bridge.AnimationEnabled()) && this._motionSettingsPopup != null)
            {
                this._motionSettingsPopup.Popup.Hide();
            }
        }

        private void OnMotionPathEnabledChanged()
        {
            // Path mode changes only refresh the buttons; a leftover path mode is cleaned up
            // once in Loaded.
            this.UpdateButtonStateAsync();
        }

        /// <summary>
        /// Only the highlighted state is recomputed, not the visibility of buttons.
        /// </summary>
        private void OnTouchModifierStateChanged(object sender, TouchModifierStateType e)
        {
           this.UpdateButtonSelectedState();
        }

        /// <summary>
        /// Playing or stopping motion raises metadata changes, so they are dropped while any motion
        /// plays. When nothing plays, they are debounced like selection changes.
        /// </summary>
        private void UpdateSelectionBarViewStateOnMetaDataChange()
        {
            var isMotionPlaying = this._bridgeContainer.MotionBridge(bridge => bridge.IsAnyMotionPlaying());
            if (isMotionPlaying)
            {
                // Ignore the changes from playing or stopping motion.
                return;
            }

            this._selectionDebouncer?.Debounce();
        }

        /// <summary>
        /// The highlight is recomputed after every click, including clicks whose handler returned
        /// early on an error.
        /// </summary>
        private void OnBottomHudButtonClicked(FrameworkElement sender, BottomHudButtonType type)
        {
            this.HandleSelectionButtonClick(sender, type);
            UpdateButtonSelectedState();
        }

        /// <summary>
        /// Builds the full list of buttons to highlight and hands it to the view in one call.
        /// MaskHide or MaskReveal is always in the list, depending on whether mask erasing is on.
        /// </summary>
        public void UpdateButtonSelectedState()
        {
            var selectedButtons = new List<BottomHudButtonType>();

            // Masking buttons
            if (this._bridgeContainer.LayersBridge(bridge => bridge.IsMaskErasing()))
            {
                selectedButtons.Add(BottomHudButtonType.MaskHide);
            }
            else
            {
                selectedButtons.Add(BottomHudButtonType.MaskReveal);
            }

            // Motion Buttons
            if (FeatureAvailabilityBridge.Animation())
            {
                // The motion highlights are only considered when the Animation feature is
                // available.
                if (this._bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()))
                {
                    selectedButtons.Add(BottomHudButtonType.MotionPath);
                }

                // MotionSettings is highlighted for as long as its popup field is set, that is,
                // while the popup is open.
                if (this._motionSettingsPopup != null)
                {
                    selectedButtons.Add(BottomHudButtonType.MotionSettings);
                }

                // MotionEffects is highlighted while the layer properties side panel is open.
                if (IsLayerPropertiesPanelOpen())
                {
                    selectedButtons.Add(BottomHudButtonType.MotionEffects);
                }
            }

            _bottomHudView.UpdateButtonSelectedState(selectedButtons);
        }

        /// <summary>
        /// When the layers bridge reports that pasting the mask needs rasterization, the CreateMask
        /// click opens MaskLayerDialog instead of the inline confirmation dialog.
        /// </summary>
        private bool ShouldShowMaskLayerDialog()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.PasteMaskRequiresRasterization());
        }

        /// <summary>
        /// Analytics context passed along with selection option actions. It uses the Panel view
        /// type, while motion operations use DropDown.
        /// </summary>
        private AnalyticsViewDataModel CreateSelectionAnalyticsViewData()
        {
            return new AnalyticsViewDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubcategoryType.MenuBarBottomHud,
                AnalyticsWorkflowType.WorkflowSelections)
            {
                UIViewType = AnalyticsUIViewType.Panel
            };
        }

        /// <summary>
        /// Reports the opening of the "More" menu. It is sent after the popup notification has been
        /// posted.
        /// </summary>
        private void sendMoreSelectionsOptionsAnalytics()
        {
            var analyticsDataModel = new AnalyticsDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubEventType.COpen,
                AnalyticsSubcategoryType.MenuBarBottomHud,
                AnalyticsWorkflowType.WorkflowSelections);

            AnalyticsBridge.reportEvent(analyticsDataModel);
        }
        
        /// <summary>
        /// Turns a button type into its action. Error paths return early with a toast or an error
        /// presentation, and the caller then refreshes the highlight in either case.
        /// </summary>
        private void HandleSelectionButtonClick(FrameworkElement sender, BottomHudButtonType type)
        {
            // Dialog callbacks capture this weak reference instead of this, so they do not keep
            // the control alive; if it has been collected, they do nothing.
            var weakContainer = new WeakReference<BottomHudViewContainer>(this);

            switch (type)
            {
                case BottomHudButtonType.MASK_EDIT_ACTION_INVERT:
                    _bridgeContainer.ToolsBridge(bridge => { bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Invert, this.CreateSelectionAnalyticsViewData()); });

                    // Invert refreshes the full button state right away, after the bridge call.
                    this.UpdateButtonState();
                    break;

                case BottomHudButtonType.Deselect:
                    _bridgeContainer.ToolsBridge(bridge => { bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Deselect, this.CreateSelectionAnalyticsViewData()); });
                    break;

                 case BottomHudButtonType.Transform:
                    // The bridge returns an error object; NoError() decides between starting
                    // transform and presenting the error.
                    var canBeginTransformError = _bridgeContainer.LayersBridge(bridge => bridge.CanBeginTransformMode());
                    if (canBeginTransformError.NoError())
                    {
                        _bridgeContainer.ToolsBridge(bridge => { bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Transform, this.CreateSelectionAnalyticsViewData()); });
                    }
                    else
                    {
                        ErrorPresenter.PresentError(canBeginTransformError);
                    }

                    break;

                case BottomHudButtonType.CreateMask:
                    // When the check fails, a toast is shown only for four layer-domain error
                    // codes. Any other code or domain returns silently with no message.
                    var canAddLayerMaskError = _bridgeContainer.LayersBridge(bridge => bridge.CanAddLayerMask());
                    if (!canAddLayerMaskError.NoError())
                    {
                        if (canAddLayerMaskError.Domain == ErrorBridge.LayerErrorDomain())
                        {
                            ToastItem toastItem = new ToastItem();

                            if (canAddLayerMaskError.ErrorCode == ErrorBridge.LayerHiddenError())
                            {
                                toastItem.ToastText = "GEM_LAYER_CANT_MASK_SELECTION_HIDDEN_LAYER_TOAST_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canAddLayerMaskError.ErrorCode == ErrorBridge.LayerLockedError())
                            {
                                toastItem.ToastText = "GEM_LAYER_CANT_MASK_SELECTION_LOCKED_LAYER_TOAST_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canAddLayerMaskError.ErrorCode == ErrorBridge.LayerGroupTargetedError())
                            {
                                toastItem.ToastText = "GEM_LAYER_CANT_MASK_GROUP_TOAST_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canAddLayerMaskError.ErrorCode == ErrorBridge.MultipleLayersTargetedError())
                            {
                                toastItem.ToastText = "GEM_CANT_MASK_MULTIPLE_LAYERS_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                        }

                        return;
                    }

                    // The layer type is read before the branches. The rasterization check runs
                    // first, so the pixel or vector branch applies only when that check returns
                    // false.
                    var selectedLayerType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);

                    // Determine operation based on layer type.
                    if (ShouldShowMaskLayerDialog())
                    {
                        // MaskLayerDialog takes over the flow from here; this method does no more
                        // work for this case.
                        var maskLayerDialog = new MaskLayerDialog(_bridgeContainer, MaskType.MaskFromSelection);

                        maskLayerDialog.ShowMaskLayerDialog();

                    } 
                    else if (selectedLayerType == LayerType.pixel || selectedLayerType == LayerType.vector)
                    {
                        // Show rasterize alert
                        string dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_TITLE");
                        // Dialog text comes from localization keys. The primary button rasterizes
                        // the layer and then masks it; the secondary button only closes the
                        // dialog.
                        string dialogBody = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_BODY");
                        string primaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_MASK");
                        string secondaryButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT");

                        _dialogAlert = new Dialog(
                            SpectrumDialogType.Confirmation,
                            dialogTitle,
                            dialogBody,
                            primaryButtonText,
                            secondaryButtonText,
                            null,
                            (object dialog, RoutedEventArgs e) => {
                                // The dialog is reached through the container, because the
                                // callback holds no strong reference to this.
                                if (weakContainer != null && weakContainer.TryGetTarget(out BottomHudViewContainer container))
                                {
                                    container._dialogAlert.Hide(); 
                                    
                                    // Rasterize the layer first then mask it.
                                    container.CreateMaskFromSelectionAsync();
                                }
                            },
                            (object dialog, RoutedEventArgs e) => {
                                if (weakContainer != null && weakContainer.TryGetTarget(out BottomHudViewContainer container))
                                {
                                    container._dialogAlert.Hide();
                                }
                            },
                            null
                        );
                        // The dialog is handed to the dialog manager without awaiting, so the
                        // switch finishes while the dialog is open.
                        DialogManager.GetInstance().ShowAsync(_dialogAlert);
                    }
                    else
                    {
                        // Layers that need no rasterization are masked directly, and a toast
                        // confirms it.
                        _bridgeContainer.ToolsBridge(bridge =>
                        {
                            bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.CreateMask, this.CreateSelectionAnalyticsViewData());
                        });

                        ToastItem toastItem = new ToastItem();
                        toastItem.ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT";
                        toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png";

                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    }
                    break;

                case BottomHudButtonType.Erase:
                    // The erase flag is passed to the bridge's edit check, so the check is made
                    // for an erase operation.
                    var editIsErase = true;
                    // The same check-then-act pattern as CreateMask. Six layer-domain error codes
                    // map to toasts; any other failure returns without a message.
                    var canEditSelectionContentsError = _bridgeContainer.LayersBridge(bridge => bridge.CanEditSelectionContents(editIsErase));
                    if (canEditSelectionContentsError.NoError())
                    {
                        _bridgeContainer.ToolsBridge(bridge => { bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Erase, this.CreateSelectionAnalyticsViewData()); });
                    }
                    else
                    {
                        if (canEditSelectionContentsError.Domain == ErrorBridge.LayerErrorDomain())
                        {
                            ToastItem toastItem = new ToastItem();
                            if (canEditSelectionContentsError.ErrorCode == ErrorBridge.LayerHiddenError())
                            {
                                toastItem.ToastText = "GEM_ERASE_SELECTION_ON_HIDDEN_LAYER_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canEditSelectionContentsError.ErrorCode == ErrorBridge.LayerLockedError())
                            {
                                toastItem.ToastText = "GEM_ERASE_SELECTION_ON_LOCKED_LAYER_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canEditSelectionContentsError.ErrorCode == ErrorBridge.UnsupportedLayerTypeError())
                            {
                                toastItem.ToastText = "GEM_ERASE_SELECTION_ON_UNSUPPORTED_LAYER_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canEditSelectionContentsError.ErrorCode == ErrorBridge.LayerGroupTargetedError())
                            {
                                toastItem.ToastText = "GEM_CANT_ERASE_ON_GROUP_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canEditSelectionContentsError.ErrorCode == ErrorBridge.LayerMaskHiddenError())
                            {
                                toastItem.ToastText = "GEM_CANT_ERASE_ON_HIDDEN_LAYER_MASK_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                            else if (canEditSelectionContentsError.ErrorCode == ErrorBridge.MultipleLayersTargetedError())
                            {
                                toastItem.ToastText = "GEM_CANT_ERASE_ON_MULTIPLE_LAYERS_MESSAGE_TEXT";
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            }
                        }
                        // Returns instead of breaking; either way control goes back to
                        // OnBottomHudButtonClicked, which still refreshes the highlight.
                        return;
                    }
                    break;

                case BottomHudButtonType.More:
                    // The clicked element becomes the anchor for the popup's position and for
                    // focus restore.
                    this.ShowMoreMenuOptions(sender);
                    break;

                case BottomHudButtonType.MaskReveal:
                    // Reveal and Hide set the marking tools' erase flag, which
                    // UpdateButtonSelectedState reads back to pick which of the two buttons to
                    // highlight.
                    _bridgeContainer.ToolsBridge(bridge => bridge.SetMarkingToolsErase(false));
                    break;

                case BottomHudButtonType.MaskHide:
                    _bridgeContainer.ToolsBridge(bridge => bridge.SetMarkingToolsErase(true));
                    break;
                
                case BottomHudButtonType.MotionPlay:
                    var analyticsViewDataModel = AnalyticsViewDataModelForMotionOperation();
                    // Play and Pause take a fresh DropDown analytics model. The Play and Stop
                    // buttons are swapped right after the call, with no wait for a motion event.
                    _bridgeContainer.MotionBridge(bridge => bridge.Play(analyticsViewDataModel));
                    this.UpdateMotionPlayPauseButtons();
                    break;

                case BottomHudButtonType.MotionStop:
                    analyticsViewDataModel = AnalyticsViewDataModelForMotionOperation();
                    _bridgeContainer.MotionBridge(bridge => bridge.Pause(analyticsViewDataModel));
                    this.UpdateMotionPlayPauseButtons();
                    break;

                case BottomHudButtonType.MotionPath:
                    // Path Editing On/Off
                    _bridgeContainer.MotionBridge(bridge =>
                    {
                        // When path mode cannot be entered, a toast is shown and the lambda
                        // returns, so path mode stays unchanged.
                        if (!bridge.CanEnterPathMode())
                        {
                            ToastItem toastItem = new ToastItem();
                            toastItem.ToastText = "GEM_CANT_EDIT_PATHS_TOAST_HIDDEN_LAYER_MESSAGE_TEXT";
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            return;
                        }
                        // Toggles path mode by flipping its current value.
                        var pathModeEnabled = !bridge.MotionPathEnabled();

                        bridge.SetMotionPathEnabled(pathModeEnabled);
                        // The event fires only when the new path mode differs from whether layer
                        // properties are open. Example: turning path mode on with the panel closed
                        // (true versus false) raises it with true; turning it off with the panel
                        // closed (false versus false) raises nothing.
                        if (pathModeEnabled != this.IsLayerPropertiesPanelOpen())
                        {
                            MotionOptionsButtonClickedEvent?.Invoke(TaskBarItemType.MotionButton, pathModeEnabled);
                        }
                    });

                    break;

                case BottomHudButtonType.MotionEffects:
                    // MotionEffects always reports false for path mode, whatever the current path
                    // mode is.
                    MotionOptionsButtonClickedEvent?.Invoke(TaskBarItemType.MotionButton, false);
                    break;

                case BottomHudButtonType.MotionSettings:
                    // A second press hides the popup and clears the field. The
                    // selected state is then worked out again by the caller without the settings
                    // button.
                    if (this._motionSettingsPopup != null)
                    {
                        // Closing the popup also runs its Closed handler, which clears the field
                        // as well.
                        this._motionSettingsPopup.Popup.Hide();
                        this._motionSettingsPopup = null;
                    }
                    else
                    {
                        // Opens the popup. The field set inside ShowMotionSettings makes the
                        // caller's next highlight pass include MotionSettings.
                        this.ShowMotionSettings(sender);
                    }
                    break;
            }
        }

        /// <summary>
        /// Rasterizes the selected layer and adds a mask from the selection. A progress dialog
        /// covers the operation, and the outcome is reported through AsyncProgressBridge's
        /// FinishedEvent.
        /// </summary>
        private void CreateMaskFromSelectionAsync()
        {
            var weakContainer = new WeakReference<BottomHudViewContainer>(this);

            // The progress dialog has no cancel handler. It is kept in a field so the finish
            // handler can hide it.
            _progressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                LocalizationUtils.GetLocalizedString("GEM_LAYER_RASTERIZE_AND_ADD_MASK"),
                null, // Progress cancel handler
                false
            );
            // The dialog is shown only after a delay of 1, so an operation that finishes quickly
            // may never show it.
            _progressSpinnerDialog.ShowDialogAfterDelay(1);

            // The finish handler is attached before the async call below starts, so a completion
            // raised during that call still reaches it.
            var asyncProgressBridge = new AsyncProgressBridge(false);
            asyncProgressBridge.FinishedEvent += (sender, finished, error) => { 
                // Goes through the weak reference, so a collected control ignores the completion.
                if (weakContainer != null && weakContainer.TryGetTarget(out BottomHudViewContainer container))
                {
                    // A null check here ensures the finish handler runs only once. An error is
                    // presented instead of the success toast.
                    if (container._progressSpinnerDialog != null) 
                    {
                        // The dialog is hidden and the field cleared before the result is checked,
                        // so both the error path and the success path remove the spinner.
                        container._progressSpinnerDialog.Hide();
                        container._progressSpinnerDialog = null;
                        // A null error counts as success. Only a non-null error whose NoError() is
                        // false is presented, and the success toast is skipped.
                        if (error != null && error.NoError() == false)
                        {
                            ErrorPresenter.PresentError(error);
                            return;
                        }

                        ToastItem toastItem = new ToastItem();
                        toastItem.ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT";
                        toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png";

                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    }
                }
            };

            // Starts the operation through the layers bridge with the progress bridge above.
            _bridgeContainer.LayersBridge(bridge => bridge.RasterizeLayerAndCreateMaskAsync(asyncProgressBridge, MaskType.MaskFromSelection));
        }

        /// <summary>
        /// Shows Play when no motion is playing and Stop while something plays, so at most one of
        /// the two is active at a time.
        /// </summary>
        private void UpdateMotionPlayPauseButtons()
        {
            if (_isShowingMotionButtons)
            {
                // This flag is true when no motion is playing; Play takes it and Stop takes its
                // negation.
                var isMotionPlaying = !this._bridgeContainer.MotionBridge(bridge => bridge.IsAnyMotionPlaying());
                this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.MotionPlay, isMotionPlaying);
                this._bottomHudView.UpdateButtonVisibilityAndEnabledState(BottomHudButtonType.MotionStop, !isMotionPlaying);
            }
        }

        /// <summary>
        /// Bridge events may arrive off the UI thread. This method runs UpdateButtonState directly
        /// when already on the UI thread, and otherwise queues it on the dispatcher at Normal
        /// priority.
        /// </summary>
        private async void UpdateButtonStateAsync()
        {
            // The current thread's managed ID is compared with the stored UI thread ID to decide
            // whether the call can run directly.
            if (DispatcherQueueUtil.GetUIThreadID() == Thread.CurrentThread.ManagedThreadId)
            {
                UpdateButtonState();
                return;
            }

            // The queued function returns true only because the queue helper needs a result;
            // UpdateButtonState itself returns nothing.
            DispatcherQueueObject dispatchQObj = new DispatcherQueueObject();
            FuncToExecute task = () =>
            {
                UpdateButtonState();
                return true;
            };
            
            await dispatchQObj.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, task);
        }

        /// <summary>
        /// Builds the selection "More" options popup anchored to the clicked button and posts it
        /// through a view notification, so the popup is shown by whoever listens to
        /// SHOW_POPUP_NOTIFICATION.
        /// </summary>
        private void ShowMoreMenuOptions(FrameworkElement anchorElement)
        {
            SelectionMoreOptionsViewContainer moreSelectionOptionsViewContainer = new SelectionMoreOptionsViewContainer(_bridgeContainer);

            // Both points are taken relative to the page, so their difference is independent of
            // where the bar sits.
            Point anchorCoordinates = XamlUtils.GetCoordinatesWRTPage(anchorElement, new Point(0, 0));
            Point rootCoordinates = XamlUtils.GetCoordinatesWRTPage(this, new Point(0, 0));
            // The offset is the vertical distance from the anchor button to the top of this
            // control. Example: control top at 900 and anchor at 920 give -20.
            double verticalOffset = rootCoordinates.Y - anchorCoordinates.Y;

            // instantiate appropriate gemini_ui to present as content in popup
            AthenaPopup morePopup = new AthenaPopup(pivotFocusElement: null)
            {
                PopupContent = moreSelectionOptionsViewContainer,
                Padding = new Thickness(0, 0, 0, 0),
                VerticalOffset = verticalOffset,
                LightDismissalOption = false,
                PopupAnimation = PopupAnimation.Fade,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Trailing,
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
            };

            // add event handler for when popup is closed / hidden
            morePopup.Closed += (sender, e) =>
            {
                // Focus goes back to the anchor only if it is a Control; other FrameworkElements
                // cannot take focus this way.
                var anchorAsControl = anchorElement as Control;

                if (anchorAsControl != null)
                {
                    anchorAsControl.Focus(FocusState.Programmatic);
                }

                _moreSelectionGeminiPopup = null;
            };

            // The field holds the popup only until its Closed handler clears it.
            _moreSelectionGeminiPopup = new GeminiPopup(morePopup, anchorElement, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _moreSelectionGeminiPopup);

            sendMoreSelectionsOptionsAnalytics();
        }

        /// <summary>
        /// Same layout as the "More" popup, but the anchor is passed as the popup's pivot focus
        /// element (null when it is not a Control). Closing also clears the field and refreshes the
        /// highlight.
        /// </summary>
        private void ShowMotionSettings(FrameworkElement anchorElement)
        {
            MotionSettingsViewContainer motionSettingsViewContainer = new MotionSettingsViewContainer(_bridgeContainer);

            Point anchorCoordinates = XamlUtils.GetCoordinatesWRTPage(anchorElement, new Point(0, 0));
            Point rootCoordinates = XamlUtils.GetCoordinatesWRTPage(this, new Point(0, 0));
            // The same offset rule as the "More" popup: this control's top minus the anchor's top.
            double verticalOffset = rootCoordinates.Y - anchorCoordinates.Y;

            // instantiate appropriate gemini_ui to present as content in popup
            AthenaPopup morePopup = new AthenaPopup((anchorElement as Control))
            {
                PopupContent = motionSettingsViewContainer,
                Padding = new Thickness(0, 0, 0, 0),
                VerticalOffset = verticalOffset,
                LightDismissalOption = false,
                PopupAnimation = PopupAnimation.Fade,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Trailing,
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
            };

            // add event handler for when popup is closed / hidden
            morePopup.Closed += (sender, e) =>
            {
                var anchorAsControl = anchorElement as Control;

                if (anchorAsControl != null)
                {
                    anchorAsControl.Focus(FocusState.Programmatic);
                }

                // Clearing the field before the refresh ensures MotionSettings drops out of the
                // highlighted list.
                _motionSettingsPopup = null;
                this.UpdateButtonSelectedState();
            };

            // Setting this field is what marks the popup as open for the MotionSettings toggle and
            // highlight.
            _motionSettingsPopup = new GeminiPopup(morePopup, anchorElement, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _motionSettingsPopup);
        }

        /// <summary>
        /// Analytics context for Play and Pause: a click in the bottom bar with the DropDown view
        /// type, under the same selections workflow as the selection actions.
        /// </summary>
        private AnalyticsViewDataModel AnalyticsViewDataModelForMotionOperation()
        {
            return new AnalyticsViewDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubcategoryType.MenuBarBottomHud,
                AnalyticsWorkflowType.WorkflowSelections)
            {
                UIViewType = AnalyticsUIViewType.DropDown
            };
        }
    }
}
