#pragma warning disable CS0169, CS0649, CS1591, CS8653

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Provides a bottom bar to handle batch operations like Copy To/Move To/Delete etc for multiple selected documents.
    /// </summary>
    public sealed partial class BatchOperationsBottomBar : RelativePanel
    {
        /// <summary>
        /// Type of button to be provided in the bottom bar
        /// </summary>
        public enum ButtonType
        {
            MoveTo,
            CopyTo,
            Delete,
        }

        /// <summary>
        /// Notification to subscribe to listen to when a button is clicked.
        /// </summary>
        public const string kBatchOperationsBottomBarButtonClickedNotification = "BATCH_OPERATIONS_BOTTOMBAR_BUTTON_CLICKED_NOTIFICATION";
        public const string kBatchOperationsBottomBarMoreOptionsButtonClickedNotification = "BATCH_OPERATIONS_BOTTOMBAR_MORE_OPTIONS_BUTTON_CLICKED_NOTIFICATION";

        public BatchOperationsBottomBar()
        {
            // Must run first: the named text blocks and tooltip are null until the XAML is loaded.
            this.InitializeComponent();

            _moveToTextblock.Text = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_MOVE_TO");
            _copyToTextblock.Text = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_COPY_TO");
            _deleteTextblock.Text = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DELETE");
            _moreOptionsButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_MORE_OPTIONS_BUTTON_TOOLTIP");
        }

        /// <summary>
        /// Manages the visibility of elements in the bottom bar based on the number of selected documents.
        /// </summary>
        public void UpdateView(int countOfSelectedDocuments)
        {
            // x:Name on the root element makes this field the bar itself, so collapsing it hides
            // the whole control; a count of 0 hides it, any other value (negative too) shows it.
            _batchOperationsBottomBar.Visibility = (countOfSelectedDocuments == 0) ? Visibility.Collapsed : Visibility.Visible;
            // Applied on every call, so going from one selection to two hides the button again;
            // the XAML also starts it collapsed.
            _moreOptionsButton.Visibility = (countOfSelectedDocuments == 1) ? Visibility.Visible : Visibility.Collapsed;
        }

        // Actions for each of the button in the bar
        private void MoveToButtonClicked(object sender, RoutedEventArgs e)
        {
            // All three action buttons share one notification and differ only in the ButtonType
            // payload.
            gemini_ui.ViewNotifications.Notify(kBatchOperationsBottomBarButtonClickedNotification, ButtonType.MoveTo);
        }

        private void CopyToButtonClicked(object sender, RoutedEventArgs e)
        {
            gemini_ui.ViewNotifications.Notify(kBatchOperationsBottomBarButtonClickedNotification, ButtonType.CopyTo);
        }

        private void DeleteButtonClicked(object sender, RoutedEventArgs e)
        {
            gemini_ui.ViewNotifications.Notify(kBatchOperationsBottomBarButtonClickedNotification, ButtonType.Delete);
        }

        private void MoreOptionsButtonClicked(object sender, RoutedEventArgs e)
        {
            // Unlike the other buttons this sends the clicked element rather than a ButtonType, so
            // listeners must read the payload as a FrameworkElement.
            gemini_ui.ViewNotifications.Notify(kBatchOperationsBottomBarMoreOptionsButtonClickedNotification, sender as FrameworkElement);
        }
    }
}
