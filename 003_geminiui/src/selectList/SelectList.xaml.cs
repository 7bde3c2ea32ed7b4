/*
 * Shows a list of options, optionally under a header with a title and a checkbox, as a WinUI user
 * control. The constructor turns each SelectListOption into a SelectListItem view model and keeps
 * both in parallel lists at the same index. It takes the starting selection from the options'
 * Selected flags. Property setters raise PropertyChanged for the XAML bindings. A user pick in the
 * inner list is reported through ItemClick, and the header checkbox through HeaderCheckboxToggled.
 * Items are registered by automation id on Loaded and deregistered on Unloaded, and the Up and
 * Down keys move focus between the header checkbox and the first item.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Collections;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Shapes;
using Windows.System;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui.selectList
{
    /// <summary>
    /// clickedItem is the index of the newly selected item, taken from the inner list in
    /// SelectionChanged.
    /// </summary>
    public delegate void ItemClickedHandler(SelectList sender, int clickedItem);

    /// <summary>
    /// isChecked is true when the header checkbox becomes checked and false when it becomes
    /// unchecked.
    /// </summary>
    public delegate void HeaderCheckboxToggledHandler(SelectList sender, bool isChecked);

    public sealed partial class SelectList : UserControl, INotifyPropertyChanged
    {
        //SelectList Properties
        private string _title;

        private string _checkboxTitle;

        private bool _showListAsSection;

        private IList<SelectListItem> _optionListItems;

        /// <summary>
        /// Holds the source option at the same index as its view model in _optionListItems.
        /// </summary>
        private IList<SelectListOption> _selectListItemsOptions;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this with no
        /// argument and listeners receive, for example, "title".
        /// </summary>
        void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string title
        {
            get
            {
                return _title;
            }

            set
            {
                // An equal value returns early, so bindings get no notification for a no-op
                // assignment.
                if (title == value)
                    return;

                _title = value;

                NotifyPropertyChanged();
            }
        }

        public string checkboxTitle
        {
            get
            {
                return _checkboxTitle;
            }

            set
            {
                if (checkboxTitle == value)
                    return;

                _checkboxTitle = value;

                NotifyPropertyChanged();
            }
        }

        private string _identifier;

        /// <summary>
        /// Set to true only when a header is passed to the constructor.
        /// </summary>
        private bool showListAsSection
        {
            get
            {
                return _showListAsSection;
            }

            set
            {
                if (showListAsSection == value)
                    return;

                _showListAsSection = value;

                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// -1 means no item is selected.
        /// </summary>
        private int _selectedIndex = -1;

        //Event
        public event ItemClickedHandler ItemClick;
        public event HeaderCheckboxToggledHandler HeaderCheckboxToggled;

        //Constructors
        public SelectList(
                          IList<SelectListOption> options, 
                          SelectListHeader listHeader = null,
                          SelectListItemSelectedIndicatorType indicatorType = SelectListItemSelectedIndicatorType.CheckMark
                         )
        {
            this.InitializeComponent();
            _optionListItems = new List<SelectListItem>();
            _selectListItemsOptions = new List<SelectListOption>();

            // Without a header, title and checkboxTitle stay null and showListAsSection stays
            // false.
            if (listHeader != null)
            {
                this.title = listHeader.Label;
                this.checkboxTitle = listHeader.CheckboxLabel;
                this.showListAsSection = true;
            }

            // If several options are Selected, the loop keeps the last one: with options 1 and 3
            // flagged, the start index is 3. If none is flagged, it stays -1.
            var selectedIndex = -1;

            for (int i = 0; i < options.Count; ++i)
            {
                var option = options[i];

                var itemVm = new SelectListItem(
                    indicatorType: indicatorType,
                    premiumStarVisibility: option.IsPremium ? Visibility.Visible : Visibility.Collapsed,
                    caretVisibility: option.ShowCaret ? Visibility.Visible : Visibility.Collapsed,
                    iconVisibility: option.ImageUri == null ? Visibility.Collapsed : Visibility.Visible,
                    iconUri: option.ImageUri?.UriSource,
                    itemOptions: option.ListItemActionControls
                )
                {
                    Content = option.Label,
                    IsEnabled = option.IsEnabled
                };

                var item = itemVm;

                if (option.Selected)
                {
                    selectedIndex = i;
                }

                _optionListItems.Add(item);
                _selectListItemsOptions.Add(option);

                if(option.AutomationId != null)
                {
                    AutomationProperties.SetAutomationId(item, option.AutomationId);
                }
                
            }

            // Assigned through the property after all items exist, so PropertyChanged fires only
            // for a real index; -1 matches the field's start value and is skipped.
            this.SelectedIndex = selectedIndex;

            this.Loaded += SelectListLoaded;
            this.Unloaded += SelectListUnloaded;
        }

        private void SelectListLoaded(object sender, RoutedEventArgs e)
        {
            foreach (var item in _optionListItems)
            {
                // Runs on every Loaded, so a control that is unloaded and loaded again is
                // deregistered and then registered again under the same ids.
                LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(item), item);
            }
        }

        private void SelectListUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (var item in _optionListItems)
            {
                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(item));
            }
        }

        public string Identifier
        {
            get
            {
                return _identifier;
            }

            set
            {
                if (Identifier == value)
                    return;

                _identifier = value;

                NotifyPropertyChanged();
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (_selectedIndex == value)
                    return;

                _selectedIndex = value;

                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// index must be within the option list, or the list indexer throws. Only the image's
        /// UriSource is stored on the item.
        /// </summary>
        public void UpdateIconSource(int index, BitmapImage source)
        {
            _optionListItems[index].IconUri = source.UriSource;
        }

        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a change that differs from the bound SelectedIndex is reported, so setting
            // SelectedIndex from code (which moves the ListView through the OneWay binding) raises
            // no ItemClick; a user pick does, and SelectedIndex is then updated from the ListView
            // here.
            if (_selectList.SelectedIndex != SelectedIndex)
            {
                SelectedIndex = _selectList.SelectedIndex;
                ItemClick?.Invoke(this, _selectList.SelectedIndex);
            }
        }

        /// <summary>
        /// Hides or shows one item in place without removing it, so indices stay aligned with the
        /// options and with SelectedIndex.
        /// </summary>
        public void ChangeVisibility(int index, Visibility visibility)
        {
            _optionListItems[index].Visibility = visibility;
        }

        private void CheckBoxChecked(object sender, RoutedEventArgs e)
        {
            HeaderCheckboxToggled?.Invoke(this, true);
        }

        private void CheckBoxUnchecked(object sender, RoutedEventArgs e)
        {
            HeaderCheckboxToggled?.Invoke(this, false);
        }

        private void CheckBoxPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Down from the header checkbox moves focus to the next element below within the
            // window content. Marking the key handled stops the default handling from also acting
            // on it.
            if (e.Key == VirtualKey.Down)
            {
                var pointerDirection = FocusNavigationDirection.Down;
                var focusOptions = new FindNextElementOptions { SearchRoot = XamlUtils.RootElement.Content };
                FocusManager.TryMoveFocus(pointerDirection, focusOptions);
                e.Handled = true;
            }
        }

        private void SelectListPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            // Only Up pressed on a list item is handled here. The fact that a container exists
            // means the list is non-empty, so _optionListItems[0] is in range.
            if (e.OriginalSource is ListViewItem item && e.Key == VirtualKey.Up)
            {
                var clickedItem = _selectList.ItemFromContainer(item);

                // Compared by reference: focus jumps up to the header checkbox only from the first
                // item and only while the checkbox is visible; otherwise the ListView's own Up
                // navigation applies.
                if (clickedItem as SelectListItem == _optionListItems[0] && _checkBox.Visibility == Visibility.Visible)
                {
                    var pointerDirection = FocusNavigationDirection.Up;
                    var focusOptions = new FindNextElementOptions { SearchRoot = XamlUtils.RootElement.Content };
                    FocusManager.TryMoveFocus(pointerDirection, focusOptions);
                    e.Handled = true;
                }
            }
        }

    }
}
