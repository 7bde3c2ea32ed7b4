/*
 * Builds a vertical toolbar from a list of ToolBarItem, turning each item into a Grid that holds a
 * SpectrumTool button with a tooltip, automation properties and an optional label shrunk to fit,
 * stacked inside _toolsView by top margins. The constructor reads the bar width from an app
 * resource dictionary and builds the rows at once, so SetSelectedTool can index them before the
 * bar loads. Loaded wires click, focus and long-press settings, rebuilds rows that Unloaded
 * cleared, restores the selection and raises LiquifyToolBarLoadedEvent. Clicks, focus changes and
 * tooltip openings are forwarded to subscribers with the item taken from the button's Tag.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using Windows.Foundation;

namespace gemini_ui.tool_bar
{
    public sealed partial class LiquifyToolBar : StackPanel
    {
        public event ToolBarLoadedCompleteHandler LiquifyToolBarLoadedEvent;

        private IList<ToolBarItem> _tools;
        /// <summary>
        /// The selected button, null until SetSelectedTool runs; Loaded reads it directly through
        /// SetSelectedButtonActive, so a tool should be selected before the bar is loaded.
        /// </summary>
        private SpectrumTool _selectedButton;
        /// <summary>
        /// Read from the "ModalToolBarWidth" resource; used for both the panel and every row Grid.
        /// </summary>
        private double _toolBarWidth;
        /// <summary>
        /// Max height of a regular tool row and the vertical step between rows in
        /// InitializeViewContents.
        /// </summary>
        private const double kButtonHeight = 65;
        /// <summary>
        /// Used as the bar's bottom padding and as part of each row's top offset from the third row
        /// on.
        /// </summary>
        private const double kTopBottomPadding = 8;
        private const double kToolBarButtonSize = 48; // spaceGrid144
        private const double kMargin = 4;

        // typography sizzle support
        private const double kFontSize = 10;
        /// <summary>
        /// A negative top margin pulls the label up under its button.
        /// </summary>
        private const double kTextTopMargin = -6;
        private const double kTextBottomMargin = 8;

        public int SelectedToolIndex { get; set; } = 0;
        public IList<ToolBarItem> Tools { get { return _tools; } }

        /// <summary>
        /// Returns a font size at which the text fits MaxWidth on one line, or the block's own size
        /// when no MaxWidth is set. For example, a 10pt label measuring wider than 46 is retried at
        /// 9.5, 9, and so on until it fits.
        /// </summary>
        private double FindFontThatFitsTextBlock(TextBlock textBlock)
        {
            if (textBlock.MaxWidth < double.PositiveInfinity)
            {
                // A clone is measured so the real block's properties and layout are left untouched
                // while sizes are tried.
                var textBlockClone = new TextBlock()
                {
                    Text = textBlock.Text,
                    FontSize = textBlock.FontSize,
                    FontFamily = textBlock.FontFamily,
                };
                // Infinite available size means no wrapping, so DesiredSize.Width is the
                // single-line width of the text.
                textBlockClone.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                var actualWidth = textBlockClone.DesiredSize.Width;

                while (actualWidth > textBlock.MaxWidth)
                {
                    textBlockClone.FontSize -= 0.5;
                    textBlockClone.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

                    actualWidth = textBlockClone.DesiredSize.Width;
                }

                return textBlockClone.FontSize;
            }

            return textBlock.FontSize;
        }

        public event EventHandler<ToolBarItem> ToolBarToolClickedEvent;
        public event EventHandler<ToolBarItem> ToolBarToolGettingFocusEvent;
        public event ToolbarTooltipOpenedHandler ToolbarTooltipOpenedEvent;

        /// <summary>
        /// The list is kept by reference and exposed through Tools, so rows follow its order, and
        /// SetSelectedTool indexes match it.
        /// </summary>
        public LiquifyToolBar(List<ToolBarItem> tools)
        {
            this.InitializeComponent();

            _tools = tools;
            ResourceDictionary res = new ResourceDictionary();
            var bundleUri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml");
            Application.LoadComponent(res, bundleUri);
            _toolBarWidth = (double)res["ModalToolBarWidth"];
            _toolsView.Width = _toolBarWidth;
            InitializeViewContents();

            // Handlers are paired: Loaded attaches button events and Unloaded detaches them and
            // clears the rows.
            Loaded += ToolBarLoaded;
            Unloaded += ToolBarUnloaded;
        }

        private void ToolBarLoaded(object sender, RoutedEventArgs e)
        {
            Padding = new Thickness(0, 0, 0, kTopBottomPadding);

            // An empty panel here means Unloaded cleared it. After rebuilding, the old selection's
            // index is found from its Tag in Tools, and _selectedButton is cleared first so
            // SetSelectedTool leaves the discarded button alone and selects the new one.
            if (_toolsView.Children.Count == 0)
            {
                InitializeViewContents();
                if (_selectedButton != null)
                {
                    var index = Tools.IndexOf(_selectedButton.Tag as ToolBarItem);
                    _selectedButton = null;
                    SetSelectedTool(index);
                }
            }

            // Each child is assumed to be a Grid whose first child is the SpectrumTool, as
            // InitializeViewContents builds it.
            foreach (UIElement child in _toolsView.Children)
            {
                var button = ((child as Grid).Children[0] as SpectrumTool);
                button.ToolClick += ToolbarButtonClicked;
                button.GettingFocus += ToolbarButtonGettingFocus; // keyboard support
                button.LongClickDragThreshold = new Point(20, 20);
                button.LongClickTimeThreshold = 0.0875; // set this to the same time as the long-hold animation
            }

            // Raised before the selection is shown as checked.
            LiquifyToolBarLoadedEvent?.Invoke();

            SetSelectedButtonActive();
        }

        /// <summary>
        /// Only buttons that use the system toggle are marked checked; the Identifier 0 item,
        /// styled as a hit area, never is.
        /// </summary>
        private void SetSelectedButtonActive()
        {
            if (_selectedButton.UseSystemToggle)
            {
                _selectedButton.IsChecked = true;
            }
        }

        /// <summary>
        /// Index refers to _toolsView.Children, which follow Tools order; an out-of-range index
        /// throws. Selecting the current button again does nothing.
        /// </summary>
        public void SetSelectedTool(int index)
        {
            var child = ((_toolsView.Children[index] as Grid).Children[0] as SpectrumTool);
            if (_selectedButton != child)
            {
                if (_selectedButton != null)
                {
                    _selectedButton.IsChecked = false;
                }

                _selectedButton = child;

                SetSelectedButtonActive();
            }
        }

        public RelativePanel ToolsView { get { return _toolsView; } }

        /// <summary>
        /// The first item gets a smaller 24-high button in a 32.5-high row; the others get 48 and
        /// 65. The rows are positioned by top margins rather than by panel relations.
        /// </summary>
        private void InitializeViewContents()
        {
            int count = 0;
            foreach (var item in Tools)
            {
                var tool = new SpectrumTool()
                {
                    Source = new Uri("ms-appx:///" + item.IconPath), 
                    Name = item.Name,
                    Tag = item,
                    Width = kToolBarButtonSize,
                    Height = ((count == 0) ? 24 : kToolBarButtonSize),
                    Padding = new Thickness(0, 0, 0, 0),
                    CornerRadius = new CornerRadius(2),
                    Margin = new Thickness(kMargin, kMargin, kMargin, kMargin),
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    IsHoldIconVisible = false,
                    Visibility = Visibility.Visible,
                    IsEnabled = true,
                    // UseSystemToggle determines whether highlight or selectedtabfill are used to tag the button.
                    UseSystemToggle = item.Identifier == 0 ? false : true
                };
          
                // Tooltip Opened is unsubscribed again in ToolBarUnloaded.
                var tooltip = new SpectrumTooltip();
                tooltip.Text = item.TooltipLabel;
                tooltip.Opened += ToolbarTooltipOpened;
                ToolTipService.SetToolTip(tool, tooltip);
              
                // The emphasis style goes with system toggling and the hit-area style goes with
                // the Identifier 0 item.
                if (tool.UseSystemToggle)
                {
                    tool.Style = SpectrumResourceProvider.GetValue("SpectrumToolEmphasisStyle") as Style;
                    tool.CustomStyleName = "SpectrumToolEmphasisStyle";
                }
                else
                {
                    tool.Style = SpectrumResourceProvider.GetValue("SpectrumToolHitAreaStyle") as Style;
                    tool.CustomStyleName = "SpectrumToolHitAreaStyle";
                }

                AutomationProperties.SetName(tool, item.ToolbarAutomationNameLabel);
                AutomationProperties.SetAutomationId(tool, item.AutomationId);
                AutomationProperties.SetLocalizedControlType(tool, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_LOCALIZED_CONTROL_LABEL"));

                LearnLessonElementReferencesManager.RegisterElement(item.AutomationId, tool);

                var grid = new Grid()
                {
                    Width = _toolBarWidth,
                };

                var toolRow = new RowDefinition();
                grid.RowDefinitions.Add(toolRow);
                // Matches the button heights above: 32.5 for the first row, kButtonHeight for the
                // rest.
                toolRow.MaxHeight = ((count == 0) ? 32.5 : kButtonHeight);

                // thumbnail row
                Grid.SetRow(tool, 0);
                grid.Children.Add(tool);

                // label row
                if (item.ToolbarLabel != "")
                {
                    // Items with an empty label get a single row and no TextBlock.
                    var labelRow = new RowDefinition();
                    grid.RowDefinitions.Add(labelRow);
                    labelRow.MaxHeight = kToolBarButtonSize;

                    // create widget
                    var textBlock = new TextBlock
                    {
                        Text = item.ToolbarLabel,
                        FontSize = kFontSize,
                        MaxWidth = 46,
                        Margin = new Thickness(0, kTextTopMargin, 0, kTextBottomMargin),
                        HorizontalAlignment = HorizontalAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        TextWrapping = TextWrapping.WrapWholeWords,
                    };

                    // Shrinks the font instead of relying on wrapping so a long label stays on one
                    // line within 46.
                    textBlock.FontSize = FindFontThatFitsTextBlock(textBlock);

                    Grid.SetRow(textBlock, 1);
                    grid.Children.Add(textBlock);
                }

                _toolsView.Children.Add(grid);

                double margin = 0;
                // The offsets give the first row 32.5 plus 8 padding, then a step of 65: row 1 at
                // 40.5, row 2 at 2*65 - 32.5 + 8 = 105.5, and row 3 at 170.5.
                switch (count)
                {
                    case 0:
                        margin = 0;
                        break;
                    case 1:
                        margin = 40.5;
                        break;
                    default:
                        margin = count * kButtonHeight - 32.5 + kTopBottomPadding;
                        break;
                }
                grid.Margin = new Thickness(0, margin, 0, 0);

                ++count;
            }
        }

        private void ToolbarButtonClicked(object sender, RoutedEventArgs e)
        {
            // Subscribers get the clicked button as sender and its ToolBarItem from the Tag.
            var item = (sender as SpectrumTool).Tag as ToolBarItem;
            ToolBarToolClickedEvent?.Invoke(sender, item);
        }

        private void ToolbarButtonGettingFocus(object sender, RoutedEventArgs e)
        {
            var item = (sender as SpectrumTool).Tag as ToolBarItem;
            ToolBarToolGettingFocusEvent?.Invoke(sender, item);
        }

        private void ToolbarTooltipOpened(object sender, RoutedEventArgs e)
        {
            ToolbarTooltipOpenedEvent?.Invoke(sender as SpectrumTooltip);
        }

        /// <summary>
        /// Does a linear scan for the first button whose item Identifier equals id and returns null
        /// when none matches; children that are not exactly a Grid with a SpectrumTool first are
        /// skipped.
        /// </summary>
        public SpectrumTool SpectrumToolWithIdentifier(int id)
        {
            foreach (var child in _toolsView.Children)
            {
                if (child.GetType() == typeof(Grid))
                {
                    var grid = child as Grid;

                    if (grid.Children.Count > 0)
                    {
                        var gridChild = grid.Children[0];
                        if (gridChild.GetType() == typeof(SpectrumTool))
                        {
                            var tool = gridChild as SpectrumTool;
                            if ((tool.Tag as ToolBarItem).Identifier == id)
                            {
                                return tool;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Clears the rows after detaching their handlers; Tools and _selectedButton are kept so
        /// the next Loaded can rebuild them and restore the selection.
        /// </summary>
        private void ToolBarUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (UIElement child in _toolsView.Children)
            {
                var button = (child as Grid).Children[0] as SpectrumTool;
                button.ToolClick -= ToolbarButtonClicked;
                button.GettingFocus -= ToolbarButtonGettingFocus;
                var tooltip = ToolTipService.GetToolTip(button) as SpectrumTooltip;
                if (tooltip != null)
                {
                    tooltip.Opened -= ToolbarTooltipOpened;
                }
            }
            _toolsView.Children.Clear();
        }
    }
}
