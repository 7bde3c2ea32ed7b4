/*
 * Shows a list of upcoming features split across two columns inside a full-page overlay, and
 * raises events when the user closes the panel or taps the suggestion button. The constructor
 * pulls the list and both suggestion strings from the supplied data source before
 * InitializeComponent runs, then fills the two columns once. Loading the control subscribes to
 * XamlRoot changes so the overlay keeps matching the page size, and unloading removes that
 * subscription. Closing by button or by pressing the overlay reports the same analytics event
 * before notifying listeners.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class WhatsComingView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing list for WhatsComingSection; set in the constructor directly, so no change
        /// notification fires then.
        /// </summary>
        List<WhatsComingItem> _whatComingSection;
        string _whatsComingSuggestion;
        string _whatsComingSuggestionButton;

        internal List<WhatsComingItem> WhatsComingSection
        {
            get => _whatComingSection;
            set
            {
                _whatComingSection = value;
                OnPropertyChanged("WhatsComingSection");
            }
        }

        public event SuggestionButtonHandler? SuggestionButtonEvent;
        public event WhatsComingWindowCloseButtonHandler? WhatsComingWindowCloseButtonEvent;
        /// <summary>
        /// Starts with an empty handler so OnPropertyChanged can invoke it without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (a, b) => { };

        public WhatsComingView(IUpcomingFeaturesDataSource upcomingFeaturesDataSource)
        {
            _whatComingSection = upcomingFeaturesDataSource.GetWhatsComingList();
            _whatsComingSuggestion = upcomingFeaturesDataSource.GetWhatsComingSuggestionText();
            _whatsComingSuggestionButton = upcomingFeaturesDataSource.GetWhatsComingSuggestionButtonText();

            InitializeComponent();
            UpdateWhatsNewList();
        }

        /// <summary>
        /// Puts the first half (rounded up) into the first column and the rest into the second.
        /// With 5 items, itemCount is 4, so indexes 0–2 go left and 3–4 go right; with 1 item,
        /// index 0 goes left and the second loop runs zero times.
        /// </summary>
        private void UpdateWhatsNewList()
        {
            int itemCount = WhatsComingSection.Count - 1;
            // An empty list gives -1 here and leaves both columns empty.
            if (itemCount < 0)
            {
                return;
            }

            for (int i = 0; i <= itemCount / 2; ++i)
            {
                _whatsComingSection1.Items.Add(WhatsComingSection[i]);
            }

            for (int j = itemCount / 2 + 1; j <= itemCount; ++j)
            {
                _whatsComingSection2.Items.Add(WhatsComingSection[j]);
            }
        }

        /// <summary>
        /// Sizes the overlay to the page now and on every later XamlRoot change, and takes focus
        /// when the control appears.
        /// </summary>
        private void WhatsNewWindowLoaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed += XamlRootPropertyChanged;
            _whatsComingOverlayArea.Height = XamlUtils.PageHeight;
            _whatsComingOverlayArea.Width = XamlUtils.PageWidth;

            Focus(FocusState.Programmatic);
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _whatsComingOverlayArea.Height = XamlUtils.PageHeight;
            _whatsComingOverlayArea.Width = XamlUtils.PageWidth;
        }

        /// <summary>
        /// Detaches the handler added on load so a removed view stops resizing.
        /// </summary>
        private void WhatsNewWindowUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        private void WhatsComingWindowCloseButtonTapped(object sender, RoutedEventArgs e)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(
                                    AnalyticsEventType.Click,
                                    AnalyticsSubEventType.InteractClosePanel,
                                    AnalyticsSubcategoryType.Button,
                                    AnalyticsWorkflowType.WhatsComing)
            {
                UIViewType = AnalyticsUIViewType.Panel
            });

            WhatsComingWindowCloseButtonEvent?.Invoke();
        }

        /// <summary>
        /// A press on the overlay counts as closing the panel, with the same analytics as the close
        /// button.
        /// </summary>
        private void WhatsComingOverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(
                                    AnalyticsEventType.Click,
                                    AnalyticsSubEventType.InteractClosePanel,
                                    AnalyticsSubcategoryType.Button,
                                    AnalyticsWorkflowType.WhatsComing)
            {
                UIViewType = AnalyticsUIViewType.Panel
            });

            WhatsComingWindowCloseButtonEvent?.Invoke();
        }

        /// <summary>
        /// Marking the press handled stops it bubbling to ancestor handlers, so clicks inside the
        /// panel do not close it.
        /// </summary>
        private void WhatsComingWindowPointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            e.Handled = true;
        }

        private void SuggestionButtonTapped(object sender, TappedRoutedEventArgs e)
        {
            SuggestionButtonEvent?.Invoke();
        }

        /// <summary>
        /// Returns the darker gray brush when selected and the lighter one otherwise, both read
        /// from the app's ThemeManager resource.
        /// </summary>
        public Brush SelectedToTextColorBrush(bool IsWhatsComingSelected)
        {
            if (IsWhatsComingSelected)
            {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray900Brush;
            }

            return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray700Brush;
        }

        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
