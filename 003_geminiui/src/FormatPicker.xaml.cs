using System;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Graphics.Display;
using Windows.UI;

namespace gemini_ui
{
    public sealed partial class FormatPicker : UserControl
    {
        public const string kCreateSelectedFormatDocument = "CREATE_SELECTED_FORMAT_DOCUMENT";
        public const string kUpdateSelectedFormatOrientation = "UPDATE_SELECTED_FORMAT_ORIENTATION";
        public const string kEditSelectedSavedFormat = "EDIT_SELECTED_SAVED_FORMAT";
        public const string kShowCustomFormatEditor = "SHOW_CUSTOM_FORMAT_EDITOR";
        public const string kShowCustomFormatInHomeView = "SHOW_CUSTOM_FORMAT_IN_HOMEVIEW";

        private const double kCustomFormatEditorWidth = 240.0;

        private IFormatPickerDataSource _dataSource;
        private FormatPickerMode _selectedMode;

        private CustomSizeFormatView _customSizeFormatView;

        double _translateX;

        bool _sliderAnimationScheduled = false;
        double _newSliderWidth;

        bool _createDocumentInitiated = false;

        public static readonly Windows.UI.Color kColorWhite = (Windows.UI.Color)Application.Current.Resources["SpectrumStaticWhite"];
        public static readonly Windows.UI.Color kColorTransparent = Windows.UI.Color.FromArgb(0, 0, 0, 0);

		Microsoft.UI.Xaml.Data.Binding defaultbinding = new Microsoft.UI.Xaml.Data.Binding()
		{
			Path = new PropertyPath("SpectrumGray800Brush"),
			Source = Application.Current.Resources["ThemeManager"]
		};

		Microsoft.UI.Xaml.Data.Binding selectedbinding = new Microsoft.UI.Xaml.Data.Binding()
		{
			Path = new PropertyPath("SpectrumGray900Brush"),
			Source = Application.Current.Resources["ThemeManager"]
		};

		RecentFormat _recentFormat;
        SavedFormat _savedFormat;
        DigitalFormat _digitalFormat;
        PrintFormat _printFormat;
        Tuple<int, FormatPickerMode> _formatLinkedToCustomEditor;

        public event DismissFormatPickerHandler DismissFormatpickerEvent;

        public FormatPicker(IFormatPickerDataSource dataSource)
        {
            this.InitializeComponent();
			_dataSource = dataSource;
            _selectedMode = FormatPickerMode.None;
            _underline.RenderTransform = new TranslateTransform();

            Loaded += FormatPickerLoadedHandler;
            Unloaded += FormatPickerUnloadedHandler;
        }

        #region View Callbacks

        private bool _isFormatPickerFirstLaunch = true;

        private void FormatPickerLoadedHandler(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            Height = XamlUtils.PageHeight;
            Width = XamlUtils.PageWidth;
            UpdatedLayoutForWidth();

            XamlRoot.Changed += XamlRootPropertyChanged;
            DisplayUtils.OrientationChangedEvent += OnScreenOrientationChanged;
            ViewNotifications.Subscribe(kShowCustomFormatEditor, ShowCustomFormatView);
			ViewNotifications.Subscribe(kUpdateSelectedFormatOrientation, UpdateCustomFormatEditorOrientation);
			ViewNotifications.Subscribe(kEditSelectedSavedFormat, EditSelectedSavedFormat);
			ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", this);

			SwitchToMode(_dataSource.StartingFormatMode());
            _formatsContainer.ViewChanging += FormatsContainerViewChanging;

			// Give Keyboard focus to something
			Focus(Microsoft.UI.Xaml.FocusState.Programmatic);

			//** Events
			// Overlay Area being tapped (close the picker)
			_OverlayArea.Tapped += OverlayAreaTapped;

			// Picker being tapped/pressed ( something went wrong / avoid event trickling up to parent)
			_picker.Tapped += FormatPickerTapped;
			_picker.PointerPressed += FormatPickerPointerPressed;

			// Tab Header Clicks
			_recentTabedButton.Click += HeaderButtonClicked;
			_savedTabedButton.Click += HeaderButtonClicked;
			_digitalTabedButton.Click += HeaderButtonClicked;
			_printTabedButton.Click += HeaderButtonClicked;

            _closeButton.Click += CloseIconClicked;
		}

