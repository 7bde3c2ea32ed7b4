namespace gemini_ui
{
    public sealed partial class DocumentTimelineFrameView : global::Microsoft.UI.Xaml.Controls.UserControl, global::System.ComponentModel.INotifyPropertyChanged
    {
        private static readonly Microsoft.UI.Xaml.Media.SolidColorBrush _spectrumHighlightedColor = new Microsoft.UI.Xaml.Media.SolidColorBrush((global::Windows.UI.Color)(global::Microsoft.UI.Xaml.Application.Current.Resources["SpectrumStaticBlue600"]));
        private static readonly Microsoft.UI.Xaml.Media.SolidColorBrush _spectrumUnhighlightedColor = new Microsoft.UI.Xaml.Media.SolidColorBrush((global::Windows.UI.Color)(global::Microsoft.UI.Xaml.Application.Current.Resources["SpectrumGray600"]));

        private bool _isHighlighted;

        public bool IsHighlighted
        {
            get { return _isHighlighted; }
            set
            {
                if (_isHighlighted != value)
                {
                    _isHighlighted = value;
                    UpdateDocumentTimelineFrameView();
                }
            }
        }

        public DocumentTimelineFrameView()
        {
            this.InitializeComponent();
            this.Loaded += DocumentTimelineFrameViewLoaded;
        }

        void DocumentTimelineFrameViewLoaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            UpdateDocumentTimelineFrameView();
        }

        private void UpdateDocumentTimelineFrameView()
        {
            _frameRectangle.Fill = GetThemeColor();
        }

        private Microsoft.UI.Xaml.Media.SolidColorBrush GetThemeColor()
        {
            if (_isHighlighted)
            {
                return _spectrumHighlightedColor;
            }
            else
            {
                return _spectrumUnhighlightedColor;
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
