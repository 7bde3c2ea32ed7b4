namespace GeminiAppUICommon;

using gemini_uwp_bridge;
using gemini_ui;
using global::CommunityToolkit.WinUI.UI.Controls.Input;
using global::CommunityToolkit.WinUI.UI.Controls.Markdown;
using global::CommunityToolkit.WinUI.UI.Controls.Media;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Core;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using Windows.Graphics.Effects;
using Windows.Graphics.Printing;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.ViewManagement.Core;
using Windows.UI.ViewManagement;

// Gemini page for batch operations functionality. Provides UI that allows the user to select all asset
// thumbnails or clear the selection.
public sealed partial class BatchOperationsTopBar : RelativePanel, INotifyPropertyChanged
{
    // Notify that topbar button has been clicked.
    // Observers are expected to be main page.
    public const string kBatchOperationsTopBarButtonClickedNotification =
        "BATCH_OPERATIONS_TOPBAR_BUTTON_CLICKED_NOTIFICATION";

    // Button type enum - corresponds to 0, 1, 2.
    public enum ButtonType
    {
        /// <summary>
        /// Order matters: the notification payload is the enum value, so observers see SelectAll as
        /// 0, ClearSelection as 1 and Done as 2. Reordering or inserting members changes what they
        /// receive.
        /// </summary>
        SelectAll,
        ClearSelection,
        Done
    }

    // Determines if the select all option should be available or not.
    private bool _areAssetsForCurrentFolderFullyLoaded = false;

    public event PropertyChangedEventHandler PropertyChanged;

    public bool AreAssetsForCurrentFolderFullyLoaded
    {
        get => _areAssetsForCurrentFolderFullyLoaded;
        set
        {
            // Skipping equal values avoids raising PropertyChanged, and so re-evaluating the
            // opacity binding, on every page update that leaves the state unchanged.
            if (_areAssetsForCurrentFolderFullyLoaded == value)
            {
                return;
            }
            _areAssetsForCurrentFolderFullyLoaded = value;
            // The name must match the property exactly, because the XAML opacity binding passes
            // this property and only refreshes when this exact name is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AreAssetsForCurrentFolderFullyLoaded"));
        }
    }

    public BatchOperationsTopBar()
    {
        this.InitializeComponent();
        this._selectAllButton.Content = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_TOPBAR_SELECT_ALL_BUTTON");
        this._clearSelectionButton.Content = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_TOPBAR_CLEAR_SELECTION_BUTTON");
        this._doneButton.Content = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_TOPBAR_DONE_BUTTON");
        this._selectAllButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_FILES_STILL_LOADING");

        // Initialize AreAssetsForCurrentFolderFullyLoaded to the current state. As page updates, this will be updated.
        this.AreAssetsForCurrentFolderFullyLoaded = OrganizerViewBridge.Instance.AreAssetsForCurrentFolderFullyLoaded();

        // Subscribing on Loaded and unsubscribing on Unloaded keeps the singleton bridge from
        // holding this bar after it leaves the tree. A bar reloaded later subscribes again.
        this.Loaded += (sender, e) =>
        {
            OrganizerViewBridge.Instance.PageUpdatedEvent += OnPageUpdatedEvent;
        };

        this.Unloaded += (sender, e) =>
        {
            OrganizerViewBridge.Instance.PageUpdatedEvent -= OnPageUpdatedEvent;
        };
    }

    // Handle update to AreAssetsForCurrentFolderFullyLoaded on the page updated notification.
    // Updates the tool tip and selectAll button accordingly.
    private void OnPageUpdatedEvent(OrganizerViewBridge sender, bool hasMorePages)
    {
        // "No more pages" is the only signal that the folder is complete. The tooltip becomes the
        // select-all label once loading finishes, and reads "still loading" while pages remain.
        this.AreAssetsForCurrentFolderFullyLoaded = !hasMorePages;
        if (!this.AreAssetsForCurrentFolderFullyLoaded)
        {
            this._selectAllButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_FILES_STILL_LOADING");
        }
        else
        {
            this._selectAllButtonTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_TOPBAR_SELECT_ALL_BUTTON");
        }
    }

    // Specifies the SelectAllButton opacity - 0.5 as opposed to button's typical opacity of 1.0 when select all is disabled.
    public double SelectAllButtonOpacity(bool areAssetsForCurrentFolderFullyLoaded)
    {
        // Opacity is only a visual hint and the button stays clickable. The click handler is what
        // actually blocks select-all while loading, so both must change together.
        if (!areAssetsForCurrentFolderFullyLoaded)
        {
            // Disables Select All.
            return 0.5;
        }

        return 1;
    }

    // External facing update view adjusts the top bar based on the number of selected assets.
    public void UpdateView(int countOfSelectedDocuments)
    {
        // Any call makes the whole bar visible, whatever the count. With zero selected, only
        // Select All shows; with one or more, only Clear Selection shows.
        this._batchOperationsTopBar.Visibility = Visibility.Visible;
        if (countOfSelectedDocuments == 0)
        {
            this._selectAllButton.Visibility = Visibility.Visible;
            this._clearSelectionButton.Visibility = Visibility.Collapsed;
            return;
        }

        // Some items are selected - show Clear Selection icon.
        this._selectAllButton.Visibility = Visibility.Collapsed;
        this._clearSelectionButton.Visibility = Visibility.Visible;
    }

    // Triggered on SelectAllButton clicked. Selects all asset thumbnails.
    // Only responds if _areAssetsForCurrentFolderFullyLoaded is true.
    private void SelectAllButtonClicked(object sender, RoutedEventArgs e)
    {
        // Clicks made while files are still loading do nothing: they send no notification and do
        // not swap the buttons.
        if (this.AreAssetsForCurrentFolderFullyLoaded)
        {
            // Notify main page of button click event if all assets are loaded.
            // Main page will initiate select all functionality.
            ViewNotifications.Notify(kBatchOperationsTopBarButtonClickedNotification, ButtonType.SelectAll);
            // The buttons are swapped here right away rather than waiting for UpdateView, so the
            // bar reflects the click even before the main page reports a new count.
            this._selectAllButton.Visibility = Visibility.Collapsed;
            this._clearSelectionButton.Visibility = Visibility.Visible;
        }
    }

    // Triggered on ClearSelectionButton clicked. Clears asset thumbnail selection.
    private void ClearSelectionButtonClicked(object sender, RoutedEventArgs e)
    {
        // Unlike select-all, clearing is never gated on loading state.
        ViewNotifications.Notify(kBatchOperationsTopBarButtonClickedNotification, ButtonType.ClearSelection);
        this._selectAllButton.Visibility = Visibility.Visible;
        this._clearSelectionButton.Visibility = Visibility.Collapsed;
    }

    // Triggered on DoneButton clicked. Notifies observers of the button click.
    private void DoneButtonClicked(object sender, RoutedEventArgs e)
    {
        ViewNotifications.Notify(kBatchOperationsTopBarButtonClickedNotification, ButtonType.Done);
    }
}
