/*
 * Shows a popup of upcoming features built from an IUpcomingFeaturesDataSource: a scrollable list
 * of feature details kept in step with a selectable list of feature names, plus a "what's coming"
 * section split into two columns. The constructor copies the data, marks the first feature
 * selected and fills the two columns, while Loaded and Unloaded attach and detach the pointer,
 * click and scroll handlers. The selection is an index where 0 to Count-1 names a feature item and
 * Count names the what's-coming section. A click changes the selection and then scrolls to it,
 * while user scrolling maps the vertical offset back to an index. Close, suggestion and tour
 * actions are passed to listeners through three GeminiWeakEvent fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Media.Core;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Media.Playback;
using Microsoft.UI.Xaml.Input;
using System.ComponentModel;

namespace gemini_ui
{
    public sealed partial class UpcomingFeaturesView : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Handlers are kept in the _upcomingFeaturesCloseButtonEvent wrapper rather than in a
        /// delegate field, and it is raised both by the close button and by a press on the overlay
        /// outside the window.
        /// </summary>
        public event UpcomingFeaturesCloseButtonHandler UpcomingFeaturesCloseButtonEvent
        {
            add => _upcomingFeaturesCloseButtonEvent.AddHandler(value);
            remove => _upcomingFeaturesCloseButtonEvent.RemoveHandler(value);
        }

        public event SuggestionButtonHandler SuggestionButtonEvent
        {
            add => _suggestionButtonEvent.AddHandler(value);
            remove => _suggestionButtonEvent.RemoveHandler(value);
        }

        /// <summary>
        /// Listeners receive the tapped tour button's Tag as a string.
        /// </summary>
        public event TourButtonHandler TourButtonEvent
        {
            add => _tourButtonEvent.AddHandler(value);
            remove => _tourButtonEvent.RemoveHandler(value);
        }

        /// <summary>
        /// Exposes the same list object as _upcomingFeaturesSection, so a change through either one
        /// is seen by the other; the setter notifies bindings by the property's own name through
        /// CallerMemberName.
        /// </summary>
        internal List<UpcomingFeaturesItem> UpcomingFeaturesSectionItems
        {
            get => _upcomingFeaturesSection;
            set
            {
                _upcomingFeaturesSection = value;
                OnPropertyChanged();
            }
        }

        internal List<WhatsComingItem> WhatsComingSection
        {
            get => _whatComingSection;
            set
            {
                _whatComingSection = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Update this variable on item selected 
        /// Value of true == selected
        /// </summary>
        internal bool IsWhatsComingSelected
        {
            get => _isWhatsComingSelected;
            set
            {
                _isWhatsComingSelected = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Created inline so that Raise and the add and remove accessors never meet a null wrapper.
        /// </summary>
        private GeminiWeakEvent<UpcomingFeaturesCloseButtonHandler> _upcomingFeaturesCloseButtonEvent = new();

        private GeminiWeakEvent<SuggestionButtonHandler> _suggestionButtonEvent = new();

        private GeminiWeakEvent<TourButtonHandler> _tourButtonEvent = new();

        #region CompiledCode
        /// <summary>
        /// These three delegates reach this view only through a WeakReference, so holding them does
        /// not keep the view alive; Unloaded sets them to null.
        /// </summary>
        private PointerEventHandler _upcomingFeaturePointerPressed;

        private TappedEventHandler _tourButtonTapped;

        private TypedEventHandler<WebView2, CoreWebView2InitializedEventArgs> _coreWebView2Initialized;

        private List<UpcomingFeaturesItem> _upcomingFeaturesSection;

        private List<WhatsComingItem> _whatComingSection;

        private string _whatsComingTitle;

        private string _whatsComingSuggestion;
        private string _whatsComingSuggestionButton;
        /// <summary>
        /// The index of the currently selected section, where the default of 0 matches the first
        /// item that the constructor marks selected.
        /// </summary>
        private int _currentlyOpenedFeatureSection;

        private bool _isWhatsComingSelected = false;
        /// <summary>
        /// Set to true while a click-started scroll is running, so the intermediate ViewChanged
        /// events it causes do not move the selection back by offset.
        /// </summary>
        private bool _disableScrollEvent = false;
        /// <summary>
        /// Each WebView2 whose core finished initializing is recorded here so that Unloaded can
        /// close it.
        /// </summary>
        private List<WebView2> _webView2List = new List<WebView2>();
        private double scrollableHeight;
        private double height;

        public UpcomingFeaturesView(IUpcomingFeaturesDataSource upcomingFeaturesDataSource)
        {
            // If the source is null, every field keeps its null default, and the indexing below
            // then throws.
            if (upcomingFeaturesDataSource is IUpcomingFeaturesDataSource captured)
            {
                _upcomingFeaturesSection = captured.GetUpcomingFeaturesList();
                _whatComingSection = captured.GetWhatsComingList();
                _whatsComingTitle = captured.GetWhatsComingTitle();
                _whatsComingSuggestion = captured.GetWhatsComingSuggestionText();
                _whatsComingSuggestionButton = captured.GetWhatsComingSuggestionButtonText();
            }
            IsWhatsComingSelected = false;
            // The feature list must contain at least one item, or this throws. This runs before
            // InitializeComponent, so bindings start out with item 0 selected.
            UpcomingFeaturesSectionItems[0].IsSelected = true;
            this.InitializeComponent();
            // The window takes 85% of the page width and at most 90% of the page height;
            // XamlRootPropertyChanged applies the same ratios again when the root changes.
            _upcomingFeaturesWindow.Width = XamlUtils.PageWidth * 0.85;
            _upcomingFeaturesWindow.MaxHeight = XamlUtils.PageHeight * 0.9;

            WeakReference<UpcomingFeaturesView> weakUpcomingFeaturesView = new WeakReference<UpcomingFeaturesView>(this);
            _upcomingFeaturePointerPressed = (object sender, PointerRoutedEventArgs e) =>
            {
                if (weakUpcomingFeaturesView.TryGetTarget(out UpcomingFeaturesView UpcomingFeaturesView))
                {
                    UpcomingFeaturesView.UpcomingFeaturePointerPressed(sender, e);
                }
            };
            _tourButtonTapped = (object sender, TappedRoutedEventArgs e) =>
            {
                if (weakUpcomingFeaturesView.TryGetTarget(out UpcomingFeaturesView UpcomingFeaturesView))
                {
                    UpcomingFeaturesView.TourButtonTapped(sender, e);
                }
            };
            _coreWebView2Initialized = (sender, args) =>
            {
                if (weakUpcomingFeaturesView.TryGetTarget(out var upcomingFeaturesView))
                {
                    upcomingFeaturesView.WebView2_CoreWebView2Initialized(sender, args);
                }
            };

            UpdateWhatsNewList();
        }

        /// <summary>
        /// Splits the items so the first column gets indexes 0 to lastIndex/2. For 5 items,
        /// lastIndex is 4, so the first column gets 0 to 2 and the second gets 3 and 4; for 4
        /// items, the split is 0 and 1 against 2 and 3.
        /// </summary>
        private void UpdateWhatsNewList()
        {
            int lastIndex = WhatsComingSection.Count - 1;
            // For an empty list, lastIndex is -1 and -1/2 truncates to 0, so only the i <=
            // lastIndex test stops the loop from reading index 0.
            for (var i = 0; i <= lastIndex / 2 && i <= lastIndex; i++)
            {
                _whatsComingSection1.Items.Add(WhatsComingSection[i]);
            }

            for (var i = lastIndex / 2 + 1; i <= lastIndex; i++)
            {
                _whatsComingSection2.Items.Add(WhatsComingSection[i]);
            }
        }

        /// <summary>
        /// Sizes the overlay to cover the whole page so that a press anywhere outside the window
        /// reaches UpComingFeaturesOverlayAreaPointerPressed.
        /// </summary>
        private void UpComingFeatuesLoaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed += this.XamlRootPropertyChanged;
            _upcomingFeaturesOverlayArea.PointerPressed += UpComingFeaturesOverlayAreaPointerPressed;

            // Following is added so that clicks inside upcoming features window doesn't disappear it.
            _upcomingFeaturesWindow.PointerPressed += UpcomingFeaturesOverlayPointerPressed;
            _closeButton.Click += UpcomingFeaturesCloseButtonClicked;
            _suggestionButton.Click += SuggestionButtonTapped;
            UpcomingFeaturesScrollableList.ViewChanged += SynchronizedScrollerOnViewChanged;
            // Feature-name presses go to the method directly here, not through the weak
            // _upcomingFeaturePointerPressed delegate.
            _featureListPanel.PointerPressed += this.UpcomingFeaturePointerPressed;
            _upcomingFeaturesOverlayArea.Height = XamlUtils.PageHeight;
            _upcomingFeaturesOverlayArea.Width = XamlUtils.PageWidth;
            // Takes focus programmatically once the popup is in the visual tree.
            Focus(FocusState.Programmatic);
        }

        void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _upcomingFeaturesOverlayArea.Height = XamlUtils.PageHeight;
            _upcomingFeaturesOverlayArea.Width = XamlUtils.PageWidth;
            _upcomingFeaturesWindow.MaxHeight = XamlUtils.PageHeight * 0.9;
            _upcomingFeaturesWindow.Width = _upcomingFeaturesOverlayArea.Width * 0.85;
            // After a resize, the per-section height changes, so the view scrolls again to keep
            // the open section in view.
            this.ScrollViewToSelectedFeature(_currentlyOpenedFeatureSection);
        }

        /// <summary>
        /// Undoes every subscription made in UpComingFeatuesLoaded and closes each tracked WebView2
        /// before its list is cleared.
        /// </summary>
        private void UpComingFeatuesUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= this.XamlRootPropertyChanged;
            foreach (var webView2 in _webView2List)
            {
                webView2.Close();
			}
            _upcomingFeaturesOverlayArea.PointerPressed -= UpComingFeaturesOverlayAreaPointerPressed;

            // Following is added so that clicks inside upcoming features window doesn't disappear it.
            _upcomingFeaturesWindow.PointerPressed -= UpcomingFeaturesOverlayPointerPressed;
            _closeButton.Click -= UpcomingFeaturesCloseButtonClicked;
            _suggestionButton.Click -= SuggestionButtonTapped;
            UpcomingFeaturesScrollableList.ViewChanged -= SynchronizedScrollerOnViewChanged;
            _featureListPanel.PointerPressed -= this.UpcomingFeaturePointerPressed;

            _upcomingFeaturePointerPressed = null;
            _tourButtonTapped = null;
            _coreWebView2Initialized = null;
            _webView2List.Clear();
		_upcomingFeaturesSection.Clear();
		_whatComingSection.Clear();
		// These properties return the same list objects as the two fields cleared just above.
		UpcomingFeaturesSectionItems.Clear();
		WhatsComingSection.Clear();
        }

        private void UpcomingFeaturesCloseButtonClicked(object sender, RoutedEventArgs e)
        {
            _upcomingFeaturesCloseButtonEvent?.Raise();
        }

        private void UpComingFeaturesOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            _upcomingFeaturesCloseButtonEvent?.Raise();
        }

        /// <summary>
        /// Marking the press handled stops it from bubbling up to the overlay, whose handler would
        /// close the popup.
        /// </summary>
        private void UpcomingFeaturesOverlayPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true;
        }

        private void TourButtonTapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            Button tourButton = sender as Button;

            // A button without a Tag raises nothing; sender must be a Button, or tourButton is
            // null and reading Tag throws.
            if (tourButton.Tag != null)
            {
                _tourButtonEvent?.Raise(tourButton.Tag.ToString());
            }
        }

        private void SuggestionButtonTapped(object sender, RoutedEventArgs e)
        {
            _suggestionButtonEvent?.Raise();
        }

        /// <summary>
        /// Selected items get SpectrumGray900Brush and others get SpectrumGray300Brush, both read
        /// from the application's "ThemeManager" resource.
        /// </summary>
        private Microsoft.UI.Xaml.Media.Brush SelectedToBorderColorBrush(bool isSelected)
        {
            if (isSelected)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray900Brush;
            }
            return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray300Brush;
        }

        // Color changes on selection so can't be changed from XAML
        public Microsoft.UI.Xaml.Media.Brush SelectedToTextColorBrush(bool IsWhatsComingSelected)
        {
            if (IsWhatsComingSelected)
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray900Brush;
            }
            else
            {
                return ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
            }
        }
        private void UpcomingFeaturePointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true; // Don't let the event bubble out to background
            // Blocks offset-based reselection until the scroll started below ends;
            // SynchronizedScrollerOnViewChanged clears the flag on the first non-intermediate
            // event.
            _disableScrollEvent = true;
            RelativePanel relativePanel = sender as RelativePanel;
            int selectedPanel = 0;

            // A panel without a Tag stands for the what's-coming section, so it gets index Count;
            // a Tag that is not an integer makes int.Parse throw.
            if (relativePanel.Tag != null)
            {
                selectedPanel = int.Parse(relativePanel.Tag.ToString());
            }
            else
            {
                selectedPanel = UpcomingFeaturesSectionItems.Count;
            }

            if (_currentlyOpenedFeatureSection != selectedPanel)
            {
                this.SwitchToSettingsSection(selectedPanel);
                ScrollViewToSelectedFeature(selectedPanel);
            }
        }

        // This method uses a single column list, containing cards from top to down
        // When selecting the first item original scroll value is some height more that the available space
        // Scroll-less area will also contain area of other items so we exclude this before calculations
        // Second if condition is for preventing repative event call on scrollbar change

        private void SwitchToSettingsSection(int selectedPanel)
        {
            // ExtentHeight minus VerticalOffset is the content left from the current offset to the
            // bottom. The switch happens only while that is more than one viewport, so a view
            // already scrolled to its end keeps its current selection.
            double scrollLessHeight = this.UpcomingFeaturesScrollableList.ExtentHeight - this.UpcomingFeaturesScrollableList.VerticalOffset;
            scrollableHeight = _featureDetailsSection.ActualHeight + 35; // Paddingem added
            height = scrollableHeight / UpcomingFeaturesSectionItems.Count;
            if (scrollLessHeight >= 0 && scrollLessHeight > UpcomingFeaturesScrollableList.ViewportHeight
                && _currentlyOpenedFeatureSection != selectedPanel)
            {
                // Clears the old selection, using the IsWhatsComingSelected flag when the old
                // index is the Count sentinel.
                if (_currentlyOpenedFeatureSection != UpcomingFeaturesSectionItems.Count)
                {
                    this.UpcomingFeaturesSectionItems[_currentlyOpenedFeatureSection].IsSelected = false;
                }
                else
                {
                    IsWhatsComingSelected = false;
                }

                // An index above Count matches neither branch; the old selection is still cleared
                // and the index is still stored.
                if (selectedPanel < UpcomingFeaturesSectionItems.Count)
                {
                    this.UpcomingFeaturesSectionItems[selectedPanel].IsSelected = true;
                    SendAnalyticsForFeatureNameClick(selectedPanel);
                }
                else if (selectedPanel == UpcomingFeaturesSectionItems.Count)
                {
                    IsWhatsComingSelected = true;
                    AnalyticsDataModel whatsNewAnalyticsData = new AnalyticsDataModel(AnalyticsEventType.Click,
                        AnalyticsSubEventType.WhatsNew,
                        AnalyticsSubcategoryType.Tools,
                        AnalyticsWorkflowType.WhatsNewTool);
                    whatsNewAnalyticsData.ContentName = "What's coming";
                    whatsNewAnalyticsData.UIViewType = AnalyticsUIViewType.SideTray;
                    AnalyticsBridge.reportEvent(whatsNewAnalyticsData);

                }
                _currentlyOpenedFeatureSection = selectedPanel;
            }
        }

        /// <summary>
        /// Reports the clicked item's name and its identifier, converted to a string, as the
        /// content of a What's New click event.
        /// </summary>
        private void SendAnalyticsForFeatureNameClick(int index)
        {
            AnalyticsDataModel dataModel = new AnalyticsDataModel(AnalyticsEventType.Click,
                        AnalyticsSubEventType.WhatsNew,
                        AnalyticsSubcategoryType.Tools,
                        AnalyticsWorkflowType.WhatsNewTool);
            dataModel.ContentName = UpcomingFeaturesSectionItems[index].ItemName;
            dataModel.ContentId = Convert.ToString(UpcomingFeaturesSectionItems[index].ItemIdentifier);
            dataModel.UIViewType = AnalyticsUIViewType.SideTray;
            AnalyticsBridge.reportEvent(dataModel);
        }

        /// <summary>
        /// Gives each feature an equal share of the details height plus 35 units of padding. For an
        /// ActualHeight of 965 and 4 items, each share is 250, so panel 2 scrolls to 500 and the
        /// sentinel 4 scrolls to 1000, at the end of the details.
        /// </summary>
        private void ScrollViewToSelectedFeature(int panel)
        {
            scrollableHeight = _featureDetailsSection.ActualHeight + 35; // Padding em added
            height = scrollableHeight / UpcomingFeaturesSectionItems.Count;
            UpcomingFeaturesScrollableList.ChangeView(0, (height * panel), 1);
        }

        private void SynchronizedScrollerOnViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
        {
            // The final event of a scroll always clears the flag and goes on to recompute the
            // selection, even when a click started that scroll.
            if (!e.IsIntermediate)
            {
                _disableScrollEvent = false;
            }
            if (_disableScrollEvent)
            {
                return;
            }
            scrollableHeight = _featureDetailsSection.ActualHeight + 35; // Padding em added
            height = scrollableHeight / UpcomingFeaturesSectionItems.Count;
            // a third of the height is spacing between 2 items, in order to adjuct the divider
            int switchSectionCount = (int)((UpcomingFeaturesScrollableList.VerticalOffset + (height / 3)) / height);
            if (switchSectionCount < UpcomingFeaturesSectionItems.Count)
            {
                SwitchToSettingsSection(switchSectionCount);
            }
            else
            {
                // Any offset past the last feature selects the what's-coming sentinel.
                SwitchToSettingsSection(UpcomingFeaturesSectionItems.Count);
            }
        }

        #endregion

        /// <summary>
        /// Starting with an empty delegate lets OnPropertyChanged call Invoke without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// A null CoreWebView2 means initialization did not produce a core, so the control is
        /// neither configured nor tracked.
        /// </summary>
        private void WebView2_CoreWebView2Initialized(WebView2 sender, CoreWebView2InitializedEventArgs args)
        {
            if (sender.CoreWebView2 == null)
            {
                return;
            }

            // Turns off the default context menus, dev tools, status bar and zoom control before
            // the control is added to the list that Unloaded closes.
            sender.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            sender.CoreWebView2.Settings.AreDevToolsEnabled = false;
            sender.CoreWebView2.Settings.IsStatusBarEnabled = false;
            sender.CoreWebView2.Settings.IsZoomControlEnabled = false;
            _webView2List.Add(sender);
        }
    }
}