        private void XamlRootPropertyChanged(Microsoft.UI.Xaml.XamlRoot sender, Microsoft.UI.Xaml.XamlRootChangedEventArgs args)
        {
            Height = XamlUtils.PageHeight;
            Width = XamlUtils.PageWidth;
            UpdatedLayoutForWidth();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        private void FormatPickerUnloadedHandler(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
            DisplayUtils.OrientationChangedEvent -= OnScreenOrientationChanged;
            ViewNotifications.UnSubscribe(kShowCustomFormatEditor, ShowCustomFormatView);
            ViewNotifications.UnSubscribe(kEditSelectedSavedFormat, EditSelectedSavedFormat);
			ViewNotifications.UnSubscribe(kUpdateSelectedFormatOrientation, UpdateCustomFormatEditorOrientation);

			SwitchToMode(FormatPickerMode.None);

			_createDocumentInitiated = false;
			_formatsContainer.ViewChanging -= FormatsContainerViewChanging;
			if (_customSizeFormatView != null)
			{
				_customSizeFormatView.UpdateDocumentFormatOrientationEvent -= UpdateFormatOrientation;
			}

			if (_recentFormat != null)
			{
				_recentFormat.LinkFormatToCustomEditorEvent -= LinkFormatToCustomEditorEventHandler;
			}

			if (_savedFormat != null)
			{
                _savedFormat.LinkFormatToCustomEditorEvent -= LinkFormatToCustomEditorEventHandler;
            }

            if (_printFormat != null)
            {
                _printFormat.LinkFormatToCustomEditorEvent -= LinkFormatToCustomEditorEventHandler;
            }

            if (_digitalFormat != null)
			{
                _digitalFormat.LinkFormatToCustomEditorEvent -= LinkFormatToCustomEditorEventHandler;
            }

            ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", this);

			//** Events
			// Overlay Area being tapped (close the picker)
			_OverlayArea.Tapped -= OverlayAreaTapped;

			// Picker being tapped/pressed ( something went wrong / avoid event trickling up to parent)
			_picker.Tapped -= FormatPickerTapped;
			_picker.PointerPressed -= FormatPickerPointerPressed;

			// Tab Header Clicks
			_recentTabedButton.Click -= HeaderButtonClicked;
			_savedTabedButton.Click -= HeaderButtonClicked;
			_digitalTabedButton.Click -= HeaderButtonClicked;
			_printTabedButton.Click -= HeaderButtonClicked;

			_closeButton.Click -= CloseIconClicked;
		}

		private void FormatsContainerViewChanging(object sender, ScrollViewerViewChangingEventArgs e)
		{
			(_formatsContainer.Content as IFormatsContainer).HandleViewChanging();
		}

		private void OnScreenOrientationChanged(DisplayOrientations currOrientation)
		{
            UpdatedCurrentScreenSizeFormatOrientationIfNeeded();
		}

		// OnResize
		private void UpdatedLayoutForWidth()
        {
            // Get Screen Dimensions
            var screenSize = new Windows.Foundation.Size(XamlUtils.PageWidth, XamlUtils.PageHeight);

            // We care about options and not about whether or not a temp document exists
            int numFormats = 0;
            switch ( _selectedMode ) {
                case FormatPickerMode.Recent:
                    numFormats = _dataSource.RecentFormats.Count + 1;
                    break;

                case FormatPickerMode.Saved:
                    numFormats = _dataSource.SavedFormats.Count;
                    break;

                case FormatPickerMode.Digital:
                    numFormats = _dataSource.DigitalFormats.Count;
                    break;

                case FormatPickerMode.Print:
                    numFormats = _dataSource.PrintFormats.Count;
                    break;
            }

            if ( screenSize.Width > 806 ) {
                _picker.Width = (double) Resources["WideWidth"];
            } else if ( screenSize.Width >= 776 ) {
                _picker.Width = (double) Resources["NarrowWidth"];
            } else {
                if( _customSizeFormatView != null ) {
                    _picker.Width = (double)Resources["WaccomPortraitWidth"];
                }else {
                    _picker.Width = (double)Resources["NarrowWidth"];
                }
			}

            if ((screenSize.Height - 49) < 672) {
                _picker.Height = 620;
                if( _customSizeFormatView != null ) {
                    _customSizeFormatView.SetHeight(620);
                }
			}else {
                // Full page height on larger screens
                _picker.Height = 672;
				// Max Height for CustomSizeEditor on larger screens
				if (_customSizeFormatView != null)
				{
					_customSizeFormatView.SetHeight(672);
				}
			}

            if (numFormats == 0) { // No Format - occurs on opening the SavedTab for the first time
                _formatsContainer.Style = (Style)Resources["WideStyleFull"];
			}else if( _selectedMode == FormatPickerMode.Recent && numFormats == 1) { // Only a Blank Format - occurs on opening the RecentTab for the first time
                _formatsContainer.Style = (Style)Resources["WideStyleFull"];
			}
		}

		private void UpdatedCurrentScreenSizeFormatOrientationIfNeeded()
		{
			switch (_selectedMode)
			{
				case FormatPickerMode.Saved:
				case FormatPickerMode.Print:
					// currentScreenSizeFormatOrientation should not impact these cases
					break;
                case FormatPickerMode.Recent:
                    if (_recentFormat != null)
                    {
                        _recentFormat.UpdateCurrentScreenSizeFormatOrientation();
                    }
                    break;
				default:// DigitalPublishing
		            if (_digitalFormat != null)
				    {
					   _digitalFormat.UpdateCurrentScreenSizeFormatOrientation();
				    }
				    break;
			}
		}

		// Overlay area is the area that contains the picker if the customEditor isn't open
		// If the customEditor is open it's the area to the left of all the expanded UI,
		// meaning only the picker and the CreateButton to the left is covered by it.
		private void OverlayAreaTapped(object sender, TappedRoutedEventArgs e)
		{
			ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
			DismissFormatpickerEvent?.Invoke(true);
		}

        // Close Icon at the top right of the picker is tapped
        private void CloseIconClicked(object sender, RoutedEventArgs e)
        {
			DismissFormatpickerEvent?.Invoke(true);
		}

		private void FormatPickerTapped(object sender, TappedRoutedEventArgs e)
		{
			e.Handled = true;
			ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
		}

		private void FormatPickerPointerPressed(object sender, PointerRoutedEventArgs e)
		{
			e.Handled = true;
			ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
		}

		#endregion

		#region Helpers

		private void SwitchToMode(FormatPickerMode mode)
        {
			if (_sliderAnimationScheduled) { return; }

			// Whenever we're not empty - remove document tapped event
			if (_selectedMode != FormatPickerMode.None)
            {
				(_formatsContainer.Content as IFormatsContainer).DocumentFormatTappedEvent -= FormatTapped;
			}

			// Deselect ( for all to allow closing the custom size editor on the same format tab ) 
			switch ( _selectedMode )
            {
                case FormatPickerMode.Recent:
					_recentHeader.Style = Resources["DefaultHeaderStyle"] as Style;
					_recentHeader.SetBinding(TextBlock.ForegroundProperty, defaultbinding);
					break;
                case FormatPickerMode.Saved:
					_savedHeader.Style = Resources["DefaultHeaderStyle"] as Style;
					_savedHeader.SetBinding(TextBlock.ForegroundProperty, defaultbinding);
					break;

                case FormatPickerMode.Print:
					_printHeader.Style = Resources["DefaultHeaderStyle"] as Style;
					_printHeader.SetBinding(TextBlock.ForegroundProperty, defaultbinding);
					break;

                case FormatPickerMode.Digital:
					_digitalHeader.Style = Resources["DefaultHeaderStyle"] as Style;
					_digitalHeader.SetBinding(TextBlock.ForegroundProperty, defaultbinding);
					break;
			}

            // Remove content
            _formatsContainer.Content = null;

			// Select
			_selectedMode = mode;

            UserControl newUserControl;
			switch (_selectedMode)
            {
                case FormatPickerMode.Recent:
					_recentHeader.Style = Resources["SelectedHeaderStyle"] as Style;
					_recentHeader.SetBinding(TextBlock.ForegroundProperty, selectedbinding);

					if (_recentFormat == null)
                    {
						_recentFormat = new RecentFormat(new WeakReference<IFormatPickerDataSource>(_dataSource), 106, 0);
                        _recentFormat.LinkFormatToCustomEditorEvent += LinkFormatToCustomEditorEventHandler;
                    }
                    newUserControl = _recentFormat;

                    _dataSource.UpdateFormatPickerMode(FormatPickerMode.Recent);
                    break;

                case FormatPickerMode.Saved:
					_savedHeader.Style = Resources["SelectedHeaderStyle"] as Style;
					_savedHeader.SetBinding(TextBlock.ForegroundProperty, selectedbinding);

                    if (_savedFormat == null)
                    {
                        _savedFormat = new SavedFormat(new WeakReference<IFormatPickerDataSource>(_dataSource));
                        _savedFormat.LinkFormatToCustomEditorEvent += LinkFormatToCustomEditorEventHandler;
                    }
                    newUserControl = _savedFormat;

                    _dataSource.UpdateFormatPickerMode(FormatPickerMode.Saved);
                    break;

                case FormatPickerMode.Print:
					_printHeader.Style = Resources["SelectedHeaderStyle"] as Style;
					_printHeader.SetBinding(TextBlock.ForegroundProperty, selectedbinding);

                    if (_printFormat == null)
                    {
                        _printFormat = new PrintFormat(new WeakReference<IFormatPickerDataSource>(_dataSource));
                        _printFormat.LinkFormatToCustomEditorEvent += LinkFormatToCustomEditorEventHandler;
                    }
                    newUserControl = _printFormat;

                    _dataSource.UpdateFormatPickerMode(FormatPickerMode.Print);
                    break;
                default: // FormatPickerModeDigitalPublishing
					_digitalHeader.Style = Resources["SelectedHeaderStyle"] as Style;
					_digitalHeader.SetBinding(TextBlock.ForegroundProperty, selectedbinding);

                    if (_digitalFormat == null)
                    {
                        _digitalFormat = new DigitalFormat(new WeakReference<IFormatPickerDataSource>(_dataSource));
                        _digitalFormat.LinkFormatToCustomEditorEvent += LinkFormatToCustomEditorEventHandler;
                    }
                    newUserControl = _digitalFormat;

                    if (_selectedMode == FormatPickerMode.Digital)
                    {
                        _dataSource.UpdateFormatPickerMode(FormatPickerMode.Digital);
                    }
                    break;
            }

            // Add event for double-tap
            (newUserControl as IFormatsContainer).DocumentFormatTappedEvent += FormatTapped;

            AnimateSlider(mode);
            _isFormatPickerFirstLaunch = false;

            RelativePanel.SetAlignLeftWithPanel(newUserControl, true);
			RelativePanel.SetAlignTopWithPanel(newUserControl, true);
			RelativePanel.SetAlignRightWithPanel(newUserControl, true);
			RelativePanel.SetAlignBottomWithPanel(newUserControl, true);

			_formatsContainer.Content = newUserControl;
            UpdatedLayoutForWidth();
        }

        void LinkFormatToCustomEditorEventHandler(int selectedIndex, FormatPickerMode mode)
        {
            _formatLinkedToCustomEditor = new Tuple<int, FormatPickerMode>(selectedIndex, mode);
		}

		private void AnimateSlider(FormatPickerMode mode)
		{
			switch (mode)
			{
				case FormatPickerMode.Recent:
                    _translateX = 0;
                    _newSliderWidth = _recentTab.ActualWidth;
					break;
				case FormatPickerMode.Saved:
                    _newSliderWidth = _savedTab.ActualWidth;
                    _translateX = _recentTab.ActualWidth + _savedTab.Margin.Left;
                    break;
                case FormatPickerMode.Digital:
					_newSliderWidth = _digitalTab.ActualWidth;
                    _translateX = _recentTab.ActualWidth + _savedTab.Margin.Left + _savedTab.ActualWidth + _digitalTab.Margin.Left;
                    break;
                case FormatPickerMode.Print:
                    _newSliderWidth = _printTab.ActualWidth;
                    _translateX = _recentTab.ActualWidth + _savedTab.Margin.Left + _savedTab.ActualWidth + _digitalTab.Margin.Left + _digitalTab.ActualWidth + _printTab.Margin.Left;
                    break;
            }

            if (_isFormatPickerFirstLaunch == false)
            {
				_sliderAnimationScheduled = true;

                EventHandler<object> completedCallback = (object sender, object a) =>
                {
                    _sliderAnimationScheduled = false;
                };

                Storyboard s = new Storyboard();
                s.AddNewDoubleAnimationToStoryboard(((TranslateTransform)_underline.RenderTransform).X, _translateX, 150, _underline.RenderTransform, "X");
				s.AddNewDoubleAnimationToStoryboard(_underline.ActualWidth, _newSliderWidth, 150, _underline, "UIElement.Width");
                s.Completed += completedCallback;
				s.Begin();
			}
            else
            {
                ((TranslateTransform)_underline.RenderTransform).X = _translateX;
                _underline.Width = _newSliderWidth;
            }
        }

		#endregion

		#region Docs

		private void FormatTapped(DocumentFormat format)
		{
			if ( _createDocumentInitiated == true ) { return; }
			_createDocumentInitiated = true;
            DismissFormatpickerEvent?.Invoke(false);
            ViewNotifications.Notify( kCreateSelectedFormatDocument, new Tuple<DocumentFormat, string>( format, string.Empty ) );
		}

		private void UpdateFormatOrientation(int selectedIndex, FormatPickerMode mode, FormatOrientation orientation)
		{
			if (mode != _selectedMode || selectedIndex == -1 || _formatLinkedToCustomEditor == null)
			{
				return;
			}

			switch (_formatLinkedToCustomEditor.Item2)
			{
                case FormatPickerMode.Recent:
                    _recentFormat.DocumentFormatOrientationChangedFromCustomEditor(_formatLinkedToCustomEditor.Item1, orientation);
					break;
				case FormatPickerMode.Saved:
					_savedFormat.DocumentFormatOrientationChangedFromCustomEditor(_formatLinkedToCustomEditor.Item1, orientation);
					break;
				case FormatPickerMode.Digital:
					_digitalFormat.DocumentFormatOrientationChangedFromCustomEditor(_formatLinkedToCustomEditor.Item1, orientation);
					break;
                case FormatPickerMode.Print:
                    _printFormat.DocumentFormatOrientationChangedFromCustomEditor(_formatLinkedToCustomEditor.Item1, orientation);
					break;
			}
		}

		private void UpdateCustomFormatEditorOrientation(object documentFormat)
		{
			var format = documentFormat as Tuple<DocumentFormat, int, FormatPickerMode>;

            // Custom Editor Open
            if( _customSizeFormatView != null && _formatLinkedToCustomEditor != null && _container.Children.Contains( _customSizeFormatView ) ) {
				var index = format.Item2;
				var mode = format.Item3;
                // Check if they relate to the same format
                if ( index == _formatLinkedToCustomEditor.Item1 && mode == _formatLinkedToCustomEditor.Item2 ) {
					_customSizeFormatView.SetupDefaultFormat( format.Item1, FormatEditorMode.None, index, mode );
				}
            }

			_dataSource.UpdateModelForFormatOrientationChange( format.Item1, format.Item2, format.Item3 );
		}

		#endregion

		#region CustomSizeView

		private void ShowCustomFormatView(object documentFormat)
        {
			AddCustomFormatView(documentFormat as Tuple<DocumentFormat, int, FormatPickerMode>, true, FormatEditorMode.FormatEditorModeCreate);

            // Track
            AnalyticsSubcategoryType subcategory = AnalyticsSubcategoryType.None;
            if ((documentFormat as Tuple<DocumentFormat, int, FormatPickerMode>).Item3 == FormatPickerMode.Recent)
            {
				subcategory = AnalyticsSubcategoryType.FormatRecent;
			}else if ((documentFormat as Tuple<DocumentFormat, int, FormatPickerMode>).Item3 == FormatPickerMode.Saved)
			{
				subcategory = AnalyticsSubcategoryType.FormatSaved;
			}
			SendAnalyticsForCustomSizeEditor(subcategory);
		}

        private void SendAnalyticsForCustomSizeEditor( AnalyticsSubcategoryType subcategory )
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.UsageWorkFlowType, AnalyticsSubEventType.FormatCustomSize, subcategory, AnalyticsWorkflowType.CustomSize));
		}

		private void EditSelectedSavedFormat(object documentFormat)
		{
			AddCustomFormatView(documentFormat as Tuple<DocumentFormat, int, FormatPickerMode>, true, FormatEditorMode.FormatEditorModeModify);
		}

		public void AddCustomFormatView(Tuple<DocumentFormat, int, FormatPickerMode> docFormat, bool shouldAnimate, FormatEditorMode formatEditorMode)
		{
            if ( _customSizeFormatView == null ){
                _customSizeFormatView = new CustomSizeFormatView( formatEditorMode, docFormat.Item1, docFormat.Item3, _dataSource.DefaultDocumentName(), docFormat.Item2 );

                _customSizeFormatView.Width = 0;

                _customSizeFormatView.DismissCustomFormatViewEvent += HideCustomFormatView;
                _customSizeFormatView.CreateNewCustomDocumentFormatEvent += CreateNewCustomDocumentFormat;
                _customSizeFormatView.UpdateSavedDocumentFormatEvent += UpdateSavedDocumentFormat;
                
                _container.Children.Add( _customSizeFormatView );
                _customSizeFormatView.UpdateDocumentFormatOrientationEvent += UpdateFormatOrientation;

                RelativePanel.SetRightOf(_customSizeFormatView, _picker);
                _closeButton.Visibility = Visibility.Collapsed;

                UpdatedLayoutForWidth();

                Storyboard storyboard = new Storyboard();
                storyboard.AddNewDoubleAnimationToStoryboard(0, kCustomFormatEditorWidth, shouldAnimate == true ? 250 : 2, _customSizeFormatView, "UIElement.Width");
                storyboard.Begin();
            } else {
                _customSizeFormatView.SetupDefaultFormat(docFormat.Item1, formatEditorMode, docFormat.Item2, docFormat.Item3);
            }
		}

		private void HideCustomFormatView()
		{
			DismissFormatpickerEvent?.Invoke(true);
			_customSizeFormatView.DismissCustomFormatViewEvent -= HideCustomFormatView;
			_customSizeFormatView.CreateNewCustomDocumentFormatEvent -= CreateNewCustomDocumentFormat;
            _customSizeFormatView.UpdateSavedDocumentFormatEvent -= UpdateSavedDocumentFormat;
            _customSizeFormatView = null;
        }

        private void CreateNewCustomDocumentFormat(Tuple<DocumentFormat, string> documentFormat, bool shouldSaveFormat)
        {
            if ( _createDocumentInitiated == true ) { return; }
			_createDocumentInitiated = true;
			if ( shouldSaveFormat == true)
			{
				_dataSource.AddSavedFormat(documentFormat.Item1);
			}

			DismissFormatpickerEvent?.Invoke(true);
			ViewNotifications.Notify(kCreateSelectedFormatDocument, documentFormat );
		}

		private void UpdateSavedDocumentFormat(Tuple<DocumentFormat, string> documentFormat)
		{
			if (_createDocumentInitiated == true) { return; }
			_createDocumentInitiated = true;

			_dataSource.DeleteSavedFormat((uint)_dataSource.EditedItemIndex());

			_dataSource.AddSavedFormat(documentFormat.Item1);

			DismissFormatpickerEvent?.Invoke(true);
			ViewNotifications.Notify(kCreateSelectedFormatDocument, documentFormat);
		}

#endregion

#region XAML TabClickHandlers

		private void HeaderButtonClicked(object sender, RoutedEventArgs e)
		{
			// Get the tag to determine what header was clicked
            switch( int.Parse( (sender as Button).Tag.ToString() ) )
            {
                case 0:
					SwitchToMode(FormatPickerMode.Recent);
                    break;

                case 1:
					SwitchToMode(FormatPickerMode.Saved);
					break;

                case 2:
					SwitchToMode(FormatPickerMode.Digital);
					break;

                case 3:
					SwitchToMode(FormatPickerMode.Print);
					break;
            }
		}

#endregion
    }
}
