/*
 * Shows a folder-naming dialog, starting from an empty name, after closing any open popups.
 * Cancelling only hides the dialog. Confirming hides it, shows a blue in-progress toast, then
 * broadcasts the entered name under the create-directory notification. The space-key notification
 * is sent false when the dialog opens and true when it is hidden.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;

public sealed partial class SpacesNewFolderButton : UserControl
{
    public const string kCreateNewDirectory = "CREATE_NEW_DIRECTORY_ASSET";
    public const string kCreatingFolderLocalizationKey = "GEMUI_CLOUD_CREATE_FOLDER_IN_PROGRESS";
    
    /// <summary>
    /// Null when no dialog is showing, so a repeated hide call does nothing.
    /// </summary>
    private Dialog? _renameDialog;

    public SpacesNewFolderButton()
    {
        this.InitializeComponent();
    }

    private void ShowCreatingFolderToast()
    {
        var toast = new ToastItem()
        {
            ToastText = LocalizationUtils.GetLocalizedString(kCreatingFolderLocalizationKey),
            BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue
        };

        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
    }

    private void HideRenameDialog()
    {
        if (_renameDialog != null) 
        {
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
            _renameDialog.Hide();
            // Clearing the field means the space-key notification is sent once per dialog.
            _renameDialog = null;
        }
    }
    
    private void NewFolderButtonClicked(object sender, RoutedEventArgs e) 
    {
        ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");

        var renameAssetDialog = new RenameAssetDialog(string.Empty, RenameAssetDialog.RenameType.Folder);
        _renameDialog = new Dialog { Content = renameAssetDialog };

        ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

        renameAssetDialog.CancelActionEvent += () => HideRenameDialog();
        renameAssetDialog.RenameAssetEvent += assetName =>
        {
            HideRenameDialog();
            ShowCreatingFolderToast();
            // The folder name comes straight from the dialog's rename event.
            ViewNotifications.Notify(kCreateNewDirectory, assetName);
        };

        _renameDialog.ShowDialogAfterDelay(0);
    }
}
