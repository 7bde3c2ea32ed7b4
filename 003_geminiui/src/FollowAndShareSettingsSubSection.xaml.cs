/*
 * A WinUI user control whose tap handlers read a string Tag from the tapped element, pick a
 * localized resource key for it, and open the resulting URL in the default browser. Social icon
 * buttons and text items each use their own handler and key set.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class FollowAndShareSettingsSubSection : UserControl
    {
        public FollowAndShareSettingsSubSection()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// This handler serves the social icon buttons. Each case differs only in the resource key,
        /// so a new icon needs a matching Tag in markup plus a case here.
        /// </summary>
        private void SocialMediaIconTapped(object sender, RoutedEventArgs e)
        {
            // The handler expects the sender to be a Button whose Tag is set.
            string socialMediaIconTag = (sender as Button).Tag.ToString();

            // Tags with no matching case fall through and nothing opens.
            switch (socialMediaIconTag)
            {
                case "BehanceIcon":
                    // The URL is a localized string, so each language can supply its own address.
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_FOLLOW_SHARE_BEHANCE_ICON_URL"));
                    break;

                case "InstagramIcon":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_FOLLOW_SHARE_INSTAGRAM_ICON_URL"));
                    break;

                case "TwitterIcon":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_FOLLOW_SHARE_TWITTER_ICON_URL"));
                    break;

                case "FacebookIcon":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_FOLLOW_SHARE_FACEBOOK_ICON_URL"));
                    break;
            }
        }

        private void FollowAndShareSettingItemTapped(object sender, TappedRoutedEventArgs e)
        {
            // This handler is attached to TextBlock items through Tapped, not to buttons.
            string followAndShareSettingItemTag = (sender as TextBlock).Tag.ToString();

            // Only these two item tags open a page; any other tag is ignored.
            switch (followAndShareSettingItemTag)
            {
                case "LivestreamsOnBehance":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_LIVESTREAM_ON_BEHANCE_URL"));
                    break;

                case "SendFeedback":
                    AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEMUI_SEND_FEEDBACK_URL"));
                    break;
            }
        }
    }
}
