/*
 * Header control for a spaces view that passes the user's sort field, sort direction and layout
 * style into a shared data source and reports each change as an analytics click event. Its three
 * bindable properties raise PropertyChanged only when the assigned value differs from the current
 * one. The sort-order and layout handlers first broadcast a popup-close notification, then write
 * to DataSource, then send analytics. Both sort analytics methods read DataSource.LayoutStyle, so
 * DataSource must be set before any handler fires. The batch select button only raises
 * BatchOperationsModeEnabledEvent with true.
 */
using CommunityToolkit.WinUI.UI.Controls.Primitives;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    // Delegate for enabling batch operations mode.
    public delegate void BatchOperationsModeEnabledHandler(bool enabled);

    public sealed partial class SpacesSortControlsHeaderView : UserControl, INotifyPropertyChanged
    {
        #region Backing field.
        /// <summary>
        /// Backs LeftSortControlsVisibility and starts at the default Visibility value, Visible.
        /// </summary>
        private Visibility _visible;

        private ISortControlsDataSource _dataSource;

        /// <summary>
        /// Starts Collapsed, so the batch select button stays hidden until a caller sets this
        /// property.
        /// </summary>
        private Visibility _batchOperationsSelectButtonVisibility = Visibility.Collapsed;
        #endregion

        // Event raised when user taps on batch operations select button.
        public event BatchOperationsModeEnabledHandler BatchOperationsModeEnabledEvent;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling setter's property name, so each setter raises the
        /// event for itself.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Visibility LeftSortControlsVisibility
        {
            get => _visible;
            set
            {
                // Assigning the current value returns early, so bindings are not told of a change
                // that did not happen.
                if (LeftSortControlsVisibility == value)
                {
                    return;
                }

                _visible = value;
                NotifyPropertyChanged();
            }
        }

        public Visibility BatchOperationsSelectButtonVisibility
        {
            get => _batchOperationsSelectButtonVisibility;
            set
            {
                if (BatchOperationsSelectButtonVisibility == value)
                {
                    return;
                }

                _batchOperationsSelectButtonVisibility = value;
                NotifyPropertyChanged();
            }
        }

        public ISortControlsDataSource DataSource
        {
            get => _dataSource;
            set
            {
                // On an interface type, == compares references, so reassigning the same instance
                // raises no notification.
                if (DataSource == value)
                {
                    return;
                }

                _dataSource = value;
                NotifyPropertyChanged();
            }
        }

        public SpacesSortControlsHeaderView()
        {
            this.InitializeComponent();
        }

        private List<SortOrder> Orders
        {
            // Builds a new list on every read, always in the order Name, Changed, Added.
            get { return new List<SortOrder> { SortOrder.Name, SortOrder.Changed, SortOrder.Added }; }
        }

        private void SortOrderChanged(object sender, SortOrder selectedOrder)
        {
            // close any popups before processing
            ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
            // The analytics call after this line does not include the chosen order, only the
            // current layout style.
            DataSource.SortField = selectedOrder;
            this.SendSortOrderAnalytics();
        }

        private void SortDirectionChanged(object sender, SortDirection newDirection)
        {
            DataSource.SortDirection = newDirection;
            // The direction is passed on to analytics so the event can record it as text.
            this.SendSortDirectionAnalytics(newDirection);
        }

        private void BatchOperationsModeEnabled(object sender, RoutedEventArgs e)
        {
            // Only true is ever sent from here; leaving batch mode is not signalled by this
            // control.
            this.BatchOperationsModeEnabledEvent?.Invoke(true);
        }

        private void LayoutStyleChanged(LayoutToggle sender, OrganizerLayoutStyle newLayoutStyle)
        {
            // close any popups before processing
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            // Unlike the sort handlers' analytics, the layout analytics use the new style passed
            // in rather than reading it back from DataSource.
            DataSource.LayoutStyle = newLayoutStyle;
            this.SendLayoutStyleAnalytics(newLayoutStyle);
        }

        private void SendSortOrderAnalytics()
        {
            var analyticData = new AnalyticsDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubEventType.SortOrder,
                AnalyticsSubcategoryType.SpaceView,
                AnalyticsWorkflowType.OrganizerEditing
            )
            {
                UIViewType = (DataSource.LayoutStyle == OrganizerLayoutStyle.Balance)
                    ? AnalyticsUIViewType.Proportions
                    : AnalyticsUIViewType.Gallery
            };

            AnalyticsBridge.reportEvent(analyticData);
        }

        private void SendSortDirectionAnalytics(SortDirection direction)
        {
            var analyticData = new AnalyticsDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubEventType.SpaceToolbarSortToggleChanged,
                AnalyticsSubcategoryType.SpaceView,
                AnalyticsWorkflowType.OrganizerEditing
            )
            {
                UIViewType = (DataSource.LayoutStyle == OrganizerLayoutStyle.Balance)
                    ? AnalyticsUIViewType.Proportions
                    : AnalyticsUIViewType.Gallery,
                EventValue = (direction == SortDirection.Ascending) ? "ascending" : "descending"
            };

            AnalyticsBridge.reportEvent(analyticData);
        }

        private void SendLayoutStyleAnalytics(OrganizerLayoutStyle layoutStyle)
        {
            // Switching to Balance reports UnPressed with the Proportions view, and any other
            // style reports Pressed with Gallery.
            var eventType = (layoutStyle == OrganizerLayoutStyle.Balance)
                ? AnalyticsSubEventType.SpaceToolbarToggleUnPressed
                : AnalyticsSubEventType.SpaceToolbarTogglePressed;

            var analyticData = new AnalyticsDataModel(
                AnalyticsEventType.Click,
                eventType,
                AnalyticsSubcategoryType.SpaceView,
                AnalyticsWorkflowType.OrganizerEditing
            )
            {
                UIViewType = (layoutStyle == OrganizerLayoutStyle.Balance) 
                    ? AnalyticsUIViewType.Proportions 
                    : AnalyticsUIViewType.Gallery
            };

            AnalyticsBridge.reportEvent(analyticData);
        }
    }
}
