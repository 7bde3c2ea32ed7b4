/*
 * Moves the data source up one directory when the back button is clicked, when a drag rests over
 * the back button or title for one second, or when something is dropped there. A DispatcherTimer
 * is created on the first Loaded event and released when loads and unloads balance out. Drag-over
 * starts the timer, drag-leave stops it, and its Tick runs the same handler as a click. Navigation
 * first closes dismissible popups and afterwards broadcasts the back-button notification.
 * New-folder button visibility is exposed to XAML through INotifyPropertyChanged.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.System;
using Windows.UI.Core;

namespace gemini_ui
{
    public sealed partial class SpacesFolderHeaderView : UserControl, INotifyPropertyChanged
    {
        public const string kBackButtonClickedNotification = "BACK_BUTTON_CLICKED_NOTIFICATION";

        private Visibility _newFolderButtonVisibility;
        private const double kDelayBeforeNavigation = 1.0;
        /// <summary>
        /// Loaded events minus Unloaded events, so the timer is created only at the first load and
        /// released only when the count returns to zero.
        /// </summary>
        private int _loadedCount;

        private DispatcherTimer _navigateUpTimer;

        public SpacesFolderHeaderView()
        {
            this.InitializeComponent();
            _loadedCount = 0;
            this.Loaded   += HeaderViewLoaded;
            this.Unloaded += HeaderViewUnloaded;
        }

        void HeaderViewLoaded(object sender, RoutedEventArgs e)
        {
            if (_loadedCount == 0)
            {
                SetupTimer();
            }

            _loadedCount++;
            // The field starts as Visible (the enum's zero value), so the first load shows the
            // button only if DataSource.CanCreateNewDirectory is true. Once Collapsed, the button
            // stays collapsed on later loads. DataSource must be set before a load while the
            // button is visible.
            NewFolderButtonVisibility = NewFolderButtonVisibility == Visibility.Visible
                ? DataSource.CanCreateNewDirectory ? Visibility.Visible : Visibility.Collapsed
                : Visibility.Collapsed;
        }

        void HeaderViewUnloaded(object sender, RoutedEventArgs e)
        {
            if (_loadedCount > 0)
            {
                _loadedCount--;
                if (_loadedCount == 0)
                {
                    _navigateUpTimer.Stop();
                    // Unsubscribing before dropping the reference keeps the discarded timer from
                    // calling back into this control.
                    _navigateUpTimer.Tick -= BackButtonClicked;
                    _navigateUpTimer = null;
                }
            }
        }
        
        void SetupTimer()
        {
            _navigateUpTimer = new DispatcherTimer();
            _navigateUpTimer.Interval = TimeSpan.FromSeconds(kDelayBeforeNavigation);
            _navigateUpTimer.Tick += BackButtonClicked;
        }

        private void BackButtonAndTitleDragOverHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

            // Only an idle timer is started, so the steady stream of DragOver events does not call
            // Start again while the countdown runs.
            if (!_navigateUpTimer.IsEnabled)
            {
                _navigateUpTimer.Start();
            }
        }

        private void BackButtonAndTitleDragLeaveHandler(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.IsGlyphVisible = false;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

            _navigateUpTimer.Stop();
        }

        private void BackButtonAndTitleDropHandler(object sender, DragEventArgs e)
        {
            // The arguments are unused, so null is passed. Navigation happens before listeners
            // hear about the drop.
            BackButtonClicked(null, null);
            BreadCrumbItemDropEvent?.Invoke();
        }


        private void BackButtonClicked(object sender, object e)
        {
            // Stopping here makes each dwell produce a single tick, and it cancels a pending tick
            // after a click or drop.
            _navigateUpTimer.Stop();
            
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");

            DataSource.NavigateToParentDirectory();
            ViewNotifications.Notify(kBackButtonClickedNotification);
        }

        //
        // INotifyPropertyChanged interface implementation.
        //

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        //
        // Data exposed to the XAML page.
        //
        
        public IDirectoryPathDataSource DataSource { get; set; }

        public Visibility NewFolderButtonVisibility
        {
            get => _newFolderButtonVisibility;
            set
            {
                // Setting the same value returns early, so no PropertyChanged event is raised.
                if (this.NewFolderButtonVisibility == value)
                {
                    return;
                }

                _newFolderButtonVisibility = value;
                this.NotifyPropertyChanged();
            }
        }

        public event BreadCrumbItemDropHandler BreadCrumbItemDropEvent;
    }
}
