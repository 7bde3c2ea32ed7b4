/*
 * Lets the user pick a sort order from a dropdown and flip the sort direction, and reports each
 * choice through the OrderChanged and DirectionChanged events; the click handlers do not change
 * Order or Direction themselves. Clicking the order button so that it becomes checked builds a
 * SelectList from Orders and shows it in a popup. Each item gets a localized label, an icon and an
 * automation id from the helper methods. Choosing an item closes the popup and raises OrderChanged
 * with the matching entry of Orders. The direction button raises DirectionChanged with the
 * opposite of the current Direction, and the per-button helpers derive opacity, hit testing and
 * automation id from a given direction.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Automation;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using athena_model = gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    public sealed partial class SortControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by the Order and Direction setters so that bindings can refresh.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// The sequence of this list fixes the dropdown item indices, because
        /// OrderDropdownItemClicked maps a clicked index straight back into it.
        /// </summary>
        public List<gemini_uwp_bridge.athena_model.SortOrder>? Orders { get; set; }

        public gemini_uwp_bridge.athena_model.SortOrder Order
        {
            get => _order;
            // Raises PropertyChanged on every assignment, even when the value is unchanged.
            set
            {
                this._order = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Order"));
            }
        }

        private gemini_uwp_bridge.athena_model.SortOrder _order;

        public gemini_uwp_bridge.athena_model.SortDirection Direction
        {
            get => _direction;
            set
            {
                this._direction = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Direction"));
            }
        }

        private gemini_uwp_bridge.athena_model.SortDirection _direction;

        /// <summary>
        /// Raised with the order picked from the dropdown while Order keeps its current value.
        /// </summary>
        public event OrderChangedHandler? OrderChanged;
       
        /// <summary>
        /// Raised with the toggled direction while Direction keeps its current value.
        /// </summary>
        public event DirectionChangedHandler? DirectionChanged;
        
        public SortControl()
        {
            this.InitializeComponent();
            
            // The order button's accessible name, localized control type and item status are set
            // here in code.
            AutomationProperties.SetName(
                this._orderButton,
                LocalizationUtils.GetLocalizedString("GEMUI_SORT_ORDER_BUTTON_AUTOMATION_NAME_LABEL")
            );
            
            AutomationProperties.SetLocalizedControlType(
                this._orderButton,
                LocalizationUtils.GetLocalizedString("GEMUI_SORT_ORDER_BUTTON_LOCALIZED_CONTROL_TYPE_LABEL")
            );
            
            AutomationProperties.SetItemStatus(
                this._orderButton,
                "WHOA NELLY"
            );
        }
        
        /// <summary>
        /// Added and Shared both map to the clock asset. For any other value the path stays empty,
        /// and building an absolute Uri from an empty string throws UriFormatException.
        /// </summary>
        private Uri SortOrderIconUri(athena_model.SortOrder order)
        {
            var filePath = "";
            switch (order)
            {
                case athena_model.SortOrder.Added:
                    filePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Clock_22_N.png";
                    break;
                case athena_model.SortOrder.Changed:
                    filePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Calendar_22_N.png";
                    break;
                case athena_model.SortOrder.Name:
                    filePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_NamingOrder_22_N.png";
                    break;
                case athena_model.SortOrder.Shared:
                    filePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Clock_22_N.png";
                    break;
            }

            return new Uri(filePath, UriKind.Absolute);
        }
        
        /// <summary>
        /// The same localized text serves as the dropdown label and as the second half of
        /// SortOrderAutomationName.
        /// </summary>
        private string SortOrderName(athena_model.SortOrder order)
        {
            var stringKey = "";
            switch (order)
            {
                case athena_model.SortOrder.Added:
                    stringKey = "GEMUI_SORT_ORDER_CREATED";
                    break;
                case athena_model.SortOrder.Changed:
                    stringKey = "GEMUI_SORT_ORDER_MODIFIED";
                    break;
                case athena_model.SortOrder.Name:
                    stringKey = "GEMUI_SORT_ORDER_NAME";
                    break;
                case athena_model.SortOrder.Shared:
                    stringKey = "GEMUI_SORT_ORDER_SHARED";
                    break;
            }

            return LocalizationUtils.GetLocalizedString(stringKey);
        }
        
        /// <summary>
        /// Joins the localized prefix and the order name with a comma: a prefix "Sort by" and a
        /// name "Name" give "Sort by, Name".
        /// </summary>
        private string SortOrderAutomationName(athena_model.SortOrder order)
        {
            var sortByString = LocalizationUtils.GetLocalizedString(
                "GEMUI_ORGANIZER_SORT_BY"
            );
            var orderString = SortOrderName(order);
            return $"{sortByString}, {orderString}";
        }
        
        /// <summary>
        /// Unlike the icon and label helpers, this method has a default case, so unknown orders get
        /// an empty id instead of failing.
        /// </summary>
        private string SortOrderAutomationID(athena_model.SortOrder order)
        {
            switch (order)
            {
                case athena_model.SortOrder.Added:
                    return "GEMUICreatedSortOrder";
                case athena_model.SortOrder.Changed:
                    return "GEMUIModifiedSortOrder";
                case athena_model.SortOrder.Name:
                    return "GEMUINameSortOrder";
                case athena_model.SortOrder.Shared:
                    return "GEMUISharedSortOrder";
                default:
                    return "";
            }
        }
        
        /// <summary>
        /// Any value other than Ascending is treated as Descending.
        /// </summary>
        private string SortDirectionName(athena_model.SortDirection direction)
        {
            var stringKey = direction == gemini_uwp_bridge.athena_model.SortDirection.Ascending
                ? "GEMUI_SORT_DIRECTION_ASCENDING_TOOLTIP"
                : "GEMUI_SORT_DIRECTION_DESCENDING_TOOLTIP";
            return LocalizationUtils.GetLocalizedString(stringKey);
        }

        /// <summary>
        /// Only the button that matches the direction carries the shared id, so at most one of the
        /// two exposes it. With Descending, _ascButton gets "" and _desButton gets the id, and any
        /// other button gets "".
        /// </summary>
        private string AutomationIdForButton(SpectrumActionButton spectrumButton,  athena_model.SortDirection direction)
        {
            if (spectrumButton == _ascButton)
            {
                return (direction == gemini_uwp_bridge.athena_model.SortDirection.Ascending) 
                    ? "GEMUISortDirectionButton"
                    : "";
            }
            else if (spectrumButton == _desButton)
            {
                return (direction == gemini_uwp_bridge.athena_model.SortDirection.Descending) 
                    ? "GEMUISortDirectionButton"
                    : "";
            }
            return "";
        }
        
        /// <summary>
        /// Uses the same matching rule as AutomationIdForButton: the matching button gets 1.0 and
        /// the other gets 0.0.
        /// </summary>
        private double OpacityForButton(SpectrumActionButton spectrumButton,  athena_model.SortDirection direction)
        {
            if (spectrumButton == _ascButton)
            {
                return (direction == gemini_uwp_bridge.athena_model.SortDirection.Ascending) 
                    ? 1.0
                    : 0.0;
            }
            else if (spectrumButton == _desButton)
            {
                return (direction == gemini_uwp_bridge.athena_model.SortDirection.Descending) 
                    ? 1.0
                    : 0.0;
            }
            return 0.0;
        }
        
        /// <summary>
        /// Uses the same matching rule again, so only the opaque button accepts pointer input and
        /// the transparent one cannot be clicked.
        /// </summary>
        private bool HitTestVisibleForButton(SpectrumActionButton spectrumButton,  athena_model.SortDirection direction)
        {
            if (spectrumButton == _ascButton)
            {
                return direction == athena_model.SortDirection.Ascending;
            }
            return spectrumButton == _desButton && direction == athena_model.SortDirection.Descending;
        }
        
        /// <summary>
        /// Ascending selects the ascending label, and every other value selects the descending one.
        /// </summary>
        private string SortDirectionAutomationName(athena_model.SortDirection direction)
        {
            var stringKey = direction == gemini_uwp_bridge.athena_model.SortDirection.Ascending
                ? "GEMUI_SORTING_ASCENDING_BUTTON_AUTOMATION_NAME_LABEL"
                : "GEMUI_SORTING_DESCENDING_BUTTON_AUTOMATION_NAME_LABEL";
            return LocalizationUtils.GetLocalizedString(stringKey);
        }

        /// <summary>
        /// Holds the most recent dropdown so that an item click can hide it. It is replaced each
        /// time the dropdown opens.
        /// </summary>
        private AthenaPopup _sortOrderDropdownPopup;

        private void OrderDropdownItemClicked(SelectList list, int selectedIndex)
        {
            // Hides this popup, then broadcasts a close to any other open popups, before raising
            // the event.
            this._sortOrderDropdownPopup?.Hide();
            
            ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
            
            // The index lines up with Orders because the options were built by iterating Orders in
            // order. Orders [Name, Added] with index 1 yields Added.
            var order = Orders[selectedIndex];
            this.OrderChanged?.Invoke(this, order);
        }

        private void OrderButtonClicked(object sender, RoutedEventArgs e)
        {
            // The order button toggles. A click that leaves it unchecked or with a null state
            // opens nothing, so only a click that checks it shows the dropdown.
            if (!this._orderButton.IsChecked.HasValue || !this._orderButton.IsChecked.Value)
            {
                return;
            }
            var listOptions = new List<SelectListOption>();
            // Each order becomes one option in the same position, which keeps option indices equal
            // to indices into Orders.
            foreach (gemini_uwp_bridge.athena_model.SortOrder order in Orders)
            {
                var listOption = new SelectListOption() {
                    Label = SortOrderName(order),
                    ImageUri = new BitmapImage(SortOrderIconUri(order)),
                    AutomationId = SortOrderAutomationID(order),
                };
                listOptions.Add(listOption);
            }
            // The selected item is shown with a check mark.
            var list = new SelectList(
                listOptions,
                null,
                SelectListItemSelectedIndicatorType.CheckMark);
            // Each time the dropdown opens, a new list is created and gets its own subscription.
            list.ItemClick += OrderDropdownItemClicked;
            // Anchors the popup to the clicked button, below it and leading-aligned with a 4-unit
            // horizontal offset. Light dismissal lets a click outside close it.
            var popup = new AthenaPopup(sender as Control, SpectrumPopoverAnimation.SlidingAndOpacity)
            {
                PopupContent = list,
                Padding = new Thickness(0,0,0,0),
                HorizontalOffset = 4,
                VerticalOffset = 0.0,
                LightDismissalOption = true,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Leading,
            };
            // Whether the popup closes through a selection or a light dismissal, the button is
            // unchecked so the next click can check it and reopen the dropdown. Focus then returns
            // to the button.
            popup.Closed += (a, b) =>
            {
                this._orderButton.IsChecked = false;
                (sender as SpectrumActionButton).Focus(FocusState.Programmatic);
            };
            // Stored before showing, so a selection made while the popup is open can reach this
            // instance.
            this._sortOrderDropdownPopup = popup;
            popup.ShowAt(sender as FrameworkElement);
        }
        
        private void DirectionButtonClicked(object sender, RoutedEventArgs e)
        {
            // Ascending becomes Descending, and any other value becomes Ascending.
            var direction = (this.Direction == gemini_uwp_bridge.athena_model.SortDirection.Ascending)
                ? gemini_uwp_bridge.athena_model.SortDirection.Descending
                : gemini_uwp_bridge.athena_model.SortDirection.Ascending;
            this.DirectionChanged?.Invoke(this, direction);
        }

        /// <summary>
        /// The handler receives the order taken from Orders at the clicked index.
        /// </summary>
        public delegate void OrderChangedHandler(object sender, athena_model.SortOrder newOrder);
        /// <summary>
        /// The handler receives the direction opposite to Direction at the time of the click.
        /// </summary>
        public delegate void DirectionChangedHandler(object sender, athena_model.SortDirection newDirection);
    }
    
}
