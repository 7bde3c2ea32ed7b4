namespace gemini_ui
{
    /// <summary>
    /// User Control that contains the offline disclaimer UI for the Document Browser. 
    /// </summary>
    public sealed partial class GalleryOfflineDialogView : Microsoft.UI.Xaml.Controls.RelativePanel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GalleryOfflineDialogView"/> class.
        /// </summary>
        public GalleryOfflineDialogView()
        {
            // Creates _errorTextBlock, so UpdateErrorString is only usable after construction
            // completes.
            this.InitializeComponent();
        }

        /// <summary>
        /// Method to call to update the text at runtime for the offline disclaimer text.
        /// </summary>
        /// <param name="errorString">An error string to update the offline disclaimer text to.</param>
        public void UpdateErrorString(string errorString)
        {
            // Replaces the whole disclaimer text; null clears the TextBlock rather than keeping
            // the previous message.
            this._errorTextBlock.Text = errorString;
        }
    }
}
