/*
 * Shows a progress spinner with changeable text inside a modal dialog, and a cancel button only
 * when a cancel handler is given. The constructor loads the XAML, makes this control the data
 * context of its root element, fills the button and cancelling labels with localized strings, and
 * picks the tall or short panel height from whether the handler is null. Loading and unloading the
 * control broadcast modal opened and closed notifications with this control as the sender. A
 * cancel click can swap the button for the cancelling text, and then calls the stored handler.
 */
using WinRT;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed partial class ProgressSpinnerDialogContent : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// When true, a cancel click hides the button and shows the cancelling text instead of
        /// leaving the button in place.
        /// </summary>
        private bool _showCancelInProgressText;
        private string _progressSpinnerText;
        public ProgressIndicatorCancelHandler ProgressSpinnerDialogContentCancelEvent { get; set; }

        const double kProgressSpinnerViewHeightExpanded  = 122;
        const double kProgressSpinnerViewHeightCollapsed = 60;

        /// <summary>
        /// Passing a null handler gives the collapsed layout with no cancel button, and
        /// showCancelInProgressText defaults to false.
        /// </summary>
        public ProgressSpinnerDialogContent(ProgressIndicatorCancelHandler progressSpinnerDialogContentCancelEvent, bool showCancelInProgressText = false)
        {
            this.InitializeComponent();
            _showCancelInProgressText = showCancelInProgressText;
            (this.Content as FrameworkElement).DataContext = this;

            //The dialog content will own the cancel event, it will need to talk to  viewmodel
            ProgressSpinnerDialogContentCancelEvent = progressSpinnerDialogContentCancelEvent;
            this._cancelButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_ACTIVITY_CANCEL");
            _cancellingTextBlock.Text = LocalizationUtils.GetLocalizedString("GEMUI_ACTIVITY_CANCEL_IN_PROGRESS");

            // The taller height leaves room for the cancel button: a null handler gives a 60-high
            // panel with the button collapsed, and any other handler gives 122 with the button
            // visible.
            if(progressSpinnerDialogContentCancelEvent == null)
            {
                _relativePanel.Height = kProgressSpinnerViewHeightCollapsed;
                _cancelButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                _relativePanel.Height = kProgressSpinnerViewHeightExpanded;
                _cancelButton.Visibility = Visibility.Visible;
            }

            this.Loaded += new RoutedEventHandler(ProgressSpinnerDialogContentLoaded);
            this.Unloaded += new RoutedEventHandler(ProgressSpinnerDialogContentUnloaded);
        }

        private void ProgressSpinnerDialogContentUnloaded(object sender, RoutedEventArgs e) {
            ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", this);
        }

        private void ProgressSpinnerDialogContentLoaded(object sender, RoutedEventArgs e) {
            ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", this);
        }

        /// <summary>
        /// The setter writes straight to _textBlock rather than raising a change notification, and
        /// the getter returns null until the text is first set.
        /// </summary>
        public string ProgressSpinnerText
        {
            get
            {
                return _progressSpinnerText;
            }

            set
            {
                _progressSpinnerText = value;
                _textBlock.Text = _progressSpinnerText;
            }
        }

        private void CancelButtonClicked(object sender, RoutedEventArgs e)
        {
            // The swap happens before the handler runs. The handler is called whether or not the
            // swap happens, and nothing is called if the property has since been set to null.
            if(_showCancelInProgressText)
            {
                _cancelButton.Visibility = Visibility.Collapsed;
                _cancellingTextBlock.Visibility = Visibility.Visible;
            }
            this.ProgressSpinnerDialogContentCancelEvent?.Invoke();
        }

        /// <summary>
        /// The button is only disabled here: it stays visible and keeps its layout space.
        /// </summary>
        public void DisableCancelButton()
        {
            _cancelButton.IsEnabled = false;
        }
    }
}
