/*
 * Builds and manages a vertical tool bar from a list of tool groups: one button per non-empty
 * group, each in its own Grid stacked by top margin inside _toolsView. The constructor builds the
 * buttons, and Loaded wires their click and long-press handlers and selects group 0. Unloaded
 * detaches them and clears the panel, so the next Loaded rebuilds it. _selectedButton is shared by
 * selection, minimize and maximize, collapse animation and checked-state updates. A long press
 * opens a popover of the group's alternative items, and picking one is reported through the same
 * tool-clicked event as a plain click.
 */
using Windows.Foundation;
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using Adobe.SpectrumComponents.Utils.Helpers;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using WinRT;

namespace gemini_ui.tool_bar
{
  public sealed partial class ToolBar : StackPanel
  {
    /// <summary>
    /// Registered under the name "MarginChanged" so that a storyboard targeting
    /// "ToolBar.MarginChanged" can animate it. Each new value is written to the top margin of the
    /// Grid that holds the current _selectedButton.
    /// </summary>
    private static readonly DependencyProperty CanvasLeftProperty = DependencyProperty.Register("MarginChanged", typeof(double), typeof(ToolBar), new PropertyMetadata(0.0, ((sender, e) => ((ToolBar)sender)._selectedButton.Parent.As<FrameworkElement>().As<Grid>().Margin = new Thickness(0, (double)e.NewValue, 0, 0))));

    /// <summary>
    /// Model for every button; the index here can differ from the panel position because groups
    /// with no children get no button.
    /// </summary>
    private IList<ToolBarGroup> _groups;

    /// <summary>
    /// Starts null and is set by the first SetSelectedTool call during Loaded, so members that read
    /// it before then would dereference null.
    /// </summary>
    private SpectrumTool _selectedButton;

    /// <summary>
    /// The button created for the item whose Identifier is 14; ToggleImageToolState drives its
    /// checked state.
    /// </summary>
    private SpectrumTool _importImageTool;

    private double _toolBarWidth;

    private double _spectrumToolWidth;

    private ToolBarGroupView _toolBarGroupView;

    private SpectrumPopover _altOptionsPopup;

    private const double kTopBottomPadding = 8.0;

    private const double kToolBarButtonSize = 48.0;

    private const double kMargin = 4.0;

    private bool _isMinimized;

    public event ToolBarLoadedCompleteHandler ToolBarLoadedEvent;

    public IList<ToolBarGroup> Groups
    {
      get
      {
        return this._groups;
      }
    }

    public event EventHandler<ToolBarItem> ToolBarToolClickedEvent;

    public event EventHandler<ToolBarItem> ToolBarLongPressEvent;

    public event ToolbarTooltipOpenedHandler ToolbarTooltipOpenedEvent;

    /// <summary>
    /// Maps tool types to (index, offset) pairs, where tools sharing index 6 differ only by offset.
    /// In the code here, only the Selection entry's index is read, by SetSelectedTool.
    /// </summary>
    public readonly Dictionary<ToolType, (int index, int offset)> kToolIndexes = new Dictionary<ToolType, (int index, int offset)> {
      {
        ToolType.Hand,
        (0, 0)
      },
      {
        ToolType.ZoomTool,
        (1, 0)
      },
      {
        ToolType.TemporaryPan,
        (2, 0)
      },
      {
        ToolType.SpotHeal,
        (3, 0)
      },
      {
        ToolType.Selection,
        (4, 0)
      },
      {
        ToolType.Paint,
        (5, 0)
      },
      {
        ToolType.PixelBrush,
        (6, 0)
      },
      {
        ToolType.Eraser,
        (6, 1)
      },
      {
        ToolType.SmudgeBrush,
        (6, 2)
      },
      {
        ToolType.VectorEraser,
        (6, 3)
      },
      {
        ToolType.VectorSizeCursor,
        (6, 4)
      },
      {
        ToolType.Bucket,
        (6, 5)
      },
      {
        ToolType.PreviewToggle,
        (7, 0)
      },
      {
        ToolType.Image,
        (8, 0)
      },
      {
        ToolType.SpinnableSelection,
        (9, 0)
      },
      {
        ToolType.CornerSelection,
        (10, 0)
      }
    };

