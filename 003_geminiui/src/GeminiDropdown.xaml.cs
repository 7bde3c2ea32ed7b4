/*
 * Wraps a Spectrum dropdown menu (_dropdownMenu) in a user control. Most settings pass straight
 * through to that inner control, and items are added at a fixed font size, optionally with an icon
 * loaded from a URI. A label shows text picked from NotificationLabels by the selected index.
 * Loading applies corner radius and automation settings, subscribes to a view notification that
 * closes the popup, and hooks the inner control's selection and open/close events; unloading
 * removes those hooks. Opening and closing switch hit testing and the popover IsOpen flag,
 * broadcast view notifications and raise this control's own events.
 */
using System;
using System.Linq;
using Windows.Foundation.Collections;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace gemini_ui
{

    public sealed partial class GeminiDropdown : UserControl
    {
        /// <summary>
        /// Reset to false every time the control loads, so a value set before loading is
        /// overwritten.
        /// </summary>
        public bool DropdownOpenOnSelection { get; set; }
        public double DropdownHeight
        {
            get => _dropdownMenu.Height;
            set => _dropdownMenu.Height = value;
        }
        public string DropdownHeader
        {
            get => _dropdownMenu.Header;
            set => _dropdownMenu.Header = value;
        }
        public double DropdownMaxHeight
        {
            get => _dropdownMenu.MaxDropdownHeight;
            set => _dropdownMenu.MaxDropdownHeight = value;
        }
        public double DropdownWidth
        {
            get => _dropdownMenu.Width;
            set => _dropdownMenu.Width = value;
        }
        public bool DropdownIsQuiet
        {
            get => _dropdownMenu.IsQuiet;
            set => _dropdownMenu.IsQuiet = value;
        }
        public bool ShowDropDownMenuOnTap
        {
            get => _dropdownMenu.ShowDropDownMenu;
            set => _dropdownMenu.ShowDropDownMenu = value;
        }
        public string DropdownAutomationId { get; set; }
        public int DropdownSelectedIndex
        {
            get => _dropdownMenu.SelectedIndex;
            set
            {
                // The index is written before the label refresh because SetNotificationText reads
                // DropdownSelectedIndex back from the inner control.
                _dropdownMenu.SelectedIndex = value;
                SetNotificationText();
            }
        }
        /// <summary>
        /// Corner radius and DropdownAutomationId are only read in GeminiDropdownLoaded, so changes
        /// made after loading take effect at the next load.
        /// </summary>
        public int DropdownCornerRadius { get; set; }
        public bool DropdownIsEnabled
        {
            get => _dropdownMenu.IsEnabled;
            set => _dropdownMenu.IsEnabled = value;
        }
        public bool DropdownIsThumbnailDisplayed
        {
            get => _dropdownMenu.IsThumbnailDisplayed;
            set => _dropdownMenu.IsThumbnailDisplayed = value;
        }
        public string DropdownPlaceholderText
        {
            get => _dropdownMenu.PlaceholderText;
            set => _dropdownMenu.PlaceholderText = value;
        }
        /// <summary>
        /// Indexed by the selected item's position; a missing, null or empty entry hides the label
        /// for that item.
        /// </summary>
        public string[] NotificationLabels { get; set; }
        public event GeminiDropdownSelectedIndexChangedHandler GeminiDropdownSelectedIndexChangedEvent;
        public event GeminiDropdownPopupOpenedHandler GeminiDropdownPopupOpenedEvent;
        public event GeminiDropdownPopupClosedHandler GeminiDropdownPopupClosedEvent;

        public GeminiDropdown()
        {
            InitializeComponent();
            DropdownAutomationId = "GeminiDropdown";
            DropdownCornerRadius = 0;
            Loaded += GeminiDropdownLoaded;
            Unloaded += GeminiDropdownUnloaded;
        }

        public int DropdownItemsCount => _dropdownMenu.Items.Count;

        /// <summary>
        /// Adds a <see cref="SpectrumSelectorListViewItem"/> to the <see cref="_dropdownMenu"/>.
        /// </summary>
        public void AddItem(string itemContent)
        {
            SpectrumSelectorListViewItem listItem = new()
            {
                FontSize = 15,
                Content = itemContent
            };

            _dropdownMenu.Items.Add(listItem);
        }

        /// <summary>
        /// Adds a <see cref="SpectrumSelectorListViewItem"/> and it's matching icon from the specified uri to the <see cref="_dropdownMenu"/>.
        /// </summary>
        public void AddItemWithImage(
            string itemContent,
            string itemCSSName,
            string imageBaseUri
        )
        {
            SpectrumSelectorListViewItem listItem = new()
            {
                FontSize = 15,
                Content = itemContent,
                ImageSource = new Uri(imageBaseUri + itemCSSName + ".png"),
            };

            _dropdownMenu.Items.Add(listItem);
        }

        /// <summary>
        /// Adds a <see cref="SpectrumSelectorListViewItem"/> and it's matching icon from the specified uri and dimension to the <see cref="_dropdownMenu"/>.
        /// </summary>
        public void AddItemWithImage(
            string itemContent,
            string itemCSSName,
            string imageBaseUri,
            double dimension
        )
        {
            SpectrumSelectorListViewItem listItem = new()
            {
                FontSize = 15,
                Content = itemContent,
                ImageSource = new Uri(imageBaseUri + itemCSSName + ".png"),
                ImageDimension = dimension
            };

            _dropdownMenu.Items.Add(listItem);
        }

        public void RemoveItemAtIndex(int index)
        {
            _dropdownMenu.Items.RemoveAt(index);
        }

        public DependencyObject ItemAt(int index)
        {
            // The cast holds for items added through AddItem and AddItemWithImage, which are all
            // SpectrumSelectorListViewItem instances.
            return (DependencyObject)_dropdownMenu.Items[index];
        }

        public void OpenDropdownMenuPopup()
        {
            // This only sets the IsOpen flag and broadcasts. Hit testing is switched off in
            // GeminiDropdownOpened when the inner control raises DropDownOpened.
            SpectrumPopoverProperties.SetIsOpen(_dropdownMenu, true);
            ViewNotifications.Notify("DROPDOWN_OPENED_NOTIFICATION");
        }
        public void DismissDropdownMenuPopup()
        {
            // The guard sends the dismissed notification only while the popup is flagged open.
            // GeminiDropdownClosed and DismissDropdownMenuPopupAndKeepFocus both reach this
            // method, so a second call after closing does nothing.
            if (SpectrumPopoverProperties.GetIsOpen(
                    _dropdownMenu
                ))
            {
                SpectrumPopoverProperties.SetIsOpen(_dropdownMenu, false);
                // Restores the hit testing that GeminiDropdownOpened switched off.
                _dropdownMenu.IsHitTestVisible = true;
                ViewNotifications.Notify("DROPDOWN_DISMISSED_NOTIFICATION");
            }
        }
        public void ClearDropdownItems()
        {
            _dropdownMenu.Items.Clear();
        }

        public void SetIconSource(Uri uri)
        {
            _dropdownMenu.IconSource = uri;
        }
        private void SetNotificationText()
        {
            // With labels {"A", ""}, index 0 shows "A", while index 1 (empty entry), index 2 (out
            // of range) and -1 (no selection) all collapse the label.
            if (NotificationLabels is not null &&
                DropdownSelectedIndex >= 0 &&
                NotificationLabels.Length > DropdownSelectedIndex &&
                !string.IsNullOrEmpty(NotificationLabels[DropdownSelectedIndex]))
            {
                _notificationLabel.Text = NotificationLabels[DropdownSelectedIndex];
                _notificationLabel.Visibility = Visibility.Visible;
            }
            else
            {
                _notificationLabel.Visibility = Visibility.Collapsed;
            }
        }
        private void GeminiDropdownLoaded(object sender, RoutedEventArgs e)
        {
            DropdownOpenOnSelection = false;
            _dropdownMenu.FontSize = 15;
            SpectrumPopoverProperties.SetCornerRadius(
                _dropdownMenu,
                new CornerRadius(DropdownCornerRadius)
            );
            AutomationProperties.SetAutomationId(
                _dropdownMenu,
                DropdownAutomationId
            );
            // The automation name is copied from the label text once at load. Later label changes
            // from SetNotificationText do not update it.
            AutomationProperties.SetName(
                _dropdownMenu,
                _notificationLabel.Text
            );
            // Paired with UnSubscribe in GeminiDropdownUnloaded, like the three event hooks below,
            // so unloading and loading again does not attach handlers twice.
            ViewNotifications.Subscribe(
                "DISMISS_DROPDOWN_NOTIFICATION",
                DismissDropdownMenuPopupAndKeepFocus
            );
            _dropdownMenu.SelectionChanged += GeminiDropdownSelectionChanged;
            _dropdownMenu.DropDownOpened += GeminiDropdownOpened;
            _dropdownMenu.DropDownClosed += GeminiDropdownClosed;
            // Refreshes the x:Bind bindings after setup. GeminiDropdownUnloaded stops their
            // tracking.
            Bindings.Update();
        }

        private void GeminiDropdownUnloaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.UnSubscribe(
                "DISMISS_DROPDOWN_NOTIFICATION",
                DismissDropdownMenuPopupAndKeepFocus
            );
            _dropdownMenu.SelectionChanged -= GeminiDropdownSelectionChanged;
            _dropdownMenu.DropDownOpened -= GeminiDropdownOpened;
            _dropdownMenu.DropDownClosed -= GeminiDropdownClosed;
            Bindings.StopTracking();
        }

        private void GeminiDropdownOpened(object sender, object e)
        {
            // The inner control ignores pointer input while the popup is open. Each closing path
            // here sets IsHitTestVisible back to true.
            _dropdownMenu.IsHitTestVisible = false;
            GeminiDropdownPopupOpenedEvent?.Invoke(this, e);
            ViewNotifications.Notify("DROPDOWN_OPENED_NOTIFICATION");
            // Setting IsOpen makes the guard in DismissDropdownMenuPopup and
            // DismissDropdownMenuPopupAndKeepFocus treat the popup as open, so a later dismissal
            // goes through.
            SpectrumPopoverProperties.SetIsOpen(_dropdownMenu, true);
        }
        private void GeminiDropdownClosed(object sender, object e)
        {
            _dropdownMenu.IsHitTestVisible = true;
            // By the time this runs the popup may already be closed; the IsOpen guard then skips
            // the dismissed notification. This control's closed event is raised either way.
            DismissDropdownMenuPopup();
            GeminiDropdownPopupClosedEvent?.Invoke(this, e);
        }

        public void DismissDropdownMenuPopupAndKeepFocus()
        {
            if (SpectrumPopoverProperties.GetIsOpen(
                    _dropdownMenu
                ))
            {
                _dropdownMenu.IsHitTestVisible = true;
                // Focus goes back to the inner control before the popup flag is cleared, so
                // keyboard focus stays on the dropdown after it closes.
                _dropdownMenu.Focus(FocusState.Programmatic);
                DismissDropdownMenuPopup();
            }
        }
        private void GeminiDropdownSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // GeminiDropdownLoaded sets DropdownOpenOnSelection to false, so after loading each
            // selection closes the popup. The label is updated before the event is raised, so
            // handlers see the new label.
            if (!DropdownOpenOnSelection)
            {
                DismissDropdownMenuPopupAndKeepFocus();
            }
            SetNotificationText();
            GeminiDropdownSelectedIndexChangedEvent?.Invoke(this, e);
        }
    }
}
