/*
 * A feedback form that calls AppScreenshot.TakeScreenshot with a fixed filename when it is built,
 * then shows a 180×110 rendering of the window as a thumbnail once loaded. On send it raises
 * SendSlackEvent with the typed details, that filename, a path in the Gemini temp directory and
 * whether the screenshot box is ticked. Cancel raises FeedbackCancelActionEvent.
 */
using System;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    public sealed partial class FeedbackPanel : RelativePanel
    {
        private string _image_url;
        private string _type;
        private string _screenshotFilename = "image.png";

        public event CancelAcionEventHandler FeedbackCancelActionEvent;
        public event SendSlackEventHandler SendSlackEvent;

        public FeedbackPanel(string title, string body, string type)
        {
            _type = type;
            AppScreenshot.TakeScreenshot(_screenshotFilename);
            InitializeComponent();
            _issueDetailsTextBlock.Text = body;
            // Puts the caret after the prefilled body so typing adds to it.
            _issueDetailsTextBlock.SelectionStart = _issueDetailsTextBlock.Text.Length;
            _header.Text = title;
            Loaded += FeedbackPanelViewLoadedHandler;
            Unloaded += FeedbackPanelViewUnloadedHandler;
        }

        private void FeedbackPanelViewUnloadedHandler(object sender, RoutedEventArgs e)
        {
            // Pairs with the subscription in the Loaded handler, so a panel that loads again does
            // not handle TextChanged twice.
            _issueDetailsTextBlock.TextChanged -= IssueDetailUpdated;
        }

        private void FeedbackPanelViewLoadedHandler(object sender, RoutedEventArgs e)
        {
            AddThumbnailAsync();
            _issueDetailsTextBlock.TextChanged += IssueDetailUpdated;
            _issueDetailsTextBlock.Focus(FocusState.Programmatic);
        }

        private async void AddThumbnailAsync()
        {
            var renderTargetBitmap = new RenderTargetBitmap();
            // XamlRoot is set only once the panel is in the visual tree, which is why this runs
            // from Loaded.
            await renderTargetBitmap.RenderAsync(XamlRoot.Content, Convert.ToInt32(180), Convert.ToInt32(110));
            RenderedImage.Source = renderTargetBitmap;
        }

        private void IssueDetailUpdated(object sender, TextChangedEventArgs e)
        {
            // Resets the field's state only when the text is cleared.
            if (_issueDetailsTextBlock.Text.Length == 0)
            {
                _issueDetailsTextBlock.State = SpectrumTextFieldState.Default;
            }
        }

        private void SendSlackNotification(object sender, RoutedEventArgs e)
        {
            string details = _issueDetailsTextBlock.Text;
            if (string.IsNullOrEmpty(details))
            {
                details = "No details added";
            }

            // The path joins the temp directory and the same filename passed to TakeScreenshot.
            _image_url = UWPFileUtilitiesBridge.GeminiTempDirectory() + "\\" + _screenshotFilename;

            // IsChecked is a nullable bool, so an indeterminate box counts as unticked.
            if (_screenshotCheck.IsChecked == true)
            {
                SendSlackEvent?.Invoke(details, _screenshotFilename, _image_url, _type, true);
                return;
            }

            SendSlackEvent?.Invoke(details, _screenshotFilename, _image_url, _type, false);
        }

        private void CancelFeedback(object sender, RoutedEventArgs e)
        {
            FeedbackCancelActionEvent?.Invoke();
        }
    }
}
