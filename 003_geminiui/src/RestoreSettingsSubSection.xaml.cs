/*
 * Provides the settings control that restores learning content. Tapping reset first shows a toast
 * and resets the home banners, but only if the settings data source is still reachable. It then
 * opens a confirmation dialog, which is kept in a field until it is hidden. Confirming shows a
 * second toast and resets the coaching state. Either answer hides the dialog and moves focus back
 * to the reset text container.
 */
using Adobe.SpectrumComponents.Controls;
using System;
using Windows.Storage;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class RestoreSettingsSubSection : UserControl
    {
        /// <summary>
        /// Holds the open confirmation dialog; it is null before the first tap and again after the
        /// dialog is hidden.
        /// </summary>
        AlertDialogView? _restoreLearnContentDialog;
        /// <summary>
        /// Held weakly, so this control does not keep the data source alive; once the target is
        /// gone, each reset step is skipped.
        /// </summary>
        WeakReference<IAppSettingsDataSource>? _appSettingsDataSource;

        public RestoreSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            this.InitializeComponent();
            this._appSettingsDataSource = appSettingsDataSource;
        }

        private void OnResetLearnContentTapped(object sender, RoutedEventArgs e)
        {
            // The banner reset and its toast run only when the weak reference still resolves.
            if (_appSettingsDataSource!.TryGetTarget(out IAppSettingsDataSource? settingsDataSource))
            {
                //Show toast
                var toastItem = new ToastItem();
                toastItem.ToastText = "GEM_SETTINGSVIEW_HOME_BANNERS_RESET";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                settingsDataSource.ResetHomeBanners();
            }
            // Runs whether or not the data source resolved, so the dialog appears even if the
            // banner reset was skipped.
            OpenConfirmRestoreLearnContentDialog();
        }
        private void OpenConfirmRestoreLearnContentDialog()
        {
            // Each call builds a new dialog and overwrites the field.
            _restoreLearnContentDialog = new AlertDialogView();
            _restoreLearnContentDialog.InitializeLabels(LocalizationUtils.GetLocalizedString("GEMUI_LEARN_RESET_COACHMARK_DIALOG_TITLE"), LocalizationUtils.GetLocalizedString("GEMUI_LEARN_RESET_COACHMARK_DIALOG_DESCRIPTION"), LocalizationUtils.GetLocalizedString("GEMUI_LEARN_RESET_COACHMARK_DIALOG_CONTINUE"), LocalizationUtils.GetLocalizedString("GEMUI_LEARN_RESET_COACHMARK_DIALOG_CANCEL"), "");
            // The handler runs for both confirm and cancel, so the dialog is hidden either way.
            // The coaching reset happens only when confirm is true and the data source still
            // resolves.
            _restoreLearnContentDialog!.DialogConfirmEvent += (bool confirm, bool isCheckboxChecked) => {
                HideConfirmRestoreLearnContentDialog();
                //call view notification
                if (confirm && _appSettingsDataSource!.TryGetTarget(out IAppSettingsDataSource? settingsDataSource))
                {
                    //Show toast
                    var toastItem = new gemini_ui.ToastItem();
                    toastItem.ToastText = "GEM_SETTINGSVIEW_TUTORIALS_HELP_RESET";
                    toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png";
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    settingsDataSource.ResetCoachingState();
                }
            };
        }
        private void HideConfirmRestoreLearnContentDialog()
        {
            if (_restoreLearnContentDialog != null)
            {
                _restoreLearnContentDialog.HideDialog();
                // Clearing the field makes a second hide call skip the HideDialog step.
                _restoreLearnContentDialog = null;
            }
            // Focus returns to the reset container even when no dialog was open.
            _resetContentTextblockContainer.Focus(FocusState.Programmatic);
        }
    }
}
