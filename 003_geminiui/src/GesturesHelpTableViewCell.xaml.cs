/*
 * Shows a gesture's title and description with an icon that uses either a light or a dark image,
 * depending on the app theme. The constructor sets the icon once from the theme manager's current
 * value. After that, the cell follows theme-change notifications only while it is loaded. It
 * subscribes on Loaded and unsubscribes on Unloaded, so a detached cell stops receiving them.
 */
#nullable enable

using System;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    /// <summary>
    /// A view representing a binding to a keyboard command.
    /// </summary>
    public sealed partial class GesturesHelpTableViewCell : RelativePanel
    {
        private readonly Uri _uriSourceDark;
        private readonly Uri _uriSourceLight;

        public GesturesHelpTableViewCell(Uri uriSourceDark, Uri uriSourceLight, string gestureTitle, string gestureDescription)
        {
            this.InitializeComponent();
            _uriSourceDark = uriSourceDark;
            _uriSourceLight = uriSourceLight;
            _gestureTitle.Text = gestureTitle;
            _gestureDescription.Text = gestureDescription;
            this.Loaded += this.GesturesHelpTableViewCellLoaded;
            this.Unloaded += this.GesturesHelpTableViewCellUnloaded;

            // Init UI
            ThemeUpdatedHandler(((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight);
        }

        /// <summary>
        /// Handler for the view's `Loaded` event.
        /// </summary>
        private void GesturesHelpTableViewCellLoaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        }

        /// <summary>
        /// Handler for the view's `Unloaded` event.
        /// </summary>
        private void GesturesHelpTableViewCellUnloaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
        }


        /// <summary>
        /// The payload arrives as object and is cast to bool, so every notification on this channel
        /// must carry a bool. True selects the light image and false the dark one. A new
        /// BitmapImage is built on each call.
        /// </summary>
        private void ThemeUpdatedHandler(object isLightTheme)
        {
            _shortcutIcon.Source = ((bool)isLightTheme) ? new BitmapImage(_uriSourceLight) : new BitmapImage(_uriSourceDark);
        }
    }
}
