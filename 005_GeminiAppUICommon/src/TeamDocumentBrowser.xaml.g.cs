namespace GeminiAppUICommon
{
    /// <summary>
    /// TeamDocumentBrowser
    /// </summary>
    #nullable enable
    public sealed partial class TeamDocumentBrowser : global::Microsoft.UI.Xaml.Controls.RelativePanel, global::System.ComponentModel.INotifyPropertyChanged
    {
        private gemini_ui.SpacesObservableList _spacesList;
        public gemini_ui.SpacesObservableList SpacesList
        {
            get => _spacesList;
            set
            {
                if(_spacesList == value)
                    return;
                _spacesList = value;
                NotifyPropertyChanged(nameof(SpacesList));
            }
        }


        private readonly EmptyViewDataSource _emptyViewDataSource = new EmptyViewDataSource();
        /// <summary>
        /// EmptyViewDataSource
        /// </summary>
        private sealed class EmptyViewDataSource : global::gemini_ui.ISpacesEmptyViewDataSource, global::System.ComponentModel.INotifyPropertyChanged
        {
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate {};
            public global::gemini_ui.EmptyViewDisplayState EmptyDisplayState => global::gemini_ui.EmptyViewDisplayState.NetworkOffline;
        }


#nullable disable
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public event SpaceTappedHandler SpaceTappedEvent;
        public delegate void SpaceTappedHandler(object sender, gemini_uwp_bridge.SpaceBridge space);

        private void SpaceViewTappedEvent(object sender, gemini_uwp_bridge.SpaceBridge space)
        {
            SpaceTappedEvent?.Invoke(sender, space);
        }

        public TeamDocumentBrowser()
        {
            InitializeComponent();
            SetEmptyViewProperties();
        }

        private void SetEmptyViewProperties()
        {
            _emptyView.EmptyViewTitle = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_WORKSPACE_TITLE");
            _emptyView.EmptyViewSubtext = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_WORKSPACE_SUB_TITLE");
        }
    }
}
