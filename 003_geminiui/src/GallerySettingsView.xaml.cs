/*
 * Builds a two-column settings panel at run time from a list of named setting items. Each item
 * adds a grid row with its name as text in column 0 and, in column 1, a control chosen by its
 * category: a toggle switch, slider, dropdown or reset button. Each row's label and control are
 * added back to back, so the control of row n is grid child 2n + 1. Every handler turns the
 * sender's child index back into a row number with (index - 1) / 2 and raises
 * SettingValueUpdatedHandler with that row and the new value. SetSettingValue uses the same layout
 * in the other direction to push values into the controls.
 */
using Microsoft.UI.Xaml.Controls.Primitives;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace gemini_ui
{
    public sealed partial class GallerySettingsView : RelativePanel
    {
        /// <summary>
        /// Ordered pairs of display name and setting description. The list order fixes the row
        /// order, and so the row indexes reported to callers and accepted from them.
        /// </summary>
        private List<KeyValuePair<string, GallerySettingsItem>> _settingItems;
        /// <summary>
        /// Raised with the row index and the new value: a bool for switches, an int for sliders and
        /// dropdowns, and always true for buttons.
        /// </summary>
        public event SettingValueUpdated SettingValueUpdatedHandler;
        private const int kDropDownWidth = 200;

        /// <summary>
        /// InitializeComponent must run first because _viewTitle and _grid come from the markup,
        /// and the list must be stored before InitialiseViewComponents reads it.
        /// </summary>
        public GallerySettingsView(string viewTitle, List<KeyValuePair<string, GallerySettingsItem>> settingItems)
        {
            this.InitializeComponent();
            this._settingItems = settingItems;
            this._viewTitle.Text = viewTitle;
            InitialiseViewComponents();
        }

        /// <summary>
        /// The boxed value must match the row's category: a bool for switches and an int for
        /// sliders and dropdowns, since unboxing a boxed double with (int) throws. Button rows and
        /// unknown categories are ignored.
        /// </summary>
        public void SetSettingValue(int index, object value)
        {
            switch (_settingItems[index].Value.SettingCategory)
            {
                case GallerySettingsItem.Category.ToggleSwitch:
                    
                    // Maps the row to its control's child index, so row 2 reads child 5. Changing
                    // IsOn raises Toggled, so ToggleUpdated also reports this change through the
                    // event.
                    ToggleSwitch targetSwitch = (_grid.Children[(index * 2) + 1]) as ToggleSwitch;
                    targetSwitch.IsOn = (bool)value;
                    break;
                case GallerySettingsItem.Category.ValueRange:
                    Slider targetSlider = (_grid.Children[(index * 2) + 1]) as Slider;
                    // The slider keeps Value within its Minimum and Maximum, and a change raises
                    // ValueChanged, which reports it back through the event.
                    targetSlider.Value = (int)value;
                    break;
                case GallerySettingsItem.Category.DropDown:
                    SpectrumDropdownMenu targetDropDown = (_grid.Children[(index * 2) + 1]) as SpectrumDropdownMenu;
                    targetDropDown.SelectedIndex = (int)value;
                    break;
                default:
                    break;
            }
        }

        private void ToggleUpdated(object sender, RoutedEventArgs e)
        {
            // Inverts the 2n + 1 layout: a switch at child 5 gives (5 - 1) / 2 = 2.
            this.SettingValueUpdatedHandler?.Invoke((_grid.Children.IndexOf(sender as ToggleSwitch) - 1) / 2, (sender as ToggleSwitch).IsOn);
        }

        private void SliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            // Slider values are doubles, and the cast truncates toward zero, so 3.7 is reported as
            // 3.
            this.SettingValueUpdatedHandler?.Invoke((_grid.Children.IndexOf(sender as Slider) - 1) / 2, (int)((sender as Slider).Value));
        }

        private void InitialiseViewComponents()
        {
            _grid.HorizontalAlignment = HorizontalAlignment.Center;
            _grid.VerticalAlignment = VerticalAlignment.Center;
            ColumnDefinition c1 = new ColumnDefinition()
            {
                MinWidth = 385,
            };
            ColumnDefinition c2 = new ColumnDefinition()
            {
                MinWidth = 150,
            };
            _grid.ColumnDefinitions.Add(c1);
            _grid.ColumnDefinitions.Add(c2);

            int row = 0;
            // row counts only the rows actually added, so it serves both as the grid row and as
            // the index that handlers later report.
            foreach (KeyValuePair<string, GallerySettingsItem> it in _settingItems)
            {
                RowDefinition r = new RowDefinition()
                {
                    MinHeight = 50,
                };
                _grid.RowDefinitions.Add(r);

                // Binds the label colour to a brush property of the ThemeManager resource, so the
                // text follows that object rather than a fixed colour.
                Microsoft.UI.Xaml.Data.Binding settingTextBinding = new Microsoft.UI.Xaml.Data.Binding();
                settingTextBinding.Path = new PropertyPath("SpectrumGray800Brush");
                settingTextBinding.Source = Application.Current.Resources["ThemeManager"];
                TextBlock settingName = new TextBlock()
                {
                    Text = it.Key,
                    TextAlignment = TextAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                };
                settingName.SetBinding(TextBlock.ForegroundProperty, settingTextBinding);

                Microsoft.UI.Xaml.Controls.Control settingValue = null;
                switch (_settingItems[row].Value.SettingCategory)
                {
                    case GallerySettingsItem.Category.ToggleSwitch:
                        ToggleSwitch toggleSwitch = new ToggleSwitch();
                        AutomationProperties.SetAutomationId(toggleSwitch, it.Value.AutomationIdntifier);
                        toggleSwitch.Toggled += ToggleUpdated;
                        settingValue = toggleSwitch;
                        break;
                    case GallerySettingsItem.Category.ValueRange:
                        Slider valueSlider = new Slider();
                        AutomationProperties.SetAutomationId(valueSlider, it.Value.AutomationIdntifier);
                        valueSlider.ValueChanged += SliderValueChanged;
                        // The range pair's key is the minimum and its value is the maximum.
                        valueSlider.Minimum = it.Value.ValueRange.Key;
                        valueSlider.Maximum = it.Value.ValueRange.Value;
                        valueSlider.Orientation = Microsoft.UI.Xaml.Controls.Orientation.Horizontal;
                        settingValue = valueSlider;
                        break;
                    case GallerySettingsItem.Category.DropDown:
                        SpectrumDropdownMenu dropdownMenu = new SpectrumDropdownMenu()
                        {
                           Width=kDropDownWidth,
                           FontSize=15,
                        };
                        SpectrumPopoverProperties.SetCornerRadius(dropdownMenu, new CornerRadius(0));
                        // A null entry list leaves the dropdown empty; each entry is shown as its
                        // ToString text.
                        if (_settingItems[row].Value.DropdownEntries != null)
                        {
                            for (int entry = 0; entry < _settingItems[row].Value.DropdownEntries.Count; entry++)
                            {
                                SpectrumSelectorListViewItem entryItem = new SpectrumSelectorListViewItem()
                                {
                                    FontSize = 15,
                                    Content = _settingItems[row].Value.DropdownEntries[entry].ToString(),
                                };
                                dropdownMenu.Items.Add(entryItem);
                            }
                        }
                        dropdownMenu.SelectionChanged += DropdownSelectionChanged;
                        settingValue = dropdownMenu;
                        break;
                    case GallerySettingsItem.Category.Button:
                        SpectrumActionButton actionButton = new SpectrumActionButton()
                        {
                            Content = "Reset",
                        };
                        // The button always carries the label "Reset", and tapping it reports true
                        // for its row.
                        actionButton.Tapped += ActionButtonTapped;
                        settingValue = actionButton;
                        break;
                    default:
                        break;
                }

                // Only a category that produced a control adds its label and advances row;
                // otherwise the new row definition is left without children.
                if (settingValue != null)
                {
                    Grid.SetColumn(settingName, 0);
                    Grid.SetRow(settingName, row);

                    Grid.SetColumn(settingValue, 1);
                    Grid.SetRow(settingValue, row);

                    // Adding the label before the control keeps labels at even child indexes and
                    // controls at odd ones, which every index calculation here relies on.
                    _grid.Children.Add(settingName);
                    _grid.Children.Add(settingValue);

                    row++;
                }
            }
        }

        private void ActionButtonTapped(object sender, TappedRoutedEventArgs e)
        {
            this.SettingValueUpdatedHandler?.Invoke((_grid.Children.IndexOf(sender as SpectrumActionButton) - 1) / 2, true);
        }

        private void DropdownSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reports the menu's SelectedIndex as it stands, using the same (index - 1) / 2 row
            // mapping as the other handlers.
            this.SettingValueUpdatedHandler?.Invoke((_grid.Children.IndexOf(sender as SpectrumDropdownMenu) - 1) / 2, (sender as SpectrumDropdownMenu).SelectedIndex);
        }
    }
}
