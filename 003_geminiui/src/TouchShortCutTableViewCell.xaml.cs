/*
 * Builds a table cell that shows a shortcut icon with primary and secondary shortcut names and
 * actions, each with an accessibility name. The icon follows the app theme: the constructor picks
 * the image from the ThemeManager's current theme, and while the cell is loaded it subscribes to
 * theme-change notifications, unsubscribing when unloaded.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;

namespace gemini_ui
{
    public sealed partial class TouchShortcutTableViewCell : RelativePanel
    {
        /// <summary>
        /// Both image URIs are kept so the icon can be rebuilt whenever the theme changes.
        /// </summary>
        private Uri _uriSourceDark;
        private Uri _uriSourceLight;

        public TouchShortcutTableViewCell(Uri uriSourceDark ,Uri uriSourceLight ,String primaryShortcutName, String primaryShortcutAction,
            string secondaryShortcutName, string secondaryShortcutAction)
        {
            this.InitializeComponent();

            _uriSourceDark = uriSourceDark; 
            _uriSourceLight = uriSourceLight;

            AutomationProperties.SetName(_shortcutIcon, primaryShortcutName);

            _primaryShortcutName.Text = primaryShortcutName;
            _primaryShortcutAction.Text = primaryShortcutAction;
            AutomationProperties.SetName(_primaryShortcutName, LocalizationUtils.GetLocalizedString("GEMUI_PRIMARY_ACTION_AUTOMATION_NAME_LABEL") + " " + primaryShortcutName);
            
            _secondaryShortcutName.Text = secondaryShortcutName;
            _secondaryShortcutAction.Text = secondaryShortcutAction;
            AutomationProperties.SetName(_secondaryShortcutName, LocalizationUtils.GetLocalizedString("GEMUI_SECONDARY_ACTION_AUTOMATION_NAME_LABEL") + " " + secondaryShortcutName);
            this.Loaded += TouchShortcutTableViewCellLoaded;
            this.Unloaded += TouchShortcutTableViewCellUnloaded;

            // Sets the icon right away, since theme notifications are only received after Loaded.
            ThemeUpdatedHandler(((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight);
        }

        private void TouchShortcutTableViewCellLoaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        }

        private void TouchShortcutTableViewCellUnloaded(object sender, RoutedEventArgs e)
        {
            // Pairs with the subscription in Loaded so cells removed from the tree stop receiving
            // theme changes.
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        }

        private void ThemeUpdatedHandler(object isLightTheme)
        {
            // The payload must be a boolean, true for light; each call builds a new BitmapImage.
            _shortcutIcon.Source = (bool) isLightTheme ? new BitmapImage(_uriSourceLight) : new BitmapImage(_uriSourceDark);
        }
    }
}
