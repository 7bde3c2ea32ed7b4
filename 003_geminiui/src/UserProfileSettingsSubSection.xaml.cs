/*
 * Shows the signed-in user's name, email and avatar in a settings panel and forwards sign-out and
 * manage-account pointer events to a settings data source. The constructor fills the name and
 * email text once, then picks the avatar image. Every access to the data source resolves a weak
 * reference first, and the step is skipped silently if the source is gone.
 */
namespace gemini_ui
{
    using System;
    using System.IO;
    using gemini_uwp_bridge;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media.Imaging;

    /// <summary>
    /// A sub-section for the UserProfile
    /// </summary>
    public sealed partial class UserProfileSettingsSubSection : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Held weakly, so this control does not keep the data source alive; resolve it with
        /// TryGetTarget before each use.
        /// </summary>
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;

        public UserProfileSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            // Must run first, because it creates _userName, _userEmail and _userAvatar, which the
            // following calls write to.
            this.InitializeComponent();
            this._appSettingsDataSource = appSettingsDataSource;
            this.UpdateUserNameAndEmail();
            FetchUserAvatar();
        }

        private void FetchUserAvatar()
        {
            // Uses the user's avatar file only if it exists on disk; otherwise it falls back to
            // the packaged default image.
            if (File.Exists(UWPFileUtilitiesBridge.geminiUserAvatarfilePath()))
            {
                _userAvatar.BadgeImageSource = new BitmapImage(new Uri(UWPFileUtilitiesBridge.geminiUserAvatarfilePath()));
            }
            else
            {
                _userAvatar.BadgeImageSource = new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/accountSettings/avatar_70.png"));
            }
        }

        private void UpdateUserNameAndEmail()
        {
            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                // An empty last name still leaves a trailing space, so "Sam" plus "" shows as "Sam
                // ".
                _userName.Text = $"{appSettingsDataSource.GetUsersFirstName()} {appSettingsDataSource.GetUsersLastName()}";
                _userEmail.Text = appSettingsDataSource.GetUserEmail();
            }
        }

        private void HandleSignOutEvent(object sender, PointerRoutedEventArgs e)
        {
            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                appSettingsDataSource.SignOut();
            }
        }

        private void ManageMyAccountEvent(object sender, PointerRoutedEventArgs e)
        {
            IAppSettingsDataSource appSettingsDataSource;
            if (_appSettingsDataSource.TryGetTarget(out appSettingsDataSource))
            {
                appSettingsDataSource.ManageMyAccount();
            }
        }
    }
}
