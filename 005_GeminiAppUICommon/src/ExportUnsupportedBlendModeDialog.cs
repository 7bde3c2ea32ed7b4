/*
 * Shows a confirmation dialog with export and cancel buttons and raises ExportButtonClicked when
 * export is chosen. Each call to ShowUnsupportedBlendModeDialog builds a new dialog and stores it
 * in a field, which both button handlers then use to hide it.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using Microsoft.UI.Xaml;
using System;

namespace GeminiAppUICommon
{
    public sealed class ExportUnsupportedBlendModeDialog
    {
        public delegate void ExportbuttonClickHandler();
        /// <summary>
        /// Raised only from the export handler; cancelling hides the dialog without raising it.
        /// </summary>
        public event ExportbuttonClickHandler ExportButtonClicked;
        private Dialog _unSupportedBlendModeDialog;

        public void ShowUnsupportedBlendModeDialog()
        {
            _unSupportedBlendModeDialog = new Dialog(
                SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYER_TO_TRANSFORM_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYER_TO_TRANSFORM_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_EXPORT_AS_EXPORT_BUTTON"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                null,
                HandleExport, HandleCancelExport, null);
            try
            {
                // Only exceptions thrown synchronously by this call are caught and logged, because
                // its result is not awaited.
                DialogManager.GetInstance().ShowAsync(_unSupportedBlendModeDialog, null);
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.PSDFilePickerError, e.Message);
            }
        }

        private void HandleExport(object senderDialog, RoutedEventArgs e)
        {
            _unSupportedBlendModeDialog.Hide();
            ExportButtonClicked();
        }

        private void HandleCancelExport(object senderDialog, RoutedEventArgs e)
        {
            _unSupportedBlendModeDialog.Hide();
        }

    }
}