    public ToolBar(IList<ToolBarGroup> groups)
    {
      this.InitializeComponent();
      this._groups = groups;
      ResourceDictionary dictionary = new ResourceDictionary();
      // TaskBarWidth is read from the app resource dictionary and used as panel width, grid width
      // and height, and vertical step between grids.
      Application.LoadComponent(dictionary, new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute));
      this._toolBarWidth = (double)dictionary["TaskBarWidth"];
      this._toolsView.Width = this._toolBarWidth;
      this._spectrumToolWidth = this._toolBarWidth;
      // Buttons are built here as well as on Loaded, so the panel already has content before the
      // first load.
      this.InitializeViewContents();
      this.Loaded += new RoutedEventHandler(this.ToolBarLoaded);
      this.Unloaded += new RoutedEventHandler(this.ToolBarUnloaded);
    }

    private void ToolBarLoaded(object sender, RoutedEventArgs e)
    {
      base.Padding = new Thickness(0.0, kTopBottomPadding, 0.0, kTopBottomPadding);
      // Children are non-empty on first load, and empty only after Unloaded has cleared them.
      if (this._toolsView.Children.Count == 0)
        this.InitializeViewContents();
      // Handlers are attached on every Loaded and detached on every Unloaded, so each button
      // carries one subscription per load cycle.
      foreach (UIElement child in (IEnumerable<UIElement>)this._toolsView.Children)
      {
        SpectrumTool spectrumTool = child.As<Grid>().Children[0] as SpectrumTool;
        spectrumTool.ToolClick += new EventHandler<RoutedEventArgs>(this.ToolbarGroupButtonClicked);
        spectrumTool.LongClick += new EventHandler<SpectrumLongPressEventArgs>(this.ToolbarGroupButtonLongClicked);
        spectrumTool.LongClickDragThreshold = new Point(20.0, 20.0);
        spectrumTool.LongClickTimeThreshold = 0.0875;
      }
      // childIndex -1 keeps group 0's current SelectedChildIndex; this also assigns
      // _selectedButton before SetSelectedButtonActive reads it.
      this.SetSelectedTool(0, -1);
      ToolBarLoadedCompleteHandler loadedCompleteHandler = this.ToolBarLoadedEvent;
      if (loadedCompleteHandler != null)
      {
        loadedCompleteHandler();
      }
      this.SetSelectedButtonActive();
    }

    private void SetSelectedButtonActive()
    {
      // Buttons with UseSystemToggle false never get a checked state here.
      if (!this._selectedButton.UseSystemToggle)
        return;
      this._selectedButton.IsChecked = new bool?(true);
    }

    public void UpdatePolygonSelectionToolGroupIcon(int groupIndex, int childIndex)
    {
      // Only the model item's icon path changes; the visible button picks it up the next time
      // SwitchGroupToChild runs for that child, which needs forceSet when the child is already
      // selected.
      this.Groups[groupIndex].ItemAtIndex(childIndex).IconPath = "Assets/Tools/S_SelectPolygon" + AppSettingsBridge.PolygonSelectionVerticesCount().ToString() + "_22_N.png";
    }

