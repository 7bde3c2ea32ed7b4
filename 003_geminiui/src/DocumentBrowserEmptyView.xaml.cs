namespace gemini_ui
{
    using System;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Imaging;

    /// <summary>
    /// An empty view to be used for the Document Browser component.
    /// This will be used to set the text and image in the empty view.
    /// </summary>
    public sealed partial class DocumentBrowserEmptyView : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentBrowserEmptyView"/> class.
        /// </summary>
        public DocumentBrowserEmptyView()
        {
            // Must run before SetUIProperties, because the named elements are only created by
            // InitializeComponent.
            this.InitializeComponent();
        }

        /// <summary>
        /// This is a method to set the UI properties for the document browser empty view.
        /// </summary>
        /// <param name="emptyViewDisplayText">The display text that indicates no search results found.</param>
        /// <param name="emptyViewDisplaySubText">The display sub text that indicates search enablers.</param>
        /// <param name="emptyViewImageUri">The image that indicates no search results found.</param>
        public void SetUIProperties(string emptyViewDisplayText, string emptyViewDisplaySubText, string emptyViewImageUri)
        {
            this._displayText.Text = emptyViewDisplayText;
            // new Uri throws on a null or relative string, so emptyViewImageUri must be an
            // absolute URI such as an ms-appx path; the image loads asynchronously after Source is
            // set.
            this._displayImage.Source = new BitmapImage(new Uri(emptyViewImageUri));
            // Turns the two-character sequence backslash-n, as it arrives from resource strings,
            // into a real line break so the sub text can span lines; a null sub text throws here.
            var emptyViewSubText = emptyViewDisplaySubText.Replace("\\n", Environment.NewLine);
            this._displaySubTextLine1.Text = emptyViewSubText;
        }
    }
}
