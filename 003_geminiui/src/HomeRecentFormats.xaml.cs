/*
 * Wraps a single RecentFormat child control for the home view and relays its events through
 * ViewNotifications. The constructor builds the child, and the width and count can later be passed
 * on to it through UpdateLayoutForWidth. While the control is loaded, taps on a format are
 * announced as a document-creation request. Custom-format requests from the home view are
 * re-published under kShowRecentCustomFormat.
 */
using gemini_uwp_bridge;
using System;
using Windows.Foundation.Collections;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace gemini_ui {
    public sealed partial class HomeRecentFormats : UserControl {
        private IFormatPickerDataSource _formatsDataSource;
        private RecentFormat _recentFormat;

        public const string kShowRecentCustomFormat = "SHOW_RECENT_CUSTOM_FORMAT";

        public HomeRecentFormats(IFormatPickerDataSource formatsDataSource, double presetWidth, int presetCount) {
            InitializeComponent();
            _formatsDataSource = formatsDataSource;
            // The child gets only a weak reference to the data source; this control's own field
            // holds the strong one.
            _recentFormat = new RecentFormat(new WeakReference<IFormatPickerDataSource>(formatsDataSource), presetWidth, presetCount);
            _recentsContainer.Children.Add(_recentFormat);
        }

        public void UpdateLayoutForWidth(double presetWidth, int presetCount) {
            _recentFormat.UpdateLayoutForWidth(presetWidth, presetCount);
        }

        public void SetRecentFormatSelectionInProgress() {
            _recentFormat.FormatSelectionInProgess = false;
        }

        private void FormatTapped(DocumentFormat format) {
            ViewNotifications.Notify("CREATE_SELECTED_FORMAT_DOCUMENT", new Tuple<DocumentFormat, string>(format, string.Empty));
        }

        /// <summary>
        /// Re-broadcasts the received payload unchanged under this control's own notification name.
        /// </summary>
        private void ShowCustomFormatView(System.Object documentFormat) {
            ViewNotifications.Notify(kShowRecentCustomFormat, documentFormat);
        }

        /// <summary>
        /// Hookups are made here and undone in the Unloaded handler, so each Loaded/Unloaded pair
        /// adds and then removes one handler of each kind.
        /// </summary>
        private void HomeRecentFormatsLoaded(object sender, RoutedEventArgs e) {
            _recentFormat.DocumentFormatTappedEvent += FormatTapped;
            ViewNotifications.Subscribe("SHOW_CUSTOM_FORMAT_IN_HOMEVIEW", ShowCustomFormatView);
        }

        private void HomeRecentFormatsUnloaded(object sender, RoutedEventArgs e) {
            _recentFormat.DocumentFormatTappedEvent -= FormatTapped;
            ViewNotifications.UnSubscribe("SHOW_CUSTOM_FORMAT_IN_HOMEVIEW", ShowCustomFormatView);
        }
    }
}