    public void SetSelectedTool(int groupIndex, int childIndex, bool forceSet = false)
    {
      int index1 = groupIndex;
      // When the feature check returns false, group indexes past the Selection entry's index are
      // shifted down by one to get the panel position. For example, with Selection at 4,
      // groupIndex 6 maps to panel child 5, while groupIndex 3 stays at 3.
      if (!FeatureAvailabilityBridge.EnableSmudgeBrushInARM64() && this.kToolIndexes.TryGetValue(ToolType.Selection, out (int index, int offset) toolIndex) && index1 > toolIndex.index)
        --index1;
      ToolBarGroup group1 = this.Groups[groupIndex];
      Grid grid = this._toolsView.Children[index1] as Grid;
      SpectrumTool child = grid.Children[0] as SpectrumTool;
      // A negative childIndex means keep the group's current child.
      if (childIndex < 0)
        childIndex = group1.SelectedChildIndex;
      // An out-of-range childIndex skips the switch and button change, and only reapplies the
      // checked state.
      if (childIndex < group1.Children.Count)
      {
        this.SwitchGroupToChild(groupIndex, childIndex, index1, forceSet);
        if (this._selectedButton != child)
        {
          // An opacity of 0 together with hit testing off is the hidden state MinimizeToolbar
          // leaves buttons in. The new button is shown and the old one hidden, so only one button
          // stays usable while minimized.
          if (child.Opacity == 0.0)
          {
            if (!child.IsHitTestVisible)
            {
              child.Opacity = 1.0;
              this._selectedButton.Opacity = 0.0;
              child.IsHitTestVisible = true;
              this._selectedButton.IsHitTestVisible = false;
              child.IsTabStop = true;
              this._selectedButton.IsTabStop = false;
            }
          }
          // The previous button is unchecked before _selectedButton is replaced, leaving at most
          // one checked toggle.
          if (this._selectedButton != null && this._selectedButton.UseSystemToggle)
            this._selectedButton.IsChecked = new bool?(false);
          this._selectedButton = child;
          // While minimized, the selected grid moves to top 0 so the one visible button sits at
          // the top; UpdateUI restores the stacked margins on maximize.
          if (this._isMinimized)
          {
            Thickness margin = grid.Margin;
            margin.Top = 0.0;
            grid.Margin = margin;
          }
        }
      }
      this.SetSelectedButtonActive();
    }

    public void DeselectTool()
    {
      if (this._selectedButton == null || !this._selectedButton.UseSystemToggle)
        return;
      this._selectedButton.IsChecked = new bool?(false);
    }

    public void GetAnimationsForCollapseToolbar(Storyboard storyboard, bool shouldAnimate)
    {
      // Animates the MarginChanged property from the selected grid's current top margin to 0, with
      // a duration argument of 150 when animating and 5 otherwise.
      storyboard.AddNewDoubleAnimationToStoryboard(new double?(this._selectedButton.Parent.As<FrameworkElement>().As<Grid>().Margin.Top), new double?(0.0), shouldAnimate ? 150.0 : 5.0, this, "ToolBar.MarginChanged");
    }

    public void MinimizeToolbar(bool isTransient = false)
    {
      // A transient minimize drops the top padding but keeps the bottom padding.
      base.Padding = new Thickness(0.0, !isTransient ? kTopBottomPadding : 0.0, 0.0, kTopBottomPadding);
      foreach (UIElement child in (IEnumerable<UIElement>)this._toolsView.Children)
      {
        child.As<Grid>().Children[0].Opacity = 0.0;
        child.As<Grid>().Children[0].IsHitTestVisible = false;
        child.As<Grid>().Children[0].As<SpectrumTool>().IsTabStop = false;
      }
      // The selected button stays visible, focusable and clickable while every other button is
      // hidden.
      this._selectedButton.Opacity = 1.0;
      this._selectedButton.IsHitTestVisible = true;
      this._isMinimized = true;
      this._selectedButton.IsTabStop = true;
    }

    public void MaximizeToolbar(bool isTransient = false)
    {
      base.Padding = new Thickness(0.0, !isTransient ? kTopBottomPadding : 0.0, 0.0, kTopBottomPadding);
      // Margins are reset before buttons are shown, undoing the top-0 offset given to the selected
      // grid while minimized.
      this.UpdateUI();
      foreach (UIElement child in (IEnumerable<UIElement>)this._toolsView.Children)
      {
        child.As<Grid>().Children[0].Opacity = 1.0;
        child.As<Grid>().Children[0].IsHitTestVisible = true;
        child.As<Grid>().Children[0].As<SpectrumTool>().IsTabStop = true;
      }
      this._isMinimized = false;
    }

    public RelativePanel ToolsView
    {
      get
      {
        return this._toolsView;
      }
    }

    /// <summary>
    /// groupIndex is used directly as a panel position, without the shift SetSelectedTool applies.
    /// </summary>
    public void ChangeToolEnabledState(int groupIndex, bool enabledState)
    {
      (this._toolsView.Children[groupIndex].As<Grid>().Children[0] as SpectrumTool).IsEnabled = enabledState;
    }

