/*
 * Builds the grid-settings panel: a switch, a graph/perspective type dropdown, opacity and spacing
 * controls, a vanishing-point dropdown, snap and edit options, and a list of colour cells. State
 * flows in from an IPrecisionPanelDataSource, held by weak reference and set through
 * SetDataSource. RefreshUI pulls that state into the controls and picks a square or perspective
 * layout. User input flows out only as the public events, so listeners update the data source and
 * the panel reads it back on the next refresh. Handlers are attached in Loaded and RefreshUI and
 * detached in Unloaded, and _pointerId tracks which pointer is dragging a slider so value events
 * can report it.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.ObjectModel;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class GuidesView : UserControl
    {
        /// <summary>
        /// Edge length given for every item icon in both dropdowns.
        /// </summary>
        public const double kDropdownImageSize = 18;

        public event BoolValueChanged GridsSwitchToggledEvent;
        public event GridTypeSelected GridTypeSelectedEvent;
        public event DoubleValueChanged OpacityValueChangedEvent;
        public event DoubleValueChanged DensityValueChangedEvent;
        public event GridEditModeSelected GridEditModeSelectedEvent;
        public event GridVanishingPointOptionSelected GridVanishingPointOptionSelectedEvent;
        public event BoolValueChanged SnapToLinesToggledEvent;
        public event GridColorCellTapped GridColorCellTappedEvent;
        public event BoolValueChanged NumericKeypadOpenEvent;

        /// <summary>
        /// Weak, so the panel does not keep its data source alive. It is dereferenced without a
        /// null check, so SetDataSource must run before the control starts loading or RefreshUI is
        /// called.
        /// </summary>
        private WeakReference<IPrecisionPanelDataSource> _precisionPanelDataSource;
        /// <summary>
        /// Holds the slider pointer registrations so Unloaded can drop them all with one
        /// RemoveAllEvents call.
        /// </summary>
        private PointerEventContainer _eventContainer = new PointerEventContainer();
        /// <summary>
        /// Backing collection of ColorWell cells, rebuilt by LoadColorWellCells. A cell's position
        /// here is the index reported by GridColorCellTappedEvent.
        /// </summary>
        private ObservableCollection<object> ColorCellList;

        /// <summary>
        /// Id of the pointer dragging a slider; 0 means no pointer is tracked.
        /// </summary>
        private uint _pointerId = 0;

        public GuidesView()
        {
            this.InitializeComponent();

            ColorCellList = new ObservableCollection<object>();

            // Items are added here, once per instance, because their order fixes the dropdown
            // indices that are cast to and from the data source's enums.
            AddGridDropdownItems();
            AddVPDropdownItems();
            AddAccessibilityLabels();

            _gridsHeader.Text = LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRIDS_HEADER");

            // Loading syncs the switch before first layout; Loaded attaches handlers and runs the
            // full refresh.
            Loading += GuidesViewLoading;
            Loaded += GuidesViewLoaded;
            Unloaded += GuidesViewUnloaded;
        }

        private void GuidesViewLoading(FrameworkElement sender, object args)
        {
            // If the data source has already been collected, the switch keeps its current state.
            if (_precisionPanelDataSource.TryGetTarget(out var dataSource))
            {
                _gridsSwitch.IsOn = dataSource.GetGridEnable();
            }
        }

        void GuidesViewLoaded(object sender, RoutedEventArgs e)
        {
            // These subscriptions mirror the removals in GuidesViewUnloaded, so repeated
            // load/unload cycles never stack duplicate handlers. The density slider and
            // vanishing-point dropdown handlers are attached in RefreshUI instead.
            _gridDropdown.GeminiDropdownSelectedIndexChangedEvent += this.GridTypeSelected;
            _gridOpacityButton.Click += OnOpacityButtonClicked;
            _gridSpacingButton.Click += OnSpacingButtonClicked;
            _snapToDrawingCheckbox.Unchecked += SnapToDrawingUnChecked;
            _snapToDrawingCheckbox.Checked += SnapToDrawingChecked;
            _editButtonPanel.Tapped += SetGridEditMode;
            _editButton.Click += SetGridEditMode;
            _gridOpacitySlider.ValueChanged += OpacityValueChanged;
            _gridOpacitySlider.PointerPressed += OnOpacitySliderPointerPressed;
            _gridsSwitch.Toggled += GridsSwitchToggled;

            // Both sliders share one press/release pair that tracks a single pointer. Cancel is
            // treated like release so a lost pointer does not stay tracked.
            _eventContainer.AddEvent(_gridDensitySlider, PointerPressedEvent, new PointerEventHandler(ThumbPointerPressed), true);
            _eventContainer.AddEvent(_gridDensitySlider, PointerReleasedEvent, new PointerEventHandler(ThumbPointerReleased), true);
            _eventContainer.AddEvent(_gridDensitySlider, PointerCanceledEvent, new PointerEventHandler(ThumbPointerReleased), true);

            _eventContainer.AddEvent(_gridOpacitySlider, PointerPressedEvent, new PointerEventHandler(ThumbPointerPressed), true);
            _eventContainer.AddEvent(_gridOpacitySlider, PointerReleasedEvent, new PointerEventHandler(ThumbPointerReleased), true);
            _eventContainer.AddEvent(_gridOpacitySlider, PointerCanceledEvent, new PointerEventHandler(ThumbPointerReleased), true);

            // Runs after the subscriptions above, so the Toggled and opacity handlers are live
            // while RefreshUI sets values.
            RefreshUI();
        }

        void ThumbPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Only the first pointer is recorded; a second finger pressing while one is tracked
            // does not take over.
            if (_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }
        }

        void ThumbPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // A release from any other pointer leaves tracking unchanged. For example, pointer 5
            // drags while pointer 7 taps: 7's release keeps _pointerId at 5.
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
        }

        /// <summary>
        /// Lets the host tell which pointer currently owns a slider drag, or 0 if none.
        /// </summary>
        public uint GetPointerId()
        {
            return _pointerId;
        }

        void GuidesViewUnloaded(object sender, RoutedEventArgs e)
        {
            _gridDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.GridTypeSelected;
            // Removed here as well, since RefreshUI leaves these two handlers attached when it
            // finishes.
            _gridDensitySlider.ValueChanged -= DensityValueChanged;
            _vanishingPointsDropdown.GeminiDropdownSelectedIndexChangedEvent -= VanishingPointOptionChanged;
            _gridOpacityButton.Click -= OnOpacityButtonClicked;
            _gridSpacingButton.Click -= OnSpacingButtonClicked;
            _snapToDrawingCheckbox.Unchecked -= SnapToDrawingUnChecked;
            _snapToDrawingCheckbox.Checked -= SnapToDrawingChecked;
            _editButtonPanel.Tapped -= SetGridEditMode;
            _editButton.Click -= SetGridEditMode;
            _gridOpacitySlider.ValueChanged -= OpacityValueChanged;
            _gridOpacitySlider.PointerPressed -= OnOpacitySliderPointerPressed;
            _gridsSwitch.Toggled -= GridsSwitchToggled;
            _eventContainer.RemoveAllEvents();
            // Empties the colour cells; LoadColorWellCells refills them on the next refresh.
            ColorCellList.Clear();
        }

        public void SetDataSource(IPrecisionPanelDataSource precisionPanelDataSource)
        {
            _precisionPanelDataSource = new WeakReference<IPrecisionPanelDataSource>(precisionPanelDataSource);
        }

        public RelativePanel GetSpacingPanel()
        {
            return _gridSpacingPanel;
        }

        public RelativePanel GetGridSpacingParent()
        {
            return _gridSpacingPanelParent;
        }

        public RelativePanel GetOpacityPanel()
        {
            return _gridOpacityPanel;
        }

        public RelativePanel GetGridOpacityParent()
        {
            return _gridOpacityPanelParent;
        }

        /// <summary>
        /// Sets both the slider and its text field. The field is also rewritten by
        /// OpacityValueChanged whenever the slider value actually changes.
        /// </summary>
        public void SetGridOpacity(int value)
        {
            _gridOpacitySlider.Value = value;
            _gridOpacityField.Text = value.ToString();
        }

        public void SetGridSpacing(int value)
        {
            // Spacing is shown as text only, e.g. 20 becomes "20 px".
            _gridSpacingField.Text = value.ToString() + " px";
        }

        /// <summary>
        /// Closes any open popup menu of either dropdown.
        /// </summary>
        public void DismissDropdowns()
        {
            _gridDropdown.DismissDropdownMenuPopup();
            _vanishingPointsDropdown.DismissDropdownMenuPopup();
        }

        public void RefreshUI()
        {
            if (_precisionPanelDataSource.TryGetTarget(out var dataSource))
            {
                // The two handlers are detached while values are written from the data source, so
                // those writes are not raised back out as user changes. The opacity slider and
                // switch handlers stay attached, so changed values there still raise their events.
                _gridDensitySlider.ValueChanged -= DensityValueChanged;
                _vanishingPointsDropdown.GeminiDropdownSelectedIndexChangedEvent -= VanishingPointOptionChanged;

                _gridDropdown.DropdownSelectedIndex = (int)dataSource.GetGridType();
                SetGridOpacity((int)dataSource.GetGridOpacity());
                _gridsSwitch.IsOn = dataSource.GetGridEnable();
                // Always raises GridsSwitchToggledEvent with the switch state just read, even when
                // it did not change.
                UpdateGridView();

                _gridsUI.Visibility = dataSource.GetGridEnable() ? Visibility.Visible : Visibility.Collapsed;

                if (dataSource.GetGridType() == GridType.Square)
                {
                    SetGridSpacing((int)dataSource.GetGridSpacing());
                }
                else
                {
                    // Range is set before Value so the new value is not clamped by the old range.
                    // With an old range of 10–50 and a new range of 10–100, setting 80 first would
                    // clamp it to 50.
                    _gridDensitySlider.Minimum = dataSource.GetMinSpacing();
                    _gridDensitySlider.Maximum = dataSource.GetMaxSpacing();
                    _gridDensitySlider.Value = (int)dataSource.GetGridSpacing();
                    _vanishingPointsDropdown.DropdownSelectedIndex = (int)dataSource.GetGridVanishingPointOption();
                    _snapToDrawingCheckbox.IsChecked = dataSource.GetSnapToLines();
                }

                UpdateGridsSwitchPadding();

                // Without the perspective feature the type chooser is hidden, leaving the graph
                // layout.
                if (!FeatureAvailabilityBridge.PerspectiveGrid())
                {
                    _gridTypeView.Visibility = Visibility.Collapsed;
                }

                if (!FeatureAvailabilityBridge.ColoredGrids())
                {
                    _colorStack.Visibility = Visibility.Collapsed;
                    // With the colour row collapsed, spacing and opacity margins are adjusted to
                    // fill the space.
                    _spacingStack.Margin = new Thickness(16, 10, 0, 0);
                    _opacityStack.Padding = new Thickness(0, 0, 0, 28);
                }

                // The index was just set from (int)GetGridType(), and item 0 is the graph entry,
                // so index 0 selects the square layout.
                ConfigureUIForGridType(_gridDropdown.DropdownSelectedIndex == 0);

                _gridDensitySlider.ValueChanged += DensityValueChanged;
                _vanishingPointsDropdown.GeminiDropdownSelectedIndexChangedEvent += VanishingPointOptionChanged;
            }
        }

        private void AddGridDropdownItems()
        {
            // Added first, so the graph item has index 0. ItemAt(0) below depends on this order.
            _gridDropdown.AddItemWithImage(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_TYPE_GRAPH"),
                                           "S_Grids_22_N",
                                           "ms-appx:///gemini_ui/Assets/precisionPanel/",
                                           kDropdownImageSize);

            AutomationProperties.SetName(_gridDropdown, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_TYPE_DROPDOWN_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridDropdown.ItemAt(0), LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRAPH_AUTOMATION_NAME_LABEL"));

            // Second item, index 1, the perspective grid.
            _gridDropdown.AddItemWithImage(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_TYPE_PERSPECTIVE"),
                                           "S_Perspective_22_N",
                                           "ms-appx:///gemini_ui/Assets/precisionPanel/",
                                           kDropdownImageSize);
            AutomationProperties.SetName(_gridDropdown.ItemAt(1), LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_AUTOMATION_NAME_LABEL"));
        }

        private void AddVPDropdownItems()
        {
            // Items at indices 0, 1 and 2 are one-, two- and three-point perspective. These
            // indices are exchanged with the data source's vanishing-point option by cast.
            _vanishingPointsDropdown.AddItemWithImage(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_ONE_POINT"),
                                                      "S_PerspectiveGuide1P_22_N",
                                                      "ms-appx:///gemini_ui/Assets/precisionPanel/",
                                                      kDropdownImageSize);
            AutomationProperties.SetName(_vanishingPointsDropdown.ItemAt(0), LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_ONE_POINT_AUTOMATION_NAME_LABEL"));

            _vanishingPointsDropdown.AddItemWithImage(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_TWO_POINT"),
                                                      "S_PerspectiveGuide2P_22_N",
                                                      "ms-appx:///gemini_ui/Assets/precisionPanel/",
                                                      kDropdownImageSize);
            AutomationProperties.SetName(_vanishingPointsDropdown.ItemAt(1), LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_TWO_POINT_AUTOMATION_NAME_LABEL"));

            _vanishingPointsDropdown.AddItemWithImage(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_PERSPECTIVE_THREE_POINT"),
                                                      "S_PerspectiveGuide3P_22_N",
                                                      "ms-appx:///gemini_ui/Assets/precisionPanel/",
                                                      kDropdownImageSize);
            AutomationProperties.SetName(_vanishingPointsDropdown.ItemAt(2), LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_THREE_POINT_AUTOMATION_NAME_LABEL"));
        }

        /// <summary>
        /// Screen-reader names for the controls not named while the dropdowns are filled.
        /// </summary>
        private void AddAccessibilityLabels()
        {
            AutomationProperties.SetName(_gridOpacitySlider, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_OPACITY_SLIDER_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridOpacityField, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_OPACITY_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_vanishingPointsDropdown, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_VANISHING_POINTS_DROPDOWN_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridOpacity, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_OPACITY_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridDensitySlider, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_DENSITY_SLIDER_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridSpacingField, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_SPACING_CONTROL_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_snapToDrawingCheckbox, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_DRAWING_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridsSwitch, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_snapToAxis, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_SNAP_TO_GRID_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_editButton, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_EDIT_VANISHING_POINTS_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_vanishingPointsLabel, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_VANISHING_POINTS_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_gridType, LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_TYPE_AUTOMATION_NAME_LABEL"));
        }

        /// <summary>
        /// Square mode shows the spacing label and field. Perspective mode shows density, vanishing
        /// points, edit and snap instead.
        /// </summary>
        private void ConfigureUIForGridType(bool isSquareGrid)
        {
            _densityStack.Visibility = isSquareGrid ? Visibility.Collapsed : Visibility.Visible;
            _spacingLabelStack.Visibility = isSquareGrid ? Visibility.Visible : Visibility.Collapsed;
            _spacingStack.Visibility = isSquareGrid ? Visibility.Visible : Visibility.Collapsed;
            _vanishingPointsPanel.Visibility = isSquareGrid ? Visibility.Collapsed : Visibility.Visible;
            _editPanel.Visibility = isSquareGrid ? Visibility.Collapsed : Visibility.Visible;
            _snapToAxisPanel.Visibility = isSquareGrid ? Visibility.Collapsed : Visibility.Visible;

            if (FeatureAvailabilityBridge.ColoredGrids())
            {
                // In square mode the colour row spans one grid column, in perspective mode two.
                // The tab order changes to match the visible controls.
                if (isSquareGrid)
                {
                    _colorLabelStack.SetValue(Grid.ColumnSpanProperty, 1);
                    _colorStack.SetValue(Grid.ColumnSpanProperty, 1);
                    SetGraphGridTabOrder();
                }
                else
                {
                    _colorLabelStack.SetValue(Grid.ColumnSpanProperty, 2);
                    _colorStack.SetValue(Grid.ColumnSpanProperty, 2);
                    SetPerspectiveGridTabOrder();
                }

                // The cells are rebuilt for every layout change, since cell size depends on grid
                // type.
                LoadColorWellCells();
            }
        }

        /// <summary>
        /// Keyboard order for graph mode; perspective-only controls get no index here.
        /// </summary>
        private void SetGraphGridTabOrder()
        {
            _gridsSwitch.TabIndex = 1;
            _gridDropdown.TabIndex = 2;
            _gridOpacityButton.TabIndex = 3;
            _gridOpacitySlider.TabIndex = 4;
            _colorCellList.TabIndex = 5;
            _gridSpacingButton.TabIndex = 6;
        }

        /// <summary>
        /// Keyboard order for perspective mode; the spacing button gets no index here.
        /// </summary>
        private void SetPerspectiveGridTabOrder()
        {
            _gridsSwitch.TabIndex = 1;
            _gridDropdown.TabIndex = 2;
            _vanishingPointsDropdown.TabIndex = 3;
            _editButton.TabIndex = 4;
            _snapToDrawingCheckbox.TabIndex = 5;
            _gridDensitySlider.TabIndex = 6;
            _gridOpacityButton.TabIndex = 7;
            _gridOpacitySlider.TabIndex = 8;
            _colorCellList.TabIndex = 9;
        }

        private void UpdateGridsSwitchPadding()
        {
            // With grids off the settings body is collapsed, so bottom padding keeps space below
            // the switch.
            if (_gridsSwitch.IsOn)
            {
                _gridsSwitchPanel.Padding = new Thickness(0, 0, 0, 0);
            }
            else
            {
                _gridsSwitchPanel.Padding = new Thickness(0, 0, 0, 28);
            }
        }

        private void LoadColorWellCells()
        {
            // One local shared by every Loaded lambda created in this call, so only the first cell
            // to load runs the tooltip pass.
            bool isColorCellListLoaded;

            // If the data source is gone, the existing cells stay as they are.
            if (_precisionPanelDataSource.TryGetTarget(out var dataSource))
            {
                ColorCellList.Clear();
                IColorData[] gridVanishingPointColors = dataSource.GetGridVanishingPointColors();
                isColorCellListLoaded = true;

                // One cell per colour returned by the data source; an empty array leaves the list
                // empty.
                for (int i = 0; i < gridVanishingPointColors.Length; i++)
                {
                    ColorWell colorWell = new ColorWell();

                    // Only graph mode gets the fixed 97 by 35 cell size; perspective cells keep
                    // the ColorWell default.
                    if (_gridDropdown.DropdownSelectedIndex == 0)
                    {
                        colorWell.ColorSize = new Windows.Foundation.Size(97, 35);
                    }

                    colorWell.RoundedButton = true;
                    colorWell.ColorData = gridVanishingPointColors[i];
                    // Names are 1-based: the third colour, i = 2, is formatted with "3".
                    var colorAutomationName = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_LINE_AUTOMATION_NAME_LABEL"), (i + 1).ToString());
                    AutomationProperties.SetName(colorWell, colorAutomationName);
                    ColorCellList.Add(colorWell);

                    // Tapped is attached on Loaded and detached on Unloaded, so a cell only reacts
                    // while it is in the visual tree.
                    colorWell.Loaded += (object s, RoutedEventArgs e) =>
                    {
                        colorWell.Tapped += ColorCellListItemTapped;

                        if (isColorCellListLoaded)
                        {
                            // Sets tooltips on every container at once, then clears the shared
                            // flag so the cells loading after it skip the pass.
                            SetColorListItemTooltip();
                            isColorCellListLoaded = false;
                        }
                    };


                    colorWell.Unloaded += (object s, RoutedEventArgs e) =>
                    {
                        colorWell.Tapped -= ColorCellListItemTapped;
                    };
                }
            }
        }

        private void SetColorListItemTooltip()
        {
            // Walks the item containers in the list's panel; the tooltip for container i uses the
            // same 1-based text as cell i's automation name.
            UIElementCollection uIElementCollection = _colorCellList.ItemsPanelRoot.Children;

            for (int i = 0; i < uIElementCollection.Count; i++)
            {
                ListViewItem candidate = uIElementCollection[i] as ListViewItem;

                SpectrumTooltip spectrumTooltip = new SpectrumTooltip();
                spectrumTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_PRECISION_PANEL_GRID_LINE_AUTOMATION_NAME_LABEL"), (i + 1).ToString());
                ToolTipService.SetToolTip(candidate, spectrumTooltip);
            }
        }

        /// <summary>
        /// Lets Enter or Space act like a tap on the cell whose container has keyboard focus.
        /// </summary>
        private void ColorCellListItemKeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter || e.Key == Windows.System.VirtualKey.Space)
            {
                UIElementCollection uIElementCollection = _colorCellList.ItemsPanelRoot.Children;

                for (int i = 0; i < uIElementCollection.Count; i++)
                {
                    ListViewItem candidate = uIElementCollection[i] as ListViewItem;

                    if (candidate.FocusState == FocusState.Keyboard)
                    {
                        // Position i in the panel is taken as position i in ColorCellList. The tap
                        // handler ignores its event args, so null is passed.
                        ColorCellListItemTapped(ColorCellList[i], null);
                    }
                }
            }
        }

        /*
            Event Handlers
        */
        private void GridTypeSelected(object sender, SelectionChangedEventArgs e)
        {
            // Raises the new index, then RefreshUI reads the grid type back from the data source.
            // The layout therefore follows whatever the listener stored.
            GridTypeSelectedEvent?.Invoke(_gridDropdown.DropdownSelectedIndex);
            RefreshUI();
        }

        private void UpdateGridView()
        {
            // Tells listeners the switch state, then shows or hides the settings body to match.
            GridsSwitchToggledEvent?.Invoke(_gridsSwitch.IsOn);
            _gridsUI.Visibility = _gridsSwitch.IsOn ? Visibility.Visible : Visibility.Collapsed;
            UpdateGridsSwitchPadding();
        }

        private void GridsSwitchToggled(object sender, RoutedEventArgs e)
        {
            UpdateGridView();
        }

        /// <summary>
        /// Unlike ThumbPointerPressed, this overwrites any tracked pointer with the one pressing
        /// the opacity slider.
        /// </summary>
        private void OnOpacitySliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (sender is Slider)
            {
                _pointerId = e.Pointer.PointerId;
            }
        }

        private void OpacityValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            _gridOpacityField.Text = e.NewValue.ToString();
            // Sends the tracked pointer id with the value. It is 0 when no pointer is tracked,
            // such as during RefreshUI writes.
            OpacityValueChangedEvent?.Invoke(e.NewValue, _pointerId);
        }

        private void DensityValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            DensityValueChangedEvent?.Invoke(e.NewValue, _pointerId);
        }

        /// <summary>
        /// The object parameter lets this handler serve both the panel's Tapped and the button's
        /// Click.
        /// </summary>
        private void SetGridEditMode(object sender, object e)
        {
            GridEditModeSelectedEvent?.Invoke();
        }

        private void VanishingPointOptionChanged(object sender, SelectionChangedEventArgs e)
        {
            GridVanishingPointOptionSelectedEvent?.Invoke(_vanishingPointsDropdown.DropdownSelectedIndex);
            // Rebuilds the colour cells after the option changes, reading the colours from the
            // data source again.
            LoadColorWellCells();
        }

        private void SnapToDrawingChecked(object sender, RoutedEventArgs e)
        {
            // Checked and Unchecked both raise the box's current value, so listeners get true or
            // false from either path.
            SnapToLinesToggledEvent?.Invoke(_snapToDrawingCheckbox.IsChecked.Value);
        }

        private void SnapToDrawingUnChecked(object sender, RoutedEventArgs e)
        {
            SnapToLinesToggledEvent?.Invoke(_snapToDrawingCheckbox.IsChecked.Value);
        }

        private void ColorCellListItemTapped(object sender, TappedRoutedEventArgs e)
        {
            // Sender is the ColorWell, so its position in ColorCellList is the index; a sender not
            // in the list gives -1.
            int index = ColorCellList.IndexOf(sender);
            FrameworkElement frameworkElementSender = sender as FrameworkElement;

            GridColorCellTappedEvent?.Invoke(frameworkElementSender, index);
        }

        private void OnSpacingButtonClicked(object sender, RoutedEventArgs e)
        {
            // true marks the spacing field as the keypad target, false below marks opacity.
            NumericKeypadOpenEvent?.Invoke(true);
        }

        private void OnOpacityButtonClicked(object sender, RoutedEventArgs e)
        {
            NumericKeypadOpenEvent?.Invoke(false);
        }
    }
}
