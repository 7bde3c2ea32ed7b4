/*
 * Builds Dialog objects whose content is a progress control, either an indeterminate spinner or a
 * determinate progress bar. Each factory creates the content control, passes it the optional
 * cancel handler and sets it as the Content of a new Dialog.
 */
#nullable enable
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    public static class ProgressIndicatorDialog
    {
        /// <summary>
        /// The spinner text is set through an object initializer, so it is assigned only after the
        /// content constructor has run. The cancel handler defaults to null when none is given.
        /// </summary>
        public static Dialog GetIndeterministicProgressIndicatorWithDialog(
            string progressSpinnerText,
            ProgressIndicatorCancelHandler? ProgressSpinnerCancelEvent = null,
            bool showCancelInProgressText = false 
        )
        {
            // Create content
            ProgressSpinnerDialogContent progressIndicatorContent = new(ProgressSpinnerCancelEvent, showCancelInProgressText)
            {
                ProgressSpinnerText = progressSpinnerText
            };

            // Create dialog
            var progressIndicatorDialog = new Dialog()
            {
                Content = progressIndicatorContent
            };

            return progressIndicatorDialog;
        }
        /// <summary>
        /// The arguments are passed to ProgressBarDialogContent in a different order: handler,
        /// image, title, subtitle, description, then the zero-start flag.
        /// </summary>
        public static Dialog GetDeterministicProgressIndicatorWithDialog(
            string progressIndicatorTitle,
            string progressIndicatorSubtitle,
            string progressIndicatorDescription,
            BitmapImage progressIndicatorImage,
            ProgressIndicatorCancelHandler? ProgressSpinnerCancelEvent,
            bool startProgressAtZero
        )
        {
            return new Dialog()
            {
                Content = new ProgressBarDialogContent(ProgressSpinnerCancelEvent, progressIndicatorImage, progressIndicatorTitle, progressIndicatorSubtitle, progressIndicatorDescription, startProgressAtZero)
            };
        }
    }
}
