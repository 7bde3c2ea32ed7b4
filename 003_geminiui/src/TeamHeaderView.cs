/*
 * Turns the user's choices of sort order, sort direction, layout and favorites filter into
 * settings on the bound SpacesList, and reports a click analytics event for most of them. Handlers
 * from the child controls map the control-side enums onto the list's own enums before writing
 * them. The filter dropdown is built each time its toggle button becomes checked and is shown
 * through a popup notification. Closing that popup unchecks the button again. The sort, layout and
 * filter-item handlers read SpacesList without a null check, so it must be set before they run.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using gemini_ui.selectList;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Windows.System;

namespace gemini_ui
{
    public sealed partial class TeamHeaderView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Horizontal shift applied to the filter dropdown popup relative to the button it is
        /// anchored to.
        /// </summary>
        private const double kPopupHorizontalOffset = 4;
        private const double kPopupVerticalOffset = 4;

        /// <summary>
        /// Backing field for SpacesList; the public setter raises PropertyChanged so bindings pick
        /// up a new list.
        /// </summary>
        private SpacesObservableList _spacesList;

        public event PropertyChangedEventHandler PropertyChanged;

        public TeamHeaderView()
        {
            this.InitializeComponent();
            this.Loaded += HeaderViewLoaded;
            this.Unloaded += HeaderViewUnloaded;
        }

        /// <summary>
        /// CallerMemberName fills in the caller's name, so a call from the SpacesList setter raises
        /// PropertyChanged for "SpacesList" without passing it explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public SpacesObservableList SpacesList
        {
            get { return _spacesList; }
            set
            {
                // Setting the same list again is a no-op, so bindings are not refreshed when
                // nothing changed.
                if (_spacesList == value) return;
                _spacesList = value;
                NotifyPropertyChanged();
            }
        }

        private void HeaderViewLoaded(object sender, RoutedEventArgs e)
        {
        }

        private void HeaderViewUnloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Builds a new two-item list on each read, offering only Changed and Added; Name and
        /// SORT_ORDER_OWNER are not in it even though the mapping methods handle them.
        /// </summary>
        private List<SortOrder> SortOrders
        {
            get
            {
                return new List<SortOrder>
                {
                    SortOrder.Changed,
                    SortOrder.Added
                };
            }
        }

        /// <summary>
        /// This is the inverse of ToSpacesSortField for all four values, so a round trip returns
        /// the same field. For example, Modified maps to Changed, and Changed maps back to
        /// Modified.
        /// </summary>
        private SortOrder ToSortOrder(SpacesSortField field)
        {
            switch (field)
            {
                case SpacesSortField.Modified:
                    return SortOrder.Changed;
                case SpacesSortField.Name:
                    return SortOrder.Name;
                case SpacesSortField.Created:
                    return SortOrder.Added;
                case SpacesSortField.OWNER:
                    return SortOrder.SORT_ORDER_OWNER;
                // An unknown field shows Name, which ToSpacesSortField turns into Name, so it is
                // the same fallback the reverse mapping uses.
                default:
                    return SortOrder.Name;
            }
        }

        /// <summary>
        /// Ascending and Descending map across by name; any other value falls back to Descending,
        /// the same fallback ToSpacesSortDirection uses.
        /// </summary>
        private SortDirection ToSortDirection(SpacesSortDirection direction)
        {
            switch (direction)
            {
                case SpacesSortDirection.Ascending:
                    return SortDirection.Ascending;
                case SpacesSortDirection.Descending:
                    return SortDirection.Descending;
                default:
                    return SortDirection.Descending;
            }
        }

        private SpacesSortField ToSpacesSortField(SortOrder order)
        {
            switch (order)
            {
                case SortOrder.Changed:
                    return SpacesSortField.Modified;
                case SortOrder.Name:
                    return SpacesSortField.Name;
                case SortOrder.Added:
                    return SpacesSortField.Created;
                case SortOrder.SORT_ORDER_OWNER:
                    return SpacesSortField.OWNER;
                default:
                    return SpacesSortField.Name;
            }
        }

        private SpacesSortDirection ToSpacesSortDirection(SortDirection direction)
        {
            switch (direction)
            {
                case SortDirection.Ascending:
                    return SpacesSortDirection.Ascending;
                // Descending shares the default branch, so an unrecognized direction also sorts
                // descending.
                case SortDirection.Descending:
                default:
                    return SpacesSortDirection.Descending;
            }
        }

        /// <summary>
        /// Analytics are sent first, using the current layout, and then the mapped field is
        /// written; for example, choosing Added sets SortField to Created.
        /// </summary>
        private void SortControlOrderChanged(object sender, SortOrder newOrder)
        {
            SendSortOrderAnalytics();
            SpacesList.SortField = ToSpacesSortField(newOrder);
        }

        private void SortControlDirectionChanged(object sender, SortDirection newDirection)
        {
            // The analytics event carries the new direction as the string "ascending" or
            // "descending" before the list's direction is updated.
            SendSortDirectionAnalytics(newDirection);
            SpacesList.SortDirection = ToSpacesSortDirection(newDirection);
        }

        private void LayoutStyleChanged(LayoutToggle sender, OrganizerLayoutStyle newLayoutStyle)
        {
            // Dismissible popups are closed before the layout switches, and analytics are sent
            // afterwards with the new style.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

            SpacesList.Layout = newLayoutStyle;

            SendLayoutStyleAnalytics(newLayoutStyle);
        }

        /// <summary>
        /// Runs when the dropdown popup closes and unchecks the toggle, so the next click checks it
        /// again and passes the IsChecked test in FilterDropdownButtonClick instead of returning
        /// early.
        /// </summary>
        private void FilterDropdownDismissed(object dismisser, RoutedEventArgs args)
        {
            _filterDropdownButton.IsChecked = false;
        }

        private void FilterDropdownItemClicked(SelectList list, int selectedIndex)
        {
            // All popups are closed first. Index 0 is the favorited option, built first in
            // FilterDropdownListOptions, so picking it sets FilterFavorited to true and any other
            // index sets it to false.
            ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");

            SpacesList.FilterFavorited = (selectedIndex == 0);

            SendFilterAnalytics();
        }

        private void FilterDropdownButtonClick(object sender, RoutedEventArgs e)
        {
            // The handler opens a dropdown only when the click leaves the toggle checked; false or
            // null returns without building anything.
            if (_filterDropdownButton.IsChecked != true)
                return;

            // A fresh list is built on each open, so its check mark reflects the current
            // FilterFavorited value.
            SelectList selectList = new SelectList(FilterDropdownListOptions(), null, SelectListItemSelectedIndicatorType.CheckMark);
            selectList.ItemClick += FilterDropdownItemClicked;

            // The popup is anchored to the clicked control, placed below it, aligned to its
            // leading edge, and has light dismissal turned off.
            AthenaPopup popup = new AthenaPopup(sender as Control, SpectrumPopover.SpectrumPopoverAnimation.OpacityOnly)
            {
                PopupContent = selectList,
                Padding = new Thickness(0, 0, 0, 0),
                HorizontalOffset = kPopupHorizontalOffset,
                VerticalOffset = 0,
                LightDismissalOption = false,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Leading
            };
            // The popup's Closed handler is what unchecks the button again; the popup itself is
            // shown by whatever handles SHOW_POPUP_NOTIFICATION.
            popup.Closed += FilterDropdownDismissed;
            var geminiPopup = new GeminiPopup(popup, sender as FrameworkElement, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", geminiPopup);
        }

        private List<SelectListOption> FilterDropdownListOptions()
        {
            // Exactly one option is selected, since the two Selected flags are FilterFavorited and
            // its negation; the option order fixes index 0 as favorited.
            return new List<SelectListOption>
            {
                new SelectListOption
                {
                    Label = LocalizationUtils.GetLocalizedString("GEMUI_FILTER_FAVORITED_PROJECTS"),
                    Selected = SpacesList.FilterFavorited
                },
                new SelectListOption
                {
                    Label = LocalizationUtils.GetLocalizedString("GEMUI_FILTER_ALL_PROJECTS"),
                    Selected = !SpacesList.FilterFavorited
                }
            };
        }

        private void SendSortOrderAnalytics()
        {
            // UIViewType is Thumbnail when the layout is Grid and List for any other layout; the
            // chosen sort order itself is not sent.
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.SortOrder, AnalyticsSubcategoryType.GEMINI_ORGANIZER, AnalyticsWorkflowType.GEMINI_LIBRARY)
            {
                UIViewType = SpacesList.Layout == OrganizerLayoutStyle.Grid ? AnalyticsUIViewType.Thumbnail : AnalyticsUIViewType.List
            });
        }

        private void SendSortDirectionAnalytics(SortDirection direction)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.GEMINI_ORGANIZER_SORT_DIRECTION_SELECT, AnalyticsSubcategoryType.GEMINI_ORGANIZER, AnalyticsWorkflowType.GEMINI_LIBRARY)
            {
                UIViewType = SpacesList.Layout == OrganizerLayoutStyle.Grid ? AnalyticsUIViewType.Thumbnail : AnalyticsUIViewType.List,
                EventValue = direction == SortDirection.Ascending ? "ascending" : "descending"
            });
        }

        private void SendLayoutStyleAnalytics(OrganizerLayoutStyle layoutStyle)
        {
            // The sub-event is the thumbnail-view select for Grid and the list-view select for
            // every other style, and UIViewType follows the same split.
            AnalyticsSubEventType subevent = layoutStyle == OrganizerLayoutStyle.Grid ? AnalyticsSubEventType.GEMINI_ORGANIZER_THUMBNAIL_VIEW_SELECT : AnalyticsSubEventType.GEMINI_ORGANIZER_LIST_VIEW_SELECT;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subevent, AnalyticsSubcategoryType.GEMINI_ORGANIZER, AnalyticsWorkflowType.GEMINI_LIBRARY)
            {
                UIViewType = layoutStyle == OrganizerLayoutStyle.Grid ? AnalyticsUIViewType.Thumbnail : AnalyticsUIViewType.List
            });
        }

        private void SendFilterAnalytics()
        {
        }
    }
}
