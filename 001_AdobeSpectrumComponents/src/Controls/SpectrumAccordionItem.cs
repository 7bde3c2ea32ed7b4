/*
 * Implements one accordion section as a list item whose header click opens or closes it inside its
 * ancestor SpectrumAccordion. A release counts as a header click only when the item saw a press
 * and a header grid's PointerReleased handler set headerClicked first. The parent then gets a
 * SectionOpening or SectionClosing notice, and UpdateState flips the selection. Each selection
 * change rotates the arrow icon, and the size change that follows reports SectionOpened or
 * SectionClosed. Loaded and OnApplyTemplate can both hook the header handlers, because either one
 * may find the template grids ready first.
 */
using System;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;

namespace Adobe.SpectrumComponents.Controls;

public sealed class SpectrumAccordionItem : ListViewItem
{
    internal static readonly DependencyProperty HeaderProperty =
        DependencyProperty.Register(
            nameof(Header),
            typeof(string),
            typeof(SpectrumAccordionItem),
            new PropertyMetadata(string.Empty));
    
    /// <summary>
    /// Changing the custom content re-runs UpdateHeader so the two header grids swap visibility.
    /// Before the template is applied the call does nothing, because the grids are still null.
    /// </summary>
    internal static readonly DependencyProperty CustomHeaderContentProperty =
        DependencyProperty.Register(
            nameof(CustomHeaderContent),
            typeof(UIElement),
            typeof(SpectrumAccordionItem),
            new PropertyMetadata(null, (d, _) => (d as SpectrumAccordionItem)?.UpdateHeader()));

    /// <summary>
    /// Arrow image from the template, rotated by UpdateArrow. It stays null until OnApplyTemplate
    /// finds ImagePresenter, and UpdateArrow does nothing while it is null.
    /// </summary>
    private BitmapIcon icon;

    /// <summary>
    /// True from the SectionOpened report until the matching SectionClosed, so repeated size
    /// changes while open or while closed raise nothing more.
    /// </summary>
    private bool isOpenFired;

    // Header
    private Grid headerGrid;
    private Grid customHeaderGrid;
    private ContentPresenter customHeaderContentPresenter;
    /// <summary>
    /// Set by any press on the item and cleared only when a release passes both checks in
    /// OnPointerReleased.
    /// </summary>
    private bool itemPressed;
    /// <summary>
    /// Together with itemPressed, marks a release that landed on the header rather than on the
    /// section body.
    /// </summary>
    private bool headerClicked;
    /// <summary>
    /// Set on Loaded and never cleared. It gates the open/closed reports, the arrow animation
    /// length and the handler hookup in OnApplyTemplate.
    /// </summary>
    private bool hasLoaded;

    public SpectrumAccordionItem()
    {
        DefaultStyleKey = typeof(SpectrumAccordionItem);
        // Every selection change, whether from a click or from code, re-aims the arrow: selected
        // gives 90 degrees, unselected gives 0.
        RegisterPropertyChangedCallback(IsSelectedProperty, IsSelectedChangedCallback);
        Loaded += OnSpectrumAccordionItemLoaded;
        Unloaded += OnSpectrumAccordionItemUnloaded;
    }

    /// <summary>
    /// Size changes follow expand and collapse, so opened and closed are reported here rather than
    /// at click time. SectionClosed is raised once per close, while isOpenFired is still set.
    /// </summary>
    private void OnItemSizeChanged(object sender, object e)
    {
        var parent = SpectrumVisualTreeUtil.FindAscendant<SpectrumAccordion>(this);

        if (parent != null && hasLoaded)
        {
            var ev = new SpectrumAccordionEventArgs(this, parent.Items.IndexOf(this));
            if (IsSelected && !isOpenFired)
            {
                parent.InvokeSectionOpened(ev);
                isOpenFired = true;
            }
            else
            {
                if (!IsSelected && isOpenFired)
                {
                    parent.InvokeSectionClosed(ev);
                    isOpenFired = false;
                }
            }
        }
    }

    private void OnSpectrumAccordionItemLoaded(object sender, RoutedEventArgs e)
    {
        hasLoaded = true;
        // SizeChanged is hooked only here, so the opened and closed reports begin only after load.
        SizeChanged += OnItemSizeChanged;
        if (headerGrid != null)
        {
            headerGrid.PointerReleased += OnHeaderGridPointerReleased;
        }
        if (customHeaderGrid != null)
        {
            customHeaderGrid.PointerReleased += OnHeaderGridPointerReleased;
        }
    }

    private void OnSpectrumAccordionItemUnloaded(object sender, RoutedEventArgs e)
    {
        
        SizeChanged -= OnItemSizeChanged;
        if (headerGrid != null)
        {
            headerGrid.PointerReleased -= OnHeaderGridPointerReleased;
        }
        if (customHeaderGrid != null)
        {
            customHeaderGrid.PointerReleased -= OnHeaderGridPointerReleased;
        }
    }

