/*
 * Builds and hosts the scrolling popup list of layer actions for the current selection. The
 * constructor reads the layers and edit-state bridges to pick one option set and a title. Every
 * option builder passes LayerAction lists through EnabledActions, which returns the visible
 * options and records the matching callbacks in _actionList, so list sections and callbacks share
 * the same indices. The combined paste, duplicate, copy and cut section arrives through a
 * PasteActionGroup callback and is inserted at the same index in both the view and _actionList.
 * Loaded wires up the click and Escape handlers and sizes the scroll area; Unloaded unhooks them
 * and clears _actionList.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using gemini_ui;
using gemini_ui.layers;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using CommunityToolkit.WinUI;
using System.Collections.Generic;
using System;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation;
using Windows.System;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Utils;

namespace GeminiAppUICommon
{
    public sealed partial class LayerActionsViewContainer : RelativePanel
    {
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Holds one inner list of callbacks per visible section, in the same order as the options
        /// given to the view. A click at (section, index) invokes _actionList[section][index], so
        /// every change to the view's sections must be mirrored here.
        /// </summary>
        private List<List<Action>> _actionList;
        private LayerActionsView _actionsView;
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// Kept so that Loaded can subtract the top bars when it caps the list height.
        /// </summary>
        private double _topBarHeight;
        /// <summary>
        /// Handed to every action and action group built here, so each one can report when it
        /// completes.
        /// </summary>
        private event LayerActionCompletedEventHandler _layerActionCompletedEvent;
        /// <summary>
        /// Raised when Escape is pressed while the container is loaded, so the owner can dismiss
        /// the popup.
        /// </summary>
        public event LayerActionCancelledEventHandler LayerActionCancelledEvent;

        public LayerActionsViewContainer(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent, double topBarHeight)
        {
            this.InitializeComponent();

            this._bridgeContainer = bridgeContainer;

            _actionList = new List<List<Action>>();

            List<List<SelectListOption>> options = null;
            String title = null;

            // Read once up front; the mask and group branches below inspect this snapshot of the
            // selected layer.
            var sourceLayerBridge = this._bridgeContainer.LayersBridge(delegate (LayersBridge bridge)
            {
                return bridge.SelectedLayer;
            });

            this._layerActionCompletedEvent = layerActionCompletedEvent;

            // The branches are checked in priority order. Multi-select with several layers wins
            // over transform mode, which wins over mask state, so a multi-selection made during a
            // transform still gets the multi-layer options.
            if (_bridgeContainer.LayersBridge(delegate (LayersBridge bridge)
            {
                return (bridge.LayersViewMode() == LayersViewMode.MultiSelect && bridge.MultipleLayersSelected);
            }))
            {
                options = MultipleLayerOptions();
                title = LocalizationUtils.GetLocalizedString("GEM_MULTILAYER_ACTIONS_TITLE");
            }
            else if (_bridgeContainer.EditStateBridge(delegate (EditStateBridge bridge)
            {
                return bridge.TransformStateType();
            }) != TransformStateType.none)
            {
                title = LocalizationUtils.GetLocalizedString("GEM_TRANSFORM_ACTIONS_TITLE");
                options = TransformModeLayerOptions();
            }
            else if (sourceLayerBridge.RasterMask != null)
            {
                // When a raster mask is present, the editing target decides between mask-only
                // actions and the general layer actions shown under a masked-layer title.
                if (sourceLayerBridge.EditingTarget == LayerTarget.rasterMask)
                {
                    options = MaskMoreLayerOptions();
                    title = LocalizationUtils.GetLocalizedString("GEM_MASK_ACTIONS_TITLE");
                }
                else
                {
                    options = MoreLayerOptions();
                    title = LocalizationUtils.GetLocalizedString("GEM_MASKED_LAYER_ACTIONS_TITLE");
                }
            }
            else
            {
                options = MoreLayerOptions();

                // Layers without a mask all share MoreLayerOptions; only the title differs between
                // groups and other layers.
                if (sourceLayerBridge.Type == LayerType.group)
                {
                    title = LocalizationUtils.GetLocalizedString("GEM_GROUP_ACTIONS_TITLE");
                }
                else
                {
                    title = LocalizationUtils.GetLocalizedString("GEM_LAYER_ACTIONS_TITLE");
                }
            }

            this._topBarHeight = topBarHeight;

            // Setup scroll view
            this._scrollViewer = new ScrollViewer();
            this._scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
            this._scrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");

            // Setup layer Actions View
            this._actionsView = new LayerActionsView(options, title);

            // The options, and with them _actionList, are fully built before the view exists. The
            // view receives the sections in that same order.
            this._scrollViewer.Content = this._actionsView;
            this.Children.Add(this._scrollViewer);

            // Event hookups wait for Loaded because XamlRoot is only available once the element is
            // in the visual tree. Unloaded undoes them.
            this.Loaded += this.LayerActionsViewContainerLoaded;
            this.Unloaded += this.LayerActionsViewContainerUnloaded;
        }

        private void LayerActionsViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            // Removes what Loaded added, so the root content stops routing Escape presses into
            // this container after it leaves the tree.
            this._actionsView.LayerActionsViewListClickEvent -= this.DidSelectItemInSectionAtIndex;
            this.XamlRoot.Content.PreviewKeyDown -= this.SetFocusOnSelectedLayerOnEscapeKeyDown;
            this._actionList.Clear();
        }

        private void LayerActionsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Caps the list at 85% of the page height left after two top bars and a 20-unit
            // margin. For example, a page height of 1000 with a bar height of 50 gives (1000 - 100
            // - 20) * 0.85 = 748.
            this._scrollViewer.MaxHeight = (XamlUtils.PageHeight - 2 * this._topBarHeight - 20) * 0.85;
            this._actionsView.LayerActionsViewListClickEvent += this.DidSelectItemInSectionAtIndex;
            // PreviewKeyDown on the root content tunnels, so Escape is seen wherever focus sits
            // inside that content, before child controls handle it.
            this.XamlRoot.Content.PreviewKeyDown += this.SetFocusOnSelectedLayerOnEscapeKeyDown;
        }

        private void SetFocusOnSelectedLayerOnEscapeKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Only Escape cancels. e.Handled is left unset, so other handlers still see the key.
            if(e.Key == VirtualKey.Escape)
                LayerActionCancelledEvent?.Invoke();
        }

        private void DismissPopupOnEscapeKeyAccelerator(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs e)
        {
            if (e.KeyboardAccelerator.Key.Equals(VirtualKey.Escape))
                LayerActionCancelledEvent?.Invoke();
        }

        private void DidSelectItemInSectionAtIndex(SelectList selectList, int section, int index)
        {
            // Section and index come straight from the view. They only line up because _actionList
            // is built in the same order as the view's sections, with empty groups left out of
            // both.
            this._actionList[section][index].Invoke();
            // Popups are asked to close only after the action has run.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Filters each group down to its valid actions and calls action() once per valid action,
        /// so the option shown and the callback stored come from the same object. Groups with no
        /// valid action are dropped from both the result and _actionList, which keeps section
        /// numbers dense. Because this appends to _actionList, callers must run it in display
        /// order. Example: groups [Delete] (invalid) and [Paste, Copy] (only Copy valid) produce a
        /// single section [Copy] at index 0.
        /// </summary>
        private List<List<SelectListOption>> EnabledActions(List<List<LayerAction>> layerActionsList)
        {
            var enabledOptionsList = new List<List<SelectListOption>>();
            foreach (List<LayerAction> actionsGroup in layerActionsList)
            {
                var enabledOptions = new List<SelectListOption>();
                var actionsItems = new List<Action>();
                foreach (LayerAction action in actionsGroup)
                {
                    if (action.isValid())
                    {
                        var enabledAction = action.action();
                        enabledOptions.Add(enabledAction.ListOption);
                        actionsItems.Add(enabledAction.ListItemAction);
                    }
                }

                // An empty group adds nothing anywhere, so the next section takes its place at the
                // same index in both lists.
                if (actionsItems.Count > 0)
                {
                    enabledOptionsList.Add(enabledOptions);
                    this._actionList.Add(actionsItems);
                }
            }
            return enabledOptionsList;
        }

        /// <summary>
        /// Applies the same validity filter as EnabledActions but leaves _actionList alone. It
        /// returns option and callback pairs to callers that merge several sources into one section
        /// before inserting it.
        /// </summary>
        private List<SelectListOptionAction> EnabledActionsInGroup(List<LayerAction> actionsGroup)
        {
            var options = new List<SelectListOptionAction>();
            foreach (LayerAction action in actionsGroup)
            {
                if (action.isValid())
                {
                    options.Add(action.action());
                }
            }
            return options;
        }

        /// <summary>
        /// Options shown while the raster mask itself is being edited. There are up to four
        /// sections, and any of them disappears if none of its actions is valid.
        /// </summary>
        private List<List<SelectListOption>> MaskMoreLayerOptions()
        {
            List<List<LayerAction>> layerActionsList = new List<List<LayerAction>>() {
                new List<LayerAction>() {
                    new DeleteLayerAction(this._bridgeContainer, this._layerActionCompletedEvent)
                },
                new List<LayerAction>() {
                    new PasteMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new MultiSelectLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new CopyMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new CutMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                },
                new List<LayerAction>() {
                    new InvertMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new ApplyMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                },
                new List<LayerAction>() {
                    new ViewMaskOverlayAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new ViewMaskOnLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                }
            };
            return EnabledActions(layerActionsList);
        }

        private List<List<SelectListOption>> MultipleLayerOptions()
        {
            List<List<LayerAction>> layerActionsList;
            // When this feature check passes, an extra section for copying and cutting the
            // selection is added between the copy and merge groups. Otherwise at most three
            // sections appear.
            if(FeatureAvailabilityBridge.MultiLayerSelectionArea()){
                layerActionsList = new List<List<LayerAction>>() {
                    new List<LayerAction>() {
                        new DeleteLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    },
                    new List<LayerAction>() {
                        new PasteLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new DuplicateLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new CopyLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    },
                    new List<LayerAction>() {
                        new CopySelectionAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new CutSelectionAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    },
                    new List<LayerAction>() {
                        new MergeSelectedLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new LockLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new UnlockLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    }
                };
            }
            else{
                layerActionsList = new List<List<LayerAction>>() {
                    new List<LayerAction>() {
                        new DeleteLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    },
                    new List<LayerAction>() {
                        new PasteLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new DuplicateLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new CopyLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    },
                    new List<LayerAction>() {
                        new MergeSelectedLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new LockLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                        new UnlockLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    }
                };
            }

            return EnabledActions(layerActionsList);
        }

        /// <summary>
        /// Transform mode offers only multi-select, so the list ends up with one section or none.
        /// </summary>
        private List<List<SelectListOption>> TransformModeLayerOptions(){
            List<List<LayerAction>> layerActionsList = new List<List<LayerAction>>() {
                new List<LayerAction>() {
                    new MultiSelectLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                }
            };
            return EnabledActions(layerActionsList);
        }

        /// <summary>
        /// Builds the general layer menu in two passes around the paste section. The first group
        /// goes into _actionList, then the paste group is requested, then the remaining groups are
        /// appended. PasteActionGroupCreated later places the paste section at index 1 if the first
        /// group produced a section, and at index 0 otherwise.
        /// </summary>
        private List<List<SelectListOption>> MoreLayerOptions()
        {
            List<List<LayerAction>> layerActionsList = new List<List<LayerAction>>() {
                new List<LayerAction>() {
                    new AddLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new HideShowLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new HideShowUnselectedLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new ClearLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new DeleteLayerAction(this._bridgeContainer, this._layerActionCompletedEvent)
                }
            };
            var firstGroupOptions = EnabledActions(layerActionsList);
            // Captured now so that the callback knows whether a first section exists, however long
            // _actionList has grown by the time it runs.
            var firstGroupOptionsPresent = (firstGroupOptions.Count > 0);
            // The callback holds the container only weakly, so a pending paste request does not
            // keep a closed popup alive. If the container has been collected, the result is
            // ignored.
            var weakContainer = new System.WeakReference<LayerActionsViewContainer>(this);
            LayerActionGroupCreatedHandler actionGroupCreated = delegate (List<SelectListOptionAction> actions){
                if(weakContainer.TryGetTarget(out LayerActionsViewContainer container))
                    container.PasteActionGroupCreated(firstGroupOptionsPresent, actions);
            };
            // Paste options come back only through actionGroupCreated. Nothing from this call is
            // added to the lists here.
            new PasteActionGroup(this._bridgeContainer, this._layerActionCompletedEvent).actions(actionGroupCreated);

            layerActionsList = new List<List<LayerAction>>() {
                new List<LayerAction>() {
                    new LoadLayerAlphaAsSelectionAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new LoadLayerLuminanceAsSelectionAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new CreateMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new CreateLuminanceMaskFromLayerContentsAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new CreateMaskFromContentsAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new LinkMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new UnlinkMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new RemoveMaskAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new SetReferenceLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new ClearReferenceLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new LockTransparencyAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new UnlockTransparencyAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new LockLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new UnlockLayerAction(this._bridgeContainer, this._layerActionCompletedEvent)
                },
                new List<LayerAction>() {
                    new VectorizeLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new RasterizeLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new MergeSelectedLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new MergeLayerGroupAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new SimplifyVectorLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new RemoveRetrogradePathSegmentsAction(this._bridgeContainer, this._layerActionCompletedEvent),
                    new ConvertSelectionToVectorLayerAction(this._bridgeContainer, this._layerActionCompletedEvent),
                },
                new List<LayerAction>() {
                    new DryWaterColorAction(this._bridgeContainer, this._layerActionCompletedEvent),
                }
            };
            var lastGroupOptions = EnabledActions(layerActionsList);
            // The first group's section comes before the later groups. The paste section is not
            // part of this list and is inserted into the view and _actionList separately.
            firstGroupOptions.AddRange(lastGroupOptions);
            return firstGroupOptions;
        }

        /// <summary>
        /// Merges the paste results, the multi-select, ungroup and duplicate actions, the single
        /// copy option and the cut group's options into one section. It inserts that section at
        /// pasteGroupIndex in both the view and _actionList so clicks still reach the right
        /// callbacks. Example: with a first section present, index 1 is used, and the mask,
        /// vectorize and watercolor sections each move down by one.
        /// </summary>
        private void PasteActionGroupCreated(bool firstGroupOptionsPresent, List<SelectListOptionAction> actions){
            var modifiedEnabledOptions = new List<SelectListOption>();
            var modifiedActionsGroup = new List<Action>();
            var pasteGroupIndex = 0;
            if (firstGroupOptionsPresent)
            {
                pasteGroupIndex = 1;
            }
            // Add paste actions
            foreach (SelectListOptionAction action in actions) {
                modifiedEnabledOptions.Add(action.ListOption);
                modifiedActionsGroup.Add(action.ListItemAction);
            }
            // Add multi-select, ungroup and duplicate actions
            var actionsGroup = new List<LayerAction>() {
                new MultiSelectLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                new UngroupLayersAction(this._bridgeContainer, this._layerActionCompletedEvent),
                new DuplicateSelectionAction(this._bridgeContainer, this._layerActionCompletedEvent),
                new DuplicateLayerAction(this._bridgeContainer, this._layerActionCompletedEvent)
            };
            foreach (SelectListOptionAction action in this.EnabledActionsInGroup(actionsGroup))
            {
                modifiedEnabledOptions.Add(action.ListOption);
                modifiedActionsGroup.Add(action.ListItemAction);
            }
            // Append copy and cut actions
            foreach (SelectListOptionAction action in new CopyActionGroup(this._bridgeContainer, this._layerActionCompletedEvent).actions())
            {
                modifiedEnabledOptions.Add(action.ListOption);
                modifiedActionsGroup.Add(action.ListItemAction);
            }
            foreach (SelectListOptionAction action in new CutActionGroup(this._bridgeContainer, this._layerActionCompletedEvent).actions())
            {
                modifiedEnabledOptions.Add(action.ListOption);
                modifiedActionsGroup.Add(action.ListItemAction);
            }
            // An empty merged section is not inserted, so neither the view nor _actionList gains
            // an empty section, matching the rule in EnabledActions.
            if (modifiedEnabledOptions.Count > 0)
            {
                this._actionsView.UpdateOptionsGroup(modifiedEnabledOptions, pasteGroupIndex);
                this._actionsView.InsertListAtIndex(modifiedEnabledOptions, pasteGroupIndex);
                // Insert rather than Add, because the later groups are already in _actionList.
                // Shifting them keeps them aligned with the view's sections.
                this._actionList.Insert(pasteGroupIndex, modifiedActionsGroup);
            }
        }
    }
}
