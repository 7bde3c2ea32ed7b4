/*
 * Builds the selection bar's "more options" popup. It reads the current selection state through
 * the bridge container, builds two sections of options, each with a matching action, and hosts a
 * SelectionBarMoreOptions view that shows them. Option lists and action lists are filled side by
 * side in the constructor, so a click reported as a (section, index) pair finds its action by that
 * same pair. Clicks and anti-alias toggles are handled only between Loaded and Unloaded. Each
 * chosen option goes to the tools or document bridge with an analytics model that describes a
 * modal view.
 */
namespace GeminiAppUICommon;

using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_ui.selectList;
using gemini_ui;
using Microsoft.UI.Text;
using gemini_uwp_bridge;

public sealed partial class SelectionMoreOptionsViewContainer : RelativePanel
{
    /// <summary>
    /// Pairs an option shown in the list with the action run when it is clicked, so each builder
    /// can hand both back together and the caller can append them to parallel lists.
    /// </summary>
    private class SelectListOptionAction
    {
        public SelectListOption ListItem;
        public Action ListItemAction;

        public SelectListOptionAction(SelectListOption option, Action action)
        {
            this.ListItem = option;
            this.ListItemAction = action;
        }
    }

    private BridgeContainer _bridgeContainer;

    /// <summary>
    /// Holds one inner list per section, aligned index for index with the option lists given to the
    /// view, so _actionList[s][i] is the action for item i of section s.
    /// </summary>
    private List<List<Action>> _actionList;

    private SelectionBarMoreOptions _moreOptionsView;


    public SelectionMoreOptionsViewContainer(BridgeContainer bridgeContainer)
    {
        this.InitializeComponent();

        _bridgeContainer = bridgeContainer;
        _actionList = new List<List<Action>>();

        // Must run after _actionList is created, because building the options also appends the
        // matching actions to it.
        List<List<SelectListOption>> optionsList = SelectionMoreOptions();

        string title = LocalizationUtils.GetLocalizedString("GEM_SELECT_BAR_MORE_VIEW_CONTROLLER_TITLE");
        var antiAliasLabel = LocalizationUtils.GetLocalizedString("GEM_SELECTION_CONTROLS_ANTI_ALIAS");
        // Both threshold flags are read once here and passed into the view, so later bridge
        // changes don't reach it through this container.
        var disableSelectionThreshold = !_bridgeContainer.LayersBridge((bridge) =>
        {
            return bridge.SelectionThresholdDisabled();
        });
        var selectionThreshold = !_bridgeContainer.LayersBridge((bridge) =>
        {
            return bridge.SelectionThreshold();
        });

        _moreOptionsView = new SelectionBarMoreOptions(optionsList, title, antiAliasLabel, selectionThreshold, disableSelectionThreshold);

        this.Children.Add(_moreOptionsView);

        // Handlers are attached on Loaded rather than in the constructor, so view events reach
        // this container only while it is in the visual tree.
        this.Loaded += SelectionMoreOptionsViewContainerLoaded;
        this.Unloaded += SelectionMoreOptionsViewContainerUnloaded;
    }


    private void SelectionMoreOptionsViewContainerLoaded(object sender, RoutedEventArgs e)
    {
        _moreOptionsView.AntiAliasToggleEvent += MoreOptionsViewAntiAliasToggled;
        _moreOptionsView.ItemClick += MoreOptionsViewItemClick;
    }


    /// <summary>
    /// Removes the same two handlers added on Loaded; a later Loaded adds them again, so each load
    /// is paired with one unload.
    /// </summary>
    private void SelectionMoreOptionsViewContainerUnloaded(object sender, RoutedEventArgs e)
    {
        _moreOptionsView.AntiAliasToggleEvent -= MoreOptionsViewAntiAliasToggled;
        _moreOptionsView.ItemClick -= MoreOptionsViewItemClick;
    }

    /// <summary>
    /// Sends the new toggle value to the document bridge, with a fresh analytics model for this
    /// popup.
    /// </summary>
    private void MoreOptionsViewAntiAliasToggled(bool value)
    {
        _bridgeContainer.DocBridge((bridge) =>
        {
            ApplicationBridge.SetAntiAliasSelection(value, bridge, CreateSelectionOptionsAnalyticsViewData());
        });
    }


