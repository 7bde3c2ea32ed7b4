/*
 * A share page's top bar that holds a title and done and cancel button labels, writes the title
 * into its text block on load and on later updates, and passes button clicks to handlers set by
 * the caller. Its two visibility properties raise PropertyChanged so bindings on this object learn
 * of each change.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    public sealed partial class SharePageTopView : RelativePanel, INotifyPropertyChanged
    {
        private string _titleString;
        private Visibility _doneButtonVisible;
        /// <summary>
        /// Cancel starts collapsed, while done starts as Visible, the default Visibility value.
        /// </summary>
        private Visibility _cancelButtonVisible = Visibility.Collapsed;
        public ShareTopViewDoneButtonHandler DoneButtonSelected { get; set; }
        public ShareTopViewCancelButtonHandler CancelButtonSelected { get; set; }

        public SharePageTopView(string titleString, string doneString, string cancelString)
        {
            InitializeComponent();
            // Only stored here; the text block receives it in GridLoaded.
            _titleString = titleString;
            _doneButton.Content = doneString;
            _cancelButton.Content = cancelString;
        }

        public void UpdateTitleString(string titleString)
        {
            // Updating both keeps a later GridLoaded from restoring an older title.
            _titleString = titleString;
            _titleTextBlock.Text = _titleString;
        }

        void GridLoaded(object sender, RoutedEventArgs e)
        {
            _titleTextBlock.Text = _titleString;
            AutomationProperties.SetAutomationId(_doneButton, "GEMShareViewTopBarDoneButton");
            AutomationProperties.SetAutomationId(_cancelButton, "GEMShareViewTopBarCancelButton");
        }

        void BackButtonClicked(object sender, RoutedEventArgs e)
        {
            // Raises the done handler; with none set, the click does nothing.
            DoneButtonSelected?.Invoke();
        }

        void CancelButtonClicked(object sender, RoutedEventArgs e)
        {
            CancelButtonSelected?.Invoke();
        }

        public Visibility DoneButtonVisible
        {
            get
            {
                return _doneButtonVisible;
            }
            set
            {
                _doneButtonVisible = value;
                // Raises the event even when the value is unchanged.
                NotifyPropertyChanged("DoneButtonVisible");
            }
        }

        public Visibility CancelButtonVisible
        {
            get
            {
                return _cancelButtonVisible;
            }
            set
            {
                _cancelButtonVisible = value;
                NotifyPropertyChanged("CancelButtonVisible");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The setters pass names explicitly, so the CallerMemberName default is not used.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