    private void IsSelectedChangedCallback(DependencyObject sender, DependencyProperty dp)
    {
        UpdateArrow(!IsSelected);
    }

    protected override void OnPointerPressed(PointerRoutedEventArgs e)
    {
        itemPressed = true;
        base.OnPointerPressed(e);
    }

    protected override void OnPointerReleased(PointerRoutedEventArgs e)
    {
        // Both flags are needed: a release with no earlier press, or one that did not pass through
        // a header grid, changes nothing and skips the base handler.
        if (!itemPressed || !headerClicked)
        {
            return;
        }

        itemPressed = false;
        var parent = SpectrumVisualTreeUtil.FindAscendant<SpectrumAccordion>(this);

        if (parent != null)
        {
            // When item clicks are disabled on the accordion, header clicks neither notify nor
            // toggle.
            if (!parent.IsItemClickEnabled)
            {
                return;
            }

            var ev = new SpectrumAccordionEventArgs(this, parent.Items.IndexOf(this));
            // Opening or Closing is raised before UpdateState changes IsSelected, so handlers
            // still see the state from before the toggle.
            if (!IsSelected)
            {
                parent.InvokeSectionOpening(ev);
            }
            else
            {
                parent.InvokeSectionClosing(ev);
            }

            UpdateState();
        }

        headerClicked = false;

        base.OnPointerReleased(e);
    }
    
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        icon = GetTemplateChild("ImagePresenter") as BitmapIcon;
        var parent = SpectrumVisualTreeUtil.FindAscendant<SpectrumAccordion>(this);

        headerGrid = GetTemplateChild("HeaderGrid") as Grid;
        customHeaderGrid = GetTemplateChild("CustomHeaderGrid") as Grid;
        customHeaderContentPresenter = GetTemplateChild("CustomHeaderContentPresenter") as ContentPresenter;
        UpdateHeader();
        if (hasLoaded)
        {
            // When the template is applied after Loaded has already run, Loaded's hookup missed
            // these grids, so they are hooked here instead.
            headerGrid.PointerReleased += OnHeaderGridPointerReleased;
            customHeaderGrid.PointerReleased += OnHeaderGridPointerReleased;
        }
    }
    
    private void OnHeaderGridPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        headerClicked = true;
    }

    public string Header
    {
        get => (string)GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }
    
    public UIElement CustomHeaderContent
    {
        get => (UIElement)GetValue(CustomHeaderContentProperty);
        set => SetValue(CustomHeaderContentProperty, value);
    }
    
    private void UpdateHeader()
    {
        // Custom content is shown only when all four parts exist. Otherwise, if both grids are
        // present, the text header is shown; if a grid is missing, nothing changes.
        if (CustomHeaderContent != null && customHeaderGrid != null && headerGrid != null && customHeaderContentPresenter != null)
        {
            customHeaderGrid.Visibility = Visibility.Visible;
            customHeaderContentPresenter.Content = CustomHeaderContent;
            headerGrid.Visibility = Visibility.Collapsed;
        }
        else if(customHeaderGrid != null && headerGrid != null)
        {
            customHeaderGrid.Visibility = Visibility.Collapsed;
            headerGrid.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// inversionFactor true targets 0 degrees (collapsed) and false targets 90 (expanded). Example:
    /// opening an item after load animates from its current angle, say 0, to 90 over 100 ms; before
    /// load the same change takes 0 ms.
    /// </summary>
    internal void UpdateArrow(bool inversionFactor)
    {
        if (!IsEnabled || icon == null)
        {
            return;
        }

        var element = new RotateTransform();
        icon.RenderTransformOrigin = new Point(0.5, 0.5);
        double initialAngle = 0;
        // The animation starts from the angle of the existing rotation, or from 0 when the icon
        // has no rotation yet.
        if (icon.RenderTransform is RotateTransform)
        {
            initialAngle = (icon.RenderTransform as RotateTransform).Angle;
        }

        element.Angle = (!inversionFactor ? 90 : 0);
        icon.RenderTransform = element;
        var animation = icon.AnimateDoubleProperty(
            "(UIElement.RenderTransform).(RotateTransform.Angle)",
            initialAngle,
            element.Angle,
            hasLoaded ? 100 : 0);
        animation.Begin();
    }

    private void UpdateState()
    {
        if (!IsEnabled)
        {
            return;
        }

        var parent = SpectrumVisualTreeUtil.FindAscendant<SpectrumAccordion>(this);

        // In Multiple selection mode this method changes nothing.
        if (parent != null && parent.SelectionMode != ListViewSelectionMode.Multiple)
        {
            switch (IsSelected)
            {
                // Closing deselects first and then switches the parent to None. Opening switches
                // to Single before selecting, because a ListView in None mode keeps no selection;
                // in Single mode, selecting this item drops any other open section.
                case true:
                    IsSelected = false;
                    parent.SelectionMode = ListViewSelectionMode.None;
                    break;
                case false:
                    parent.SelectionMode = ListViewSelectionMode.Single;
                    IsSelected = true;
                    break;
            }
        }
    }
}
