/*
 * Shows a popup menu of motion-path actions (transform, copy and delete) and runs the chosen one.
 * The constructor builds the menu rows and, in the same order, a parallel list of delegates. Each
 * row is built together with its delegate, and PathOptions splits them into the two lists. When
 * the view loads, it makes sure exactly one layer is selected and subscribes to row clicks; it
 * unsubscribes when it unloads. A click looks up the delegate by section and row, runs it against
 * the motion bridge, and then asks for all dismissible popups to close.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using WinRT;
using gemini_ui;
using gemini_ui.layers;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class MotionPathActionsViewContainer : RelativePanel
    {
        //
        // Public Events
        //

        public event MotionPathActionUpdateRootIdentifierDeletePathsEventHandler MotionPathActionUpdateRootIdentifierDeletePathsEvent;

        //
        // Private Properties
        //

        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Delegates stored by [section][row], matching the positions of the menu rows handed to
        /// the actions view. A row's click runs whatever delegate sits at the same position, so the
        /// two lists must be filled in the same order.
        /// </summary>
        private List<List<Action>> _actionList;

        private LayerActionsView _actionsView;

        // Main container to hold all of the action items.
        public MotionPathActionsViewContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();

            _bridgeContainer = bridgeContainer;
            // Must exist before PathOptions runs on the next line, because PathOptions appends its
            // delegates to this list.
            _actionList = new List<List<Action>>();

            // Edit state is read only here, so whether the transform row appears stays fixed for
            // the life of this view.
            var options = PathOptions();
            var actionViewTitle = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_PATH_ACTIONS");
            _actionsView = new LayerActionsView(options, actionViewTitle);
            this.Children.Add(_actionsView);

            // Subscribing in Loaded and unsubscribing in Unloaded pairs each load with one
            // handler, so a view that is loaded again does not run an action twice.
            this.Loaded += new RoutedEventHandler(MotionPathsActionsViewContainerLoaded);
            this.Unloaded += new RoutedEventHandler(MotionPathsActionsViewContainerUnloaded);
        }

        //
        // Private Methods
        //

        private void MotionPathsActionsViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _actionsView.LayerActionsViewListClickEvent -= DidSelectItemInSectionAtIndex;
        }

        // We need a single selected layer for all the options in this view.
        private void MotionPathsActionsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Every action here works on the selection, so a single selected layer is ensured
            // before any row can be clicked.
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.EnsureSingleLayerSelected();
            });

            _actionsView.LayerActionsViewListClickEvent += DidSelectItemInSectionAtIndex;
        }

        private void DidSelectItemInSectionAtIndex(SelectList selectList, int section, int index)
        {
            // Row indices shift with the transform row. With it, 0 is transform, 1 copy and 2
            // delete; without it, 0 is copy and 1 delete. An index outside the list throws.
            _actionList[section][index]();
            // Runs only after the action has returned, so the popup closes once the bridge work is
            // done.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        private List<List<SelectListOption>> PathOptions()
        {
            var sections = new List<List<SelectListOption>>();
            var options = new List<SelectListOption>();
            var actions = new List<Action>();

            // The transform row is left out when the callback reports a non-null bridge whose
            // transform state is anything other than none.
            if (!_bridgeContainer.EditStateBridge((bridge) => { return ((bridge != null) && ((int)bridge.TransformStateType() != (int)TransformStateType.none)); }))
            {
                var transformOption = TransformPaths();
                options.Add(transformOption.ListOption);
                actions.Add(transformOption.ListItemAction);
            }

            var copyOption = CopyPaths();
            options.Add(copyOption.ListOption);
            actions.Add(copyOption.ListItemAction);

            var deleteOption = DeletePaths();
            options.Add(deleteOption.ListOption);
            actions.Add(deleteOption.ListItemAction);

            // Only one delegate list is added per call, and the constructor calls this once, so 0
            // is the only valid section.
            _actionList.Add(actions);

            sections.Add(options);

            return sections;
        }

        private SelectListOptionAction TransformPaths()
        {
            var title = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_PATH_TRANSFORM");

            SelectListOption option = new SelectListOption();
            option.Label = title;
            option.ImageUri = new BitmapImage(new Uri("ms-appx:///Assets/Tools/S_Move_22_N.png"));
            option.AutomationId = "GEMPathActionMenuTransformPathsButton";
            option.IsEnabled = true;

            // The action body runs only while TryGetTarget still returns this container.
            var weakContainer = new WeakReference<MotionPathActionsViewContainer>(this);
            return new SelectListOptionAction(option, () =>
            {
                MotionPathActionsViewContainer container;

                if (weakContainer != null && weakContainer.TryGetTarget(out container))
                {
                    _bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.TransformPaths();
                        // Redraws the current frame so the transformed paths appear right away.
                        bridge.RenderCurrentFrame(true);
                    });
                }
            });
        }

        private SelectListOptionAction DeletePaths()
        {
            var title = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_PATH_DELETE");

            SelectListOption option = new SelectListOption();
            option.Label = title;
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DELETE_LAYER);
            option.AutomationId = "GEMPathActionMenuDeletePathsButton";
            option.IsEnabled = true;

            var weakContainer = new WeakReference<MotionPathActionsViewContainer>(this);
            return new SelectListOptionAction(option, () =>
            {
                MotionPathActionsViewContainer container;

                if (weakContainer != null && weakContainer.TryGetTarget(out container))
                {
                    _bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.DeletePaths();
                        bridge.RenderCurrentFrame(true);
                    });

                    // Raised only after the bridge call and only when the container is still
                    // reachable. Subscribers receive no arguments.
                    MotionPathActionUpdateRootIdentifierDeletePathsEvent?.Invoke();
                }
            });
        }

        private SelectListOptionAction CopyPaths()
        {
            var title = LocalizationUtils.GetLocalizedString("GEM_ANIMATION_PATH_COPY");

            SelectListOption option = new SelectListOption();
            option.Label = title;
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DUPLICATE_LAYER);
            option.AutomationId = "GEMPathActionMenuCopyPathsButton";
            option.IsEnabled = true;

            var weakContainer = new WeakReference<MotionPathActionsViewContainer>(this);
            return new SelectListOptionAction(option, () =>
            {
                MotionPathActionsViewContainer container;

                if (weakContainer != null && weakContainer.TryGetTarget(out container))
                {
                    _bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.CopyPaths();
                        // Copy turns motion-path display off rather than re-rendering, unlike
                        // transform and delete.
                        bridge.SetMotionPathEnabled(false);
                    });
                }
            });
        }

        /// <summary>
        /// Pairs a menu row with its click delegate so each builder method returns both, and
        /// PathOptions can append them at the same index.
        /// </summary>
        private class SelectListOptionAction
        {
            public SelectListOption ListOption;
            public Action ListItemAction;

            public SelectListOptionAction(SelectListOption option, Action action)
            {
                ListOption = option;
                ListItemAction = action;
            }
        }
        
    }
}