    /// <summary>
    /// The section and index from the view go straight into _actionList, which works only because
    /// that list mirrors the option lists; a pair outside it throws. After the action runs, a
    /// notification closes all dismissible popups, so the menu shuts after every pick.
    /// </summary>
    private void MoreOptionsViewItemClick(SelectionBarMoreOptions selectionBarMoreOptions, int section, int index)
    {
        _actionList[section][index].Invoke();

        ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
    }


    /// <summary>
    /// Example: with a visible selection, section 0 is [Hide, Transform, Invert] and section 1 is
    /// [Marching ants, Moving lines], so a click at (0, 2) runs Invert. With no visible selection,
    /// section 0 is [Show, Invert] and the same Invert click arrives as (0, 1).
    /// </summary>
    private List<List<SelectListOption>> SelectionMoreOptions()
    {
        List<List<SelectListOption>> listOfListsContainer = new List<List<SelectListOption>>();

        List<SelectListOption> listOfListItems = new List<SelectListOption>();
        List<Action> listOfListActions = new List<Action>();

        SelectListOptionAction selectionStateToggle = ShowHideSelection();
        listOfListItems.Add(selectionStateToggle.ListItem);
        listOfListActions.Add(selectionStateToggle.ListItemAction);

        // Transform is added only for a visible selection, which shifts the index of every later
        // item in this section.
        if (_bridgeContainer.LayersBridge((bridge) =>
        {
            return bridge.IsSelectionVisible();
        }))
        {
            // Do not enable the Transform option if there is no active selection.
            SelectListOptionAction selectionTransform = TransformSelection();
            listOfListItems.Add(selectionTransform.ListItem);
            listOfListActions.Add(selectionTransform.ListItemAction);
        }

        SelectListOptionAction selectionInvert = InvertSelection();
        listOfListItems.Add(selectionInvert.ListItem);
        listOfListActions.Add(selectionInvert.ListItemAction);

        // Each section and its actions are added under the same condition, which keeps both outer
        // lists the same length and in the same order.
        if (listOfListItems.Count > 0)
        {
            listOfListsContainer.Add(listOfListItems);
            _actionList.Add(listOfListActions);
        }

        // Selection Appearance List

        List<SelectListOption> selectionAppearanceList = new List<SelectListOption>();
        List<Action> selectionAppearanceActions = new List<Action>();

        SelectListOptionAction marchingAnts = ShowMarchingAnts();
        selectionAppearanceList.Add(marchingAnts.ListItem);
        selectionAppearanceActions.Add(marchingAnts.ListItemAction);

        SelectListOptionAction marchingLines = ShowMarchingLines();
        selectionAppearanceList.Add(marchingLines.ListItem);
        selectionAppearanceActions.Add(marchingLines.ListItemAction);

        if (selectionAppearanceList.Count > 0)
        {
            listOfListsContainer.Add(selectionAppearanceList);
            _actionList.Add(selectionAppearanceActions);
        }

        return listOfListsContainer;
    }

    /// <summary>
    /// Builds a new model on each call, so every bridge request gets its own instance.
    /// </summary>
    private AnalyticsViewDataModel CreateSelectionOptionsAnalyticsViewData()
    {
        return new AnalyticsViewDataModel(AnalyticsEventType.Open, AnalyticsSubcategoryType.Selection, AnalyticsWorkflowType.Selections)
        {
            // We are only tracking the View as a modal in here.
            UIViewType = AnalyticsUIViewType.Modal
        };
    }