    public void ToggleImageToolState(bool isChecked)
    {
      // The selected toggle button is set to the opposite state, so the image tool and the
      // selected tool do not both show checked.
      this._importImageTool.IsChecked = new bool?(isChecked);
      if (this._selectedButton == null || !this._selectedButton.UseSystemToggle)
        return;
      this._selectedButton.IsChecked = new bool?(!isChecked);
    }

    private void SwitchGroupToChild(int groupIndex, int childIndex, int toolUIIndex, bool forceSet)
    {
      // The single button for a group is rewritten in place to show the chosen child: name, icon,
      // automation data and tooltip.
      if (groupIndex >= this.Groups.Count)
        return;
      SpectrumTool child = this._toolsView.Children[toolUIIndex].As<Grid>().Children[0] as SpectrumTool;
      ToolBarGroup group = this.Groups[groupIndex];
      // Returns when the child is already selected, unless forceSet asks to refresh it, for
      // example after its icon path changed.
      if (childIndex >= group.Children.Count || group.SelectedChildIndex == childIndex && !forceSet)
        return;
      ToolBarItem child1 = group.Children[childIndex];
      child.Name = child1.Name;
      child.Source = new Uri("ms-appx:///" + group.ItemAtIndex(childIndex).IconPath);
      AutomationProperties.SetAutomationId(child, child1.AutomationId);
      AutomationProperties.SetName(child, child1.ToolbarAutomationNameLabel);
      AutomationProperties.SetLocalizedControlType(child, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_LOCALIZED_CONTROL_LABEL"));
      group.SelectedChildIndex = childIndex;
      // The old tooltip's Opened handler is removed before a new tooltip replaces it, so the
      // discarded tooltip keeps no reference to this bar.
      SpectrumTooltip toolTip = ToolTipService.GetToolTip(child) as SpectrumTooltip;
      if (toolTip != null)
        toolTip.Opened -= new RoutedEventHandler(this.ToolbarTooltipOpened);
      SpectrumTooltip spectrumTooltip = new SpectrumTooltip();
      spectrumTooltip.Text = child1.TooltipLabel;
      spectrumTooltip.Opened += new RoutedEventHandler(this.ToolbarTooltipOpened);
      ToolTipService.SetToolTip((DependencyObject)child, (object)spectrumTooltip);
    }

    private void InitializeViewContents()
    {
      int num = 0;
      foreach (ToolBarGroup group in (IEnumerable<ToolBarGroup>)this.Groups)
      {
        // Groups with no children get no grid, and num counts only grids that are added, so
        // positions stay contiguous.
        if (group.Children.Count != 0)
        {
          // The button shows the group's currently selected child, and Tag holds the group so
          // click handlers can find the item.
          ToolBarItem child = group.Children[group.SelectedChildIndex];
          SpectrumTool spectrumTool1 = new SpectrumTool()
          {
            Source = new Uri("ms-appx:///" + child.IconPath),
            Name = child.Name,
            Tag = (object) group,
            Width = kToolBarButtonSize,
            Height = kToolBarButtonSize,
            Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
            CornerRadius = new CornerRadius(2.0),
            Margin = new Thickness(kMargin, kMargin, kMargin, kMargin),
            VerticalAlignment = VerticalAlignment.Center,
            HorizontalAlignment = HorizontalAlignment.Center,
            IsHoldIconVisible = child.CornerTriangleShown,
            Visibility = Visibility.Visible,
            IsEnabled = group.Enabled,
            UseSystemToggle = (child.Identifier != 6)
          };
          SpectrumTooltip spectrumTooltip = new SpectrumTooltip();
          spectrumTooltip.Text = child.TooltipLabel;
          spectrumTooltip.Opened += new RoutedEventHandler(this.ToolbarTooltipOpened);
          ToolTipService.SetToolTip((DependencyObject)spectrumTool1, (object)spectrumTooltip);
          // Toggle buttons get the emphasis style, and the others get the hit-area style with no
          // checked state.
          if (spectrumTool1.UseSystemToggle)
          {
            spectrumTool1.Style = SpectrumResourceProvider.GetValue("SpectrumToolEmphasisStyle") as Style;
            spectrumTool1.CustomStyleName = "SpectrumToolEmphasisStyle";
          }
          else
          {
            spectrumTool1.Style = SpectrumResourceProvider.GetValue("SpectrumToolHitAreaStyle") as Style;
            spectrumTool1.CustomStyleName = "SpectrumToolHitAreaStyle";
          }
          AutomationProperties.SetName(spectrumTool1, child.ToolbarAutomationNameLabel);
          AutomationProperties.SetAutomationId(spectrumTool1, child.AutomationId);
          AutomationProperties.SetLocalizedControlType(spectrumTool1, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_LOCALIZED_CONTROL_LABEL"));
          // The button is registered under its item's automation id so other code can look it up
          // by that key.
          LearnLessonElementReferencesManager.RegisterElement(child.AutomationId, spectrumTool1);
          Grid grid = new Grid()
          {
            Width = this._toolBarWidth,
            Height = this._toolBarWidth
          };
          grid.Children.Add(spectrumTool1);
          this._toolsView.Children.Add(grid);
          // Grids are stacked by top margin inside the RelativePanel: the third grid added gets a
          // top of 2 × TaskBarWidth.
          grid.Margin = new Thickness(0.0, (double) num * this._toolBarWidth, 0.0, 0.0);
          ++num;
          // Only the grid loop decides which button becomes _importImageTool; if no item has
          // Identifier 14, the field stays null.
          if (child.Identifier == 14)
            this._importImageTool = spectrumTool1;
        }
      }
    }

    private void UpdateUI()
    {
      int num = 0;
      // Every Grid gets top = position × TaskBarWidth, the same layout InitializeViewContents
      // produces.
      foreach (Grid child in Enumerable.OfType<Grid>(this._toolsView.Children))
      {
        child.Margin = new Thickness(0.0, (double) num * this._toolBarWidth, 0.0, 0.0);
        ++num;
      }
    }

    private void ToolbarGroupButtonLongClicked(object sender, SpectrumLongPressEventArgs e)
    {
      ToolBarGroup tag = (sender as SpectrumTool).Tag as ToolBarGroup;
      // The long-press event is raised only when the item shows the corner triangle, but the
      // alternatives popover opens either way.
      if (tag.Children[tag.SelectedChildIndex].CornerTriangleShown)
      {
        EventHandler<ToolBarItem> longPressEvent = this.ToolBarLongPressEvent;
        if (longPressEvent != null)
          longPressEvent(sender, tag.Children[tag.SelectedChildIndex]);
      }
      SpectrumTool spectrumTool = sender as SpectrumTool;
      // The hold icon is shown after any long press, even on a button that started without it.
      spectrumTool.IsHoldIconVisible = true;
      this.PresentAltToolsForGroup(spectrumTool.Tag as ToolBarGroup);
      this.SetSelectedButtonActive();
    }

    private void ToolbarGroupButtonClicked(object sender, RoutedEventArgs e)
    {
      ToolBarGroup tag = (sender as SpectrumTool).Tag as ToolBarGroup;
      EventHandler<ToolBarItem> buttonClickedEvent = this.ToolBarToolClickedEvent;
      if (buttonClickedEvent == null)
        return;
      // The reported item is the group's currently selected child, taken from the button's Tag.
      buttonClickedEvent(sender, tag.Children[tag.SelectedChildIndex]);
    }

    private void PresentAltToolsForGroup(ToolBarGroup group)
    {
      // The panel button is found by its group tag, since skipped groups shift panel indexes.
      SpectrumTool child = Enumerable.OfType<Grid>((IEnumerable) this._toolsView.Children).Select(g => g.Children[0] as SpectrumTool).First(t => t != null && t.Tag == (object) group);
      // A new group view and popover are created on each call, and are released again in
      // AltOptionsPopupClosed.
      this._toolBarGroupView = new ToolBarGroupView(group);
      this._toolBarGroupView.GroupToolSelectedEvent += new EventHandler<ToolBarItem>(this.ToolBarGroupViewAltItemClicked);
      this._altOptionsPopup = new SpectrumPopover() { Content = (object) this._toolBarGroupView };
      // The popover opens to the right of the button, with a 1-unit horizontal offset.
      SpectrumPopoverProperties.SetPlacementMode(this._altOptionsPopup, SpectrumPlacementMode.Right);
      SpectrumPopoverProperties.SetPlacementTarget(this._altOptionsPopup, child);
      this._altOptionsPopup.ApplyTemplate();
      SpectrumPopoverProperties.SetIsOpen(this._altOptionsPopup, true);
      SpectrumPopoverProperties.SetHorizontalOffset(this._altOptionsPopup, 1.0);
      SpectrumPopoverProperties.SetVerticalOffset(this._altOptionsPopup, 0.0);
      // Closed is subscribed after the popover is opened, so AltOptionsPopupClosed runs when it is
      // dismissed.
      this._altOptionsPopup.Closed += new EventHandler<RoutedEventArgs>(this.AltOptionsPopupClosed);
    }

    private void AltOptionsPopupClosed(object sender, RoutedEventArgs e)
    {
      // Removing both handlers and the content drops the links between popover, view and this bar.
      this._toolBarGroupView.GroupToolSelectedEvent -= new EventHandler<ToolBarItem>(this.ToolBarGroupViewAltItemClicked);
      this._altOptionsPopup.Closed -= new EventHandler<RoutedEventArgs>(this.AltOptionsPopupClosed);
      this._altOptionsPopup.Content = (object) null;
      this._altOptionsPopup = null;
    }

    private void ToolbarTooltipOpened(object sender, RoutedEventArgs e)
    {
      ToolbarTooltipOpenedHandler tooltipOpenedEvent = this.ToolbarTooltipOpenedEvent;
      if (tooltipOpenedEvent == null)
        return;
      tooltipOpenedEvent(sender as SpectrumTooltip);
    }

    private void ToolBarGroupViewAltItemClicked(object sender, ToolBarItem tool)
    {
      // A pick from the popover is reported as a normal tool click; the popover is closed after
      // subscribers have run.
      this.ToolBarToolClickedEvent?.Invoke(sender, tool);
      SpectrumPopoverProperties.SetIsOpen(this._altOptionsPopup, false);
    }

    /// <summary>
    /// Matches only each button's currently selected child, and only Grids holding a SpectrumTool
    /// of that exact type. Returns null when no button matches.
    /// </summary>
    public SpectrumTool SpectrumToolWithIdentifier(int id)
    {
      foreach (UIElement child in (IEnumerable<UIElement>)this._toolsView.Children)
      {
        if (child.GetType() == typeof (Grid))
        {
          Grid grid = child as Grid;
          if (grid.Children.Count > 0 && grid.Children[0].GetType() == typeof (SpectrumTool))
          {
            SpectrumTool spectrumTool = grid.Children[0] as SpectrumTool;
            ToolBarGroup tag = (ToolBarGroup) spectrumTool.Tag;
            if (tag.Children[tag.SelectedChildIndex].Identifier == id)
              return spectrumTool;
          }
        }
      }
      return null;
    }

    private void ToolBarUnloaded(object sender, RoutedEventArgs e)
    {
      foreach (UIElement child in (IEnumerable<UIElement>)this._toolsView.Children)
      {
        SpectrumTool spectrumTool = child.As<Grid>().Children[0] as SpectrumTool;
        spectrumTool.ToolClick -= new EventHandler<RoutedEventArgs>(this.ToolbarGroupButtonClicked);
        spectrumTool.LongClick -= new EventHandler<SpectrumLongPressEventArgs>(this.ToolbarGroupButtonLongClicked);
        SpectrumTooltip toolTip = ToolTipService.GetToolTip(spectrumTool) as SpectrumTooltip;
        if (toolTip != null)
          toolTip.Opened -= new RoutedEventHandler(this.ToolbarTooltipOpened);
      }
      // Children are cleared after handlers are detached. A later Loaded event builds them again.
      this._toolsView.Children.Clear();
      if (this._altOptionsPopup == null)
        return;
      // The popover content is released without closing the popover, and its Closed handler stays
      // attached.
      this._altOptionsPopup.Content = (object) null;
      this._altOptionsPopup = null;
    }
  }
}
