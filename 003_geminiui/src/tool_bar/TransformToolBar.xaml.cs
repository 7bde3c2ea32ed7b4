using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Media;
using gemini_ui;
using Microsoft.UI.Xaml.Documents;
using Windows.Foundation;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui.tool_bar
{
    public sealed partial class TransformToolBar : StackPanel
    {
        public event ToolBarLoadedCompleteHandler TransformToolBarLoadedEvent;

        IList<ToolBarItem> _tools;
        SpectrumTool _selectedButton;
        public int SelectedGroupIndex { get; set; }
        /// <summary>
        /// Read from the resource dictionary in the constructor and applied both to the panel and
        /// to each tool's grid.
        /// </summary>
        private double _toolBarWidth;                                           // width of ModalToolBar will be defined in AppLevelResources

        /// <summary>
        /// Vertical step between tool rows. Row n is pushed down by n * 65, e.g. the third tool
        /// starts at 130.
        /// </summary>
        private const double kButtonHeight = 65;       // size of each tool button
        private const double kToolBarButtonSize = 48;   // size of each tool button
        private const double kMargin = 4;               // button margin above and below an icon 
        private const double kFontSize = 10;            // font size of icon label string 
        private const double kTextTopMargin = -6;       // top margin of label string within tool button
        private const double kTextBottomMargin = 8;     // bottom margin of label string within tool button


        public TransformToolBar()
        {
            this.InitializeComponent();

            // When inside a Popup, items like {StaticResource ...} need to be taken on basis of URI
            var sourceUri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            var res = new ResourceDictionary();
            Microsoft.UI.Xaml.Application.LoadComponent(res, sourceUri);
            _toolBarWidth = (double)res["ModalToolBarWidth"];
            _toolsView.Width = _toolBarWidth;

            Loaded += ToolBarLoaded;
            Unloaded += ToolBarUnloaded;
        }

        //
        // Specify array of tools as IEnumerable of ToolBarItems 
        //
        public void SetTools(IList<ToolBarItem> tools)
        {
            uint deviceId = Adobe.SpectrumComponents.Controls.SpectrumDevice.PointerDevice;
            SpectrumPointerDevice device = SpectrumDevice.GetCurrentDevice(deviceId);
            // Idle is turned off on every call, including calls that return early because the
            // tools did not change.
            device.IdleEnabled = false;

                // For example, when toolbar is created on-the-fly for the very first time,
            // the toolbar creation process begins with an empty set of toolbar tools. If this code does
            // not check that we are actually changing the toolbar contents at a certain time, a single
            // flawless toolbar can become an unusable toolbar

            // Test to see if we are actually changing the toolbar contents.
            if (tools != null && _tools != null && tools.Count == _tools.Count)
            {
                bool isSame = true;
                int iCount = tools.Count;

                // See if the tool id's have changed.
                for (int n = 0; n < iCount; n++)
                {
                    int currentToolId = _tools[n].Identifier;
                    int newToolId = tools[n].Identifier;
                    if (currentToolId != newToolId)
                    {
                        isSame = false;
                        break;
                    }
                }

                // No change, so just bail.
                if (isSame)
                {
                    return;
                }
            }

            // Unregister handler from all buttons in view.
            foreach (Microsoft.UI.Xaml.UIElement button in _toolsView.Children)
            {
                var toolButton = (button as Grid).Children[0] as SpectrumTool;
                toolButton.ToolClick -= ToolbarButtonClicked;
                toolButton.GettingFocus -= ToolbarButtonGettingFocus;
                var tooltip = Microsoft.UI.Xaml.Controls.ToolTipService.GetToolTip(toolButton) as SpectrumTooltip;
                if (tooltip != null)
                {
                    // Tooltip handlers are attached while building, not in the loop below, so they
                    // are detached here on their own.
                    tooltip.Opened -= ToolbarTooltipOpened;
                }
            }

            // Passing null removes all handlers but does not clear the buttons; Unloaded clears
            // them right after.
            _tools = tools;

            if (_tools != null)
            {
                InitializeViewContents();

                // Register handler on each button in view.
                foreach (Microsoft.UI.Xaml.UIElement button in _toolsView.Children)
                {
                    var toolButton = (button as Grid).Children[0] as SpectrumTool;
                    toolButton.ToolClick += ToolbarButtonClicked;
                    toolButton.GettingFocus += ToolbarButtonGettingFocus;
                    // Pressing longer than 0.0875 s, or dragging more than 20 px either way,
                    // counts as a long click.
                    toolButton.LongClickDragThreshold = new Point(20, 20);
                    toolButton.LongClickTimeThreshold = 0.0875;
                }
            }
        }

        private void ToolBarLoaded(object sender, RoutedEventArgs e)
        {
            this.Padding = new Thickness(0, 0, 0, 0);

            TransformToolBarLoadedEvent?.Invoke();

            //
            // Makes sure that highlight is on tool button for active tool.
            //
            SetSelectedButtonActive();
        }

        /// <summary>
        /// Throws if no tool has been selected yet: _selectedButton is set only by SetButtonState
        /// with state true.
        /// </summary>
        private void SetSelectedButtonActive()
        {
            // Need to tbis explicitly when UseSystemToggle is true, as it
            // doesn't seem to happen automatically.
            if (_selectedButton.UseSystemToggle)
            {
                _selectedButton.IsChecked = true;
            }
        }

        // Set a given tool as selected, and all others as not selected
        public void SetSelectedTool(int selectedIndex)
        {
            // Set toolbar button to be checked and all others unchecked
            for (var i = 0; i < _toolsView.Children.Count; i++)
            {
                // Any selectedIndex out of range leaves every button unchecked and keeps the
                // previous _selectedButton.
                SetButtonState(i, i == selectedIndex);
            }
        }

        //
        // Change the state of a button at index to state (true = checked, false = unchecked).
        // If state is true, the _selectedButton is updated to the newly selected button, otherwise
        // it is left unchanged.
        //
        public void SetButtonState(int index, bool state)
        {
            var view = _toolsView.Children[index] as Grid;
            if (view == null)
            {
                return;
            }

            var toolButton = view.Children[0] as SpectrumTool;
            // Buttons that are not RadioButtons are skipped, so their state and _selectedButton do
            // not change.
            if (toolButton is RadioButton)
            {
                toolButton.IsChecked = state;
                if (state)
                {
                    _selectedButton = toolButton;
                }
            }
        }

        public RelativePanel ToolsView
        {
            get
            {
                return _toolsView;
            }
        }

        //
        // Makes sure that the given text will fit inside the text block.
        //
        private double FindFontThatFitsTextBlock(Microsoft.UI.Xaml.Controls.TextBlock textBlock)
        {
            // A label with no width limit keeps its font size. Otherwise the size drops in steps
            // of 0.5 until one line of text fits MaxWidth.
            if (textBlock.MaxWidth < double.PositiveInfinity)
            {
                var temp = new TextBlock()
                {
                    Text = textBlock.Text,
                    FontSize = textBlock.FontSize,
                    FontFamily = textBlock.FontFamily,
                };
                // A temporary block with unlimited space measures the text as one line, so the
                // wrapping of the real block does not hide how wide the text is.
                temp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                var size = temp.DesiredSize.Width;
                // The loop has no lower limit on font size.
                while (size > textBlock.MaxWidth)
                {
                    temp.FontSize -= 0.5;
                    temp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    size = temp.DesiredSize.Width;
                }

                return temp.FontSize;
            }
            else
            {
                return textBlock.FontSize;
            }
        }

        private void InitializeViewContents()
        {
            _toolsView.Children.Clear();

            // This counts tools, not pixels. It times kButtonHeight gives each tool's top margin
            // in the RelativePanel.
            int rowHeight = 0;
            foreach (var child in _tools)
            {
                var icon = new SpectrumTool()
                {
                    Source = new Uri("ms-appx:///" + child.IconPath),
                    Name = child.Name,
                    Tag = child,        // Records the toolbar item in the tool button
                    Width = kToolBarButtonSize,
                    Height = kToolBarButtonSize,
                    Padding = new Thickness(0, 0, 0, 0),
                    CornerRadius = new CornerRadius(2),
                    Margin = new Thickness(kMargin, kMargin, kMargin, kMargin),
                    VerticalAlignment = VerticalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    IsHoldIconVisible = child.CornerTriangleShown,
                    Visibility = Visibility.Visible,
                    IsEnabled = true,
                    UseSystemToggle = true
                };

                var tooltip = new SpectrumTooltip();
                tooltip.Text = child.TooltipLabel;
                tooltip.Opened += ToolbarTooltipOpened;

                Microsoft.UI.Xaml.Controls.ToolTipService.SetToolTip(icon, tooltip);

                // UseSystemToggle is always true just above, so the emphasis style is the one
                // used.
                if (icon.UseSystemToggle)
                {
                    icon.Style = Adobe.SpectrumComponents.Utils.SpectrumResourceProvider.GetValue(@"SpectrumToolEmphasisStyle") as Microsoft.UI.Xaml.Style;
                    icon.CustomStyleName = @"SpectrumToolEmphasisStyle";
                }
                else
                {
                    icon.Style = Adobe.SpectrumComponents.Utils.SpectrumResourceProvider.GetValue(@"SpectrumToolHitAreaStyle") as Microsoft.UI.Xaml.Style;
                    icon.CustomStyleName = @"SpectrumToolHitAreaStyle";
                }

                var automationId = child.AutomationId;

                Microsoft.UI.Xaml.Automation.AutomationProperties.SetName(icon, child.ToolbarAutomationNameLabel);
                Microsoft.UI.Xaml.Automation.AutomationProperties.SetAutomationId(icon, automationId);
                Microsoft.UI.Xaml.Automation.AutomationProperties.SetLocalizedControlType(icon, LocalizationUtils.GetLocalizedString("GEMUI_TOOLBAR_LOCALIZED_CONTROL_LABEL"));

                // The button is registered under its AutomationId, so AutomationIds should be
                // unique across tools.
                LearnLessonElementReferencesManager.RegisterElement(automationId, icon);

                var gridElement = new Grid()
                {
                    Width = _toolBarWidth
                };

                var iconRow = new RowDefinition();
                gridElement.RowDefinitions.Add(iconRow);
                iconRow.MaxHeight = kButtonHeight;
                Grid.SetRow(icon, 0);
                gridElement.Children.Add(icon);

                if (child.ToolbarLabel != "")
                {
                    var labelRow = new RowDefinition();
                    gridElement.RowDefinitions.Add(labelRow);
                    labelRow.MaxHeight = kToolBarButtonSize;

                    var textBlock = new Microsoft.UI.Xaml.Controls.TextBlock()
                    {
                        Text = child.ToolbarLabel,
                        FontSize = kFontSize,
                        MaxWidth = kToolBarButtonSize,
                        Margin = new Thickness(0, kTextTopMargin, 0, kTextBottomMargin),
                        HorizontalAlignment = HorizontalAlignment.Center,
                        HorizontalTextAlignment = Microsoft.UI.Xaml.TextAlignment.Center,
                        TextWrapping = TextWrapping.WrapWholeWords
                    };
                    // Must run after Text, FontSize and MaxWidth are set, since the fit is worked
                    // out from those values.
                    textBlock.FontSize = FindFontThatFitsTextBlock(textBlock);

                    Grid.SetRow(textBlock, 1);
                    gridElement.Children.Add(textBlock);
                }

                _toolsView.Children.Add(gridElement);

                gridElement.Margin = new Thickness(0, rowHeight * kButtonHeight, 0, 0);
                rowHeight++;
            }
        }

        /// <summary>
        /// Event implementation on RelativePanel. Results can be read from the RelativePanel directly.
        /// </summary>
        public event EventHandler<ToolBarItem> ToolBarToolClickedEvent;
        public event EventHandler<ToolBarItem> ToolBarToolGettingFocusEvent;
        public event ToolbarTooltipOpenedHandler ToolbarTooltipOpenedEvent;

        private void ToolbarButtonClicked(object sender, RoutedEventArgs e)
        {
            var toolBarItem = (sender as SpectrumTool).Tag as ToolBarItem;
            ToolBarToolClickedEvent?.Invoke(sender, toolBarItem);
        }
        private void ToolbarButtonGettingFocus(object sender, RoutedEventArgs e)
        {
            var toolBarItem = (sender as SpectrumTool).Tag as ToolBarItem;
            ToolBarToolGettingFocusEvent?.Invoke(sender, toolBarItem);
        }

        private void ToolbarTooltipOpened(object sender, RoutedEventArgs e)
        {
            ToolbarTooltipOpenedEvent?.Invoke(sender as SpectrumTooltip);
        }

        private void ToolBarUnloaded(object sender, RoutedEventArgs e)
        {
            // Clearing the tools also clears all of the registered event handlers.
            SetTools(null);
            _toolsView.Children.Clear();
        }
    }
}