    /// <summary>
    /// The label, icon and automation id depend on whether the selection is visible when the popup
    /// is built. The default deselect icon is kept only in the not-visible case.
    /// </summary>
    private SelectListOptionAction ShowHideSelection()
    {
        var actionText = "";
        var automationId = "";
        var actionIcon = AppIconResources.GetIcon(AppIconResources.APPICONS.SELECTION_DESELECT);

        if (_bridgeContainer.LayersBridge((bridge) =>
        {
            return bridge.IsSelectionVisible();
        }))
        {
            actionText = LocalizationUtils.GetLocalizedString("GEM_SELECTBAR_HIDE");
            actionIcon = AppIconResources.GetIcon(AppIconResources.APPICONS.k_HIDE_LAYER);
            automationId = "GEMSelectBarHideButton";
        }
        else
        {
            actionText = LocalizationUtils.GetLocalizedString("GEM_SELECTBAR_SHOW");
            automationId = "GEMSelectBarShowButton";
        }

        SelectListOption showHideOption = new SelectListOption();
        showHideOption.Label = actionText;
        showHideOption.ImageUri = actionIcon;
        showHideOption.AutomationId = automationId;

        // The action does nothing once the container has been collected, because it runs only if
        // the weak reference still resolves.
        var weakContainer = new WeakReference<SelectionMoreOptionsViewContainer>(this);
        return new SelectListOptionAction(showHideOption, () =>
        {
            if (weakContainer != null && weakContainer.TryGetTarget(out var container))
            {
                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Hide, CreateSelectionOptionsAnalyticsViewData());
                });
            }
        });
    }

    private SelectListOptionAction TransformSelection()
    {
        SelectListOption transformOption = new SelectListOption();
        transformOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECTBAR_TRANSFORM");
        transformOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.SELECTION_TRANSFORM);
        transformOption.AutomationId = "GEMSelectBarTransformButton";

        var weakContainer = new WeakReference<SelectionMoreOptionsViewContainer>(this);
        return new SelectListOptionAction(transformOption, () =>
        {
            if (weakContainer != null && weakContainer.TryGetTarget(out var container))
            {
                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Transform, CreateSelectionOptionsAnalyticsViewData());
                });
            }
        });
    }

    private SelectListOptionAction InvertSelection()
    {
        SelectListOption invertOption = new SelectListOption();
        invertOption.Label = LocalizationUtils.GetLocalizedString("GEM_SELECTBAR_INVERT");
        invertOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_INVERT_SELECTION);
        invertOption.AutomationId = "GEMUISelectBarInvertButton";

        var weakContainer = new WeakReference<SelectionMoreOptionsViewContainer>(this);
        return new SelectListOptionAction(invertOption, () =>
        {
            if (weakContainer != null && weakContainer.TryGetTarget(out var container))
            {
                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.SelectionOptionToolSelected(gemini_uwp_bridge.SelectionOptionType.Invert, CreateSelectionOptionsAnalyticsViewData());
                });
                // The toast is shown after the invert request has been passed to the tools bridge.
                ToastItem toast = ToastUtils.CreateSelectionInvertedToast();
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
        });
    }

    private SelectListOptionAction ShowMarchingAnts()
    {
        // The item starts checked only when the current appearance setting equals marchingAnts, so
        // it and the moving-lines item can't both start checked.
        var selection = DevSettingsBridge.selectionAppearance();

        SelectListOption marchingAntsOption = new SelectListOption
        {
            Label = LocalizationUtils.GetLocalizedString("GEM_SELECTBAR_MARCHING_ANTS"),
            ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MARCHING_ANTS_SELECTION),
            AutomationId = "GEMUISelectBarMarchingAntsButton",
            Selected = selection == SelectionAppearance.marchingAnts
        };

        // Unlike the section-0 actions, this one has no weak-reference check and calls the
        // document bridge directly.
        return new SelectListOptionAction(marchingAntsOption, () =>
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                ApplicationBridge.Instance().SetSelectionAppearance(SelectionAppearanceType.marchingAnts, bridge, CreateSelectionOptionsAnalyticsViewData());
            });
        });
    }

    private SelectListOptionAction ShowMarchingLines()
    {
        var selection = DevSettingsBridge.selectionAppearance();

        SelectListOption movingLinesOption = new SelectListOption
        {
            Label = LocalizationUtils.GetLocalizedString("GEM_SELECTBAR_MOVING_LINES"),
            ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MOVE_SELECTION),
            AutomationId = "GEMUISelectBarMovingLinesButton",
            Selected = selection == SelectionAppearance.marchingLines
        };

        // Mirrors the marching-ants action but requests marchingLines. The setting is read with
        // the SelectionAppearance enum and written with SelectionAppearanceType.
        return new SelectListOptionAction(movingLinesOption, () =>
        {
            _bridgeContainer.DocBridge((bridge) =>
            {
                ApplicationBridge.Instance().SetSelectionAppearance(SelectionAppearanceType.marchingLines, bridge, CreateSelectionOptionsAnalyticsViewData());
            });
        });
    }
}
