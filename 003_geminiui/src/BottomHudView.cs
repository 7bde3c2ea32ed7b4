/*
 * Builds the bottom HUD, a strip of icon buttons shown in a list control named _itemList, and
 * keeps their visible, enabled and selected flags in step with the editing modes the caller turns
 * on. The constructor creates fixed button groups with localized labels and fills ItemList in
 * display order: mask buttons, one divider, selection buttons, then motion buttons. Callers show
 * or hide whole groups, flip single buttons, and mark selected buttons. Visibility changes also
 * update each realized container's tab stop and move keyboard focus off a button being hidden. A
 * click on an enabled item raises ButtonClickedEvent with the clicked container and the button
 * type.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui;

public sealed partial class BottomHudView : UserControl
{
    /// <summary>
    /// Raised only for enabled items, with the realized container of the clicked item (or null if
    /// none is found) and that item's button type.
    /// </summary>
    public event OnBottomHudButtonClicked? ButtonClickedEvent;
    /// <summary>
    /// Holds BottomHudItem and BottomHudDividerItem objects together, which is why every loop below
    /// casts each entry with "as" and skips entries that fail the cast.
    /// </summary>
    private ObservableCollection<object> ItemList;
    /// <summary>
    /// The per-group lists share their BottomHudItem objects with ItemList, so setting a flag
    /// through a group list changes the same object the list control shows.
    /// </summary>
    private List<BottomHudItem> _maskButton;
    private List<BottomHudItem> _selectionButton;
    private List<BottomHudItem> _stencilButton;
    private List<BottomHudItem> _motionButton;
    /// <summary>
    /// A single divider instance, placed between the mask group and the selection group; its
    /// visibility is set only by UpdateBottomHudGroupDividerState.
    /// </summary>
    private BottomHudDividerItem _selectionOptionDivider;

    public BottomHudView()
    {
        // Must run first so that _itemList exists before any method below looks up containers in
        // it.
        this.InitializeComponent();
        ItemList = new ObservableCollection<object>();
        // Labels, tooltips and automation names are looked up once, here, through
        // LocalizationUtils, and kept on the items.
        _maskButton = new List<BottomHudItem>
        {
            new BottomHudItem
            {
                Type = BottomHudButtonType.MaskReveal,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MASK_REVEAL"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_RevealLayerContent_22_N.png"),
                AutomationId = "GEMUISelectBarMaskRevealButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_REVEAL_LAYER_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_REVEAL_LAYER_AUTOMATION_NAME_LABEL"),    
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.MaskHide,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MASK_HIDE"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_HideLayerContent_22_N.png"),
                AutomationId = "GEMUISelectBarMaskHideButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_HIDE_LAYER_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_HIDE_LAYER_AUTOMATION_NAME_LABEL"),    
            },
        };

        _selectionButton = new List<BottomHudItem>
        {
            new BottomHudItem
            {
                Type = BottomHudButtonType.Transform,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_TRANSFORM"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_SelectAndMove_22_N.png"),
                AutomationId = "GEMUISelectBarTransformButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_TRANSFORM_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_TRANSFORM_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.Erase,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_ERASE"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_Erase_22_N.png"),
                AutomationId = "GEMUISelectBarEraseButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_ERASE_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_ERASE_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.CreateMask,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_CREATE_MASK"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png"),
                AutomationId = "GEMUISelectBarCreateMaskButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MASK_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MASK_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.Deselect,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_DESELECT"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_SelectionDeselect_22_N.png"),
                AutomationId = "GEMUISelectBarDeselectButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_DESELECT_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_DESELECT_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.More,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MORE"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/selectionBar/S_More_22_N.png"),
                AutomationId = "GEMUISelectBarMoreButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MORE_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_SELECTBAR_MORE_AUTOMATION_NAME_LABEL"),
            }
        };

        _stencilButton = new List<BottomHudItem>
        {
            new BottomHudItem
            {
                Type = BottomHudButtonType.StencilEdit,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_EDIT"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_ShowTransformationHandles_22_N.png"),
                AutomationId = "GEMUIStencilBarEditButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_EDIT_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_EDIT_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.StencilEdge,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_EDGE"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_DrawOnEdge_22_N.png"),
                AutomationId = "GEMUIStencilBarEdgeButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_EDGE_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_EDGE_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.StencilInside,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_INSIDE"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_DrawInside_22_N.png"),
                AutomationId = "GEMUIStencilBarInsideButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_INSIDE_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_INSIDE_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.StencilOutside,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_OUTSIDE"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_DrawOutside_22_N.png"),
                AutomationId = "GEMUIStencilBarOutsideButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_OUTSIDE_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_STENCILDRAWINGOPTIONS_OUTSIDE_AUTOMATION_NAME_LABEL"),
            }
        };

        _motionButton = new List<BottomHudItem>
        {
            new BottomHudItem
            {
                Type = BottomHudButtonType.MotionPlay,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_PLAY_BUTTON"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/motionBar/S_PlayAnimation_22_N.png"),
                AutomationId = "GEMUIAnimationPlayButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_PLAY_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_PLAY_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.MotionStop,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_STOP_BUTTON"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/motionBar/S_Pause_22_N.png"),
                AutomationId = "GEMUIAnimationStopButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_STOP_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_STOP_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.MotionPath,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_PATH_BUTTON"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/motionBar/S_MotionPath_22_N.png"),
                AutomationId = "GEMUIMotionPathButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_PATH_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_PATH_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.MotionEffects,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_EFFECTS_BUTTON"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/motionBar/S_Effects_22_N.png"),
                AutomationId = "GEMUIMotionPathEffectsButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_EFFECTS_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_EFFECTS_AUTOMATION_NAME_LABEL"),
            },
            new BottomHudItem
            {
                Type = BottomHudButtonType.MotionSettings,
                Label = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_SETTINGS_BUTTON"),
                IconUri = new Uri("ms-appx:///gemini_ui/Assets/topBar/Settings.png"),
                AutomationId = "GEMUIAnimationSettingsButton",
                TooltipLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_SETTINGS_TOOLTIP"),
                AutomationNameLabel = LocalizationUtils.GetLocalizedString("GEMUI_MOTIONOPTIONS_SETTINGS_AUTOMATION_NAME_LABEL"),
            }
        };

        // The divider must exist before InitItemList, which adds this same instance to ItemList.
        _selectionOptionDivider = new BottomHudDividerItem();
        
        // After this call ItemList holds 13 entries: 2 mask buttons, the divider, 5 selection
        // buttons and 5 motion buttons.
        InitItemList();
        
        // Focus can only be given once the control is in the visual tree, so it is requested from
        // the Loaded handler.
        Loaded += BottomHudViewLoaded;
    }

    private void BottomHudViewLoaded(object sender, RoutedEventArgs e)
    {
        Focus(FocusState.Programmatic);
    }

    /// <summary>
    /// Appends to ItemList without clearing it first; the constructor already calls it once, so
    /// each further call adds another copy of every entry. The order of the appends is the order
    /// the buttons appear in.
    /// </summary>
    public void InitItemList()
    {
        foreach (var item in _maskButton)
        {
            ItemList.Add(item);
        }
        
        ItemList.Add(_selectionOptionDivider);

        foreach (var item in _selectionButton)
        {
            ItemList.Add(item);
        }
        
        foreach (var item in _motionButton)
        {
            ItemList.Add(item);
        }
    }

    /// <summary>
    /// The divider is shown only when both the mask and the selection groups are enabled, so it
    /// never separates a group from an empty side. For example, (true, false) hides it.
    /// </summary>
    public void UpdateBottomHudGroupDividerState(bool maskEditingEnable, bool selectionEditingEnable)
    {
        if (maskEditingEnable && selectionEditingEnable)
        {
            _selectionOptionDivider.IsVisible = true;
        }
        else
        {
            _selectionOptionDivider.IsVisible = false;
        }
    }
    
    /// <summary>
    /// Every item whose Type matches is updated, not just the first. isEnable defaults to true, so
    /// a call that passes only a visibility flag also enables the button.
    /// </summary>
    public void UpdateButtonVisibilityAndEnabledState(BottomHudButtonType type, bool isVisible, bool isEnable = true)
    {
        foreach (var itemObj in ItemList)
        {
            var item = itemObj as BottomHudItem;
            if (item != null)
            {
                if (item.Type == type)
                {
                    // the 2 operations order matter, both could trigger the listview to update
                    item.IsVisible = isVisible;
                    item.IsEnabled = isEnable;
                    
                    // ContainerFromItem returns null for an item that has no realized container
                    // yet; in that case only the data flags above change.
                    var listItem = _itemList.ContainerFromItem(itemObj) as ListViewItem;
                    if (listItem != null)
                    {
                        // Taking a hidden button out of the tab order keeps Tab navigation from
                        // landing on something the user can't see.
                        listItem.IsTabStop = isVisible;

                        // Only keyboard focus is moved; a button hidden while it has pointer or
                        // programmatic focus keeps it.
                        if (listItem.FocusState == FocusState.Keyboard && !isVisible)
                        {
                            // The search for the next element covers the whole window content
                            // rather than just this control.
                            var findNextOption = new FindNextElementOptions()
                            {
                                SearchRoot = XamlUtils.RootElement.Content
                            };

                            var next = FocusManager.FindNextElement(FocusNavigationDirection.Next, findNextOption) as ListViewItem;
                            // Focus is moved only when the next element is a ListViewItem with the
                            // same BaseUri as the hidden one, so it goes to a neighbouring button
                            // of the same kind; otherwise focus is left where it is.
                            if (next != null && next is ListViewItem &&
                                next?.BaseUri == listItem.BaseUri)
                            {
                                FocusManager.TryMoveFocus(FocusNavigationDirection.Next, findNextOption);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Registers the rendered content of each button of the given type under that item's
    /// AutomationId. If the container has not been realized yet, null is passed as the element.
    /// </summary>
    public void RegisterButtonToLearnLessons(BottomHudButtonType type)
    {
        foreach (var itemObj in ItemList)
        {
            var item = itemObj as BottomHudItem;
            if (item != null)
            {
                if (item.Type == type)
                {
                    var listItem = _itemList.ContainerFromItem(item) as ListViewItem;
                    FrameworkElement? buttonElement = null;
                    if (listItem != null)
                    {
                        buttonElement = listItem.ContentTemplateRoot as FrameworkElement;
                    }

                    LearnLessonElementReferencesManager.RegisterElement(item.AutomationId, buttonElement);
                }
            }
        }
    }
    
    /// <summary>
    /// Sets IsSelected on every button, so any type missing from selectedButtonList becomes
    /// unselected; an empty list clears every selection.
    /// </summary>
    public void UpdateButtonSelectedState(List<BottomHudButtonType> selectedButtonList)
    {
        foreach (var itemObj in ItemList)
        {
            var item = itemObj as BottomHudItem;
            if (item != null)
            {
                // Contains is a linear search of selectedButtonList for each button.
                var isSelected = selectedButtonList.Contains(item.Type);
                item.IsSelected = isSelected;
            }
        }
        
        // update the position of the list
        double leftPadding = 3;
        // Both paddings start at 3 and lose 10 for each hidden entry at that end of the list,
        // which pulls the list outward over space the hidden entries leave. The result depends on
        // the IsVisible flags at the time of this call, so this method has to run again after
        // visibility changes to refresh the margin.
        double rightPadding = 3;
        // Walks from the front and stops at the first visible button. A visible divider neither
        // stops the walk nor changes the padding. Example: mask group hidden and divider hidden
        // gives 3 - 10 - 10 - 10 = -27, then the first selection button is visible and the walk
        // stops.
        foreach (var itemObj in ItemList)
        {
            var item = itemObj as BottomHudItem;
            if (item != null)
            {
                if (item.IsVisible)
                {
                    break;
                }
                else
                {
                    leftPadding -= 10;
                }
            }
            else
            {
                var divider = itemObj as BottomHudDividerItem;
                if (divider != null && !divider.IsVisible)
                {
                    leftPadding -= 10;
                }
            }
        }
        
        // Same walk from the back. Example: motion group hidden and the last selection button
        // visible gives 3 - 5 * 10 = -47. If every button is hidden, both walks run through the
        // whole list.
        for (int i = ItemList.Count - 1; i >= 0; i--)
        {
            var item = ItemList[i] as BottomHudItem;
            if (item != null)
            {
                if (item.IsVisible)
                {
                    break;
                }
                else
                {
                    rightPadding -= 10;
                }
            }
            else
            {
                var divider = ItemList[i] as BottomHudDividerItem;
                if (divider != null && !divider.IsVisible)
                {
                    rightPadding -= 10;
                }
            }
        }
        // Only the horizontal margins change; top and bottom stay 0.
        _itemList.Margin = new Thickness(leftPadding, 0, rightPadding, 0);
    }
    
    /// <summary>
    /// Shows or hides all five selection buttons together. The divider is not touched here;
    /// UpdateBottomHudGroupDividerState sets it separately.
    /// </summary>
    public void UpdateSelectionEditingEnabled(bool visible)
    {
        UpdateListItemsVisibilityState(_selectionButton, visible);
    }
    
    public void UpdateMaskEditingEnabled(bool visible)
    {
        UpdateListItemsVisibilityState(_maskButton, visible);
    }
    
    public void UpdateMotionEditingEnabled(bool visible)
    {
        UpdateListItemsVisibilityState(_motionButton, visible);
    }
    
    /// <summary>
    /// Applies the same visibility to every item in one group, then updates each realized
    /// container's tab stop, name and keyboard focus in the same way
    /// UpdateButtonVisibilityAndEnabledState does for one type. Unlike that method it leaves
    /// IsEnabled unchanged.
    /// </summary>
    private void UpdateListItemsVisibilityState(List<BottomHudItem> list, bool isVisible)
    {
        foreach (var item in list)
        {
            item.IsVisible = isVisible;

            var listItem = _itemList.ContainerFromItem(item) as ListViewItem;
            if (listItem != null)
            {
                listItem.IsTabStop = isVisible;
                // The container's Name is set to the item's localized label each time visibility
                // is applied.
                listItem.Name = item.Label;

                if (listItem.FocusState == FocusState.Keyboard && !isVisible)
                {
                    var findNextOption = new FindNextElementOptions()
                    {
                        SearchRoot = XamlUtils.RootElement.Content
                    };

                    // The candidate is cast to UIElement here, and the next check requires it to
                    // be a ListViewItem with the same BaseUri before focus is moved.
                    var next = FocusManager.FindNextElement(FocusNavigationDirection.Next, findNextOption) as UIElement;
                    if (next != null && next is ListViewItem &&
                        (next as ListViewItem)?.BaseUri == listItem.BaseUri)
                    {
                        FocusManager.TryMoveFocus(FocusNavigationDirection.Next, findNextOption);
                    }
                }
            }
        }
    }
    
    private void ButtonClick(object sender, ItemClickEventArgs e)
    {
        // Popups are closed on every click, even when the clicked item is disabled and no event is
        // raised.
        ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        var item = e.ClickedItem as BottomHudItem;
        if (item != null)
        {
            if (item.IsEnabled)
            {
                // The clicked container is found by index, so the handler receives the element the
                // item is shown in, for example to place something next to it.
                var index = _itemList.Items.IndexOf(e.ClickedItem);
                var button = _itemList.ContainerFromIndex(index) as FrameworkElement;
                ButtonClickedEvent?.Invoke(button, item.Type);
            }
        }
    }
    
    /// <summary>
    /// Dims an enabled button to 75% opacity while it is pressed; ItemPointerReleasedCanceled
    /// restores full opacity. Disabled buttons are left unchanged.
    /// </summary>
    private void ItemPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        // The sender is the Grid of a button's template, whose DataContext is the BottomHudItem it
        // shows.
        var item = (sender as Grid).DataContext as BottomHudItem;
        if (item != null)
        {
            if (item.IsEnabled)
            {
                ((sender as Grid).DataContext as BottomHudItem).Opacity = 0.75;
            }
        }
    }

    /// <summary>
    /// Handles both pointer release and pointer cancel, so a press that is cancelled still returns
    /// the button to opacity 1.0.
    /// </summary>
    private void ItemPointerReleasedCanceled(object sender, PointerRoutedEventArgs e)
    {
        var item = (sender as Grid).DataContext as BottomHudItem;
        if (item != null)
        {
            if (item.IsEnabled)
            {
                ((sender as Grid).DataContext as BottomHudItem).Opacity = 1.0;
            }
        }
    }

    /// <summary>
    /// A press anywhere on the HUD closes dismissible popups, not only a press on a button.
    /// </summary>
    private void BottomHudPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
    }
}
