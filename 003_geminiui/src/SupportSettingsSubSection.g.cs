#pragma warning disable 1591

namespace gemini_ui
{
    public sealed partial class SupportSettingsSubSection : 
        global::Microsoft.UI.Xaml.Controls.UserControl
    {
        public SupportSettingsSubSection()
        {
          this.InitializeComponent();
          this.Loaded += SupportSettingsSubSectionLoaded;
          this.Unloaded += SupportSettingsSubSectionunLoaded;
        }

        /// This method is used to unregister events inside this custom control
        private void SupportSettingsSubSectionunLoaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
          this._visitForumTextBlock.Click-=VisitForumTextblockClicked;
          this._suggestFeatureTextblockContainer.Click-=SuggestFeatureTextblockClicked;
        }

        /// This method is used to register events inside this custom control
        private void SupportSettingsSubSectionLoaded(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
          this._visitForumTextBlock.Click+=VisitForumTextblockClicked;
          this._suggestFeatureTextblockContainer.Click+=SuggestFeatureTextblockClicked;
        }

        /// This method is used to open the forum link from the default browser
        private void VisitForumTextblockClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_VISIT_FORUM_URL"));
        }


        /// This method is used to open the send feedback link from the default browser
        private void SuggestFeatureTextblockClicked(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_SEND_FEEDBACK_URL"));
        }
    }
}

#pragma warning restore 1591
