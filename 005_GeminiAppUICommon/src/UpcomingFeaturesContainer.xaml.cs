/*
 * Hosts one of two feature panels in a relative panel, chosen by the constructor flag: the full
 * upcoming-features list or the compact what's-coming element. The constructor starts
 * InitializeView, which creates a data source, awaits its load and only then builds the matching
 * view, adds it as a child and subscribes to that view's button events. Close buttons and tour
 * launches are forwarded outward through UpcomingFeaturesCloseButtonEvent, which the hosting popup
 * listens to in order to hide itself. Suggestion buttons open a localized feedback address in the
 * default browser.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{
    public sealed partial class UpcomingFeaturesContainer : RelativePanel
    {
        /// <summary>
        /// Created anew in InitializeView and shared with whichever view gets built, so both read
        /// the same loaded lists and strings.
        /// </summary>
        private IUpcomingFeaturesDataSource _upcomingFeaturesDataSource;
        private UpcomingFeaturesView _upcomingFeaturesView;
        private WhatsComingView _whatsComingView;
        private bool _showFullList;
        /// <summary>
        /// Raised from either view's close button and after a tour is launched; it carries no
        /// arguments.
        /// </summary>
        public event UpcomingFeaturesCloseButtonHandler UpcomingFeaturesCloseButtonEvent;

        // True - The Upcoming features window
        // False - What's coming element
        public UpcomingFeaturesContainer(bool showFullList)
        {
            this.InitializeComponent();
            _showFullList = showFullList;
            InitializeView();
        }

        /// <summary>
        /// Async void and started from the constructor, so the constructor returns before loading
        /// ends and the panel has no child until the awaited load completes.
        /// </summary>
        private async void InitializeView()
        {
            _upcomingFeaturesDataSource = new UpcomingFeaturesDataSource();
            await _upcomingFeaturesDataSource.LoadUpcomingFeaturesAsync(_showFullList);
            // The same flag is passed to the loader, which builds the full item list only when
            // true, so each view is paired with the data it needs.
            if (_showFullList)
            {
                _upcomingFeaturesView = new UpcomingFeaturesView(_upcomingFeaturesDataSource);
                _upcomingFeaturesContainer.Children.Add(_upcomingFeaturesView);
                _upcomingFeaturesView.UpcomingFeaturesCloseButtonEvent += CloseButtonTapped;
                _upcomingFeaturesView.SuggestionButtonEvent += SuggestionButtonTapped;
                _upcomingFeaturesView.TourButtonEvent += TourButtonHandler;
            }
            else
            {
                _whatsComingView = new WhatsComingView(_upcomingFeaturesDataSource);
                // The what's-coming click is reported once, when the compact view is built, before
                // it is added to the panel.
                AnalyticsDataModel analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.WhatsComing, AnalyticsSubcategoryType.WelcomeBar, AnalyticsWorkflowType.Learn);
                analyticsDataModel.UIViewType = AnalyticsUIViewType.GeminiWelcomeView;
                AnalyticsBridge.reportEvent(analyticsDataModel);
                _upcomingFeaturesContainer.Children.Add(_whatsComingView);
                _whatsComingView.WhatsComingWindowCloseButtonEvent += CloseButtonTapped;
                _whatsComingView.SuggestionButtonEvent += WhatsComingSuggestionButtonTapped;
            }
        }

        /// <summary>
        /// Parses the lesson for the given tour file, asks the UI to create a document from it,
        /// then raises the close event so the popup hides.
        /// </summary>
        private void TourButtonHandler(string tourFileName)
        {
            LessonData lessonData = LearnLessonParser.GetLessonData(tourFileName);
            gemini_ui.ViewNotifications.Notify("CREATE_SELECTED_FORMAT_DOCUMENT_FROM_LEARN", lessonData);
            UpcomingFeaturesCloseButtonEvent?.Invoke();
        }

        /// <summary>
        /// Reports a tap event for the full list's suggestion button, then opens the localized
        /// feedback address.
        /// </summary>
        private void SuggestionButtonTapped()
        {
            AnalyticsDataModel analyticsDataModelForSuggestionButton = new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.Tap, AnalyticsSubcategoryType.WelcomeBar, AnalyticsWorkflowType.Learn);
            AnalyticsBridge.reportEvent(analyticsDataModelForSuggestionButton);
            analyticsDataModelForSuggestionButton.UIViewType = AnalyticsUIViewType.GeminiWelcomeView;
            gemini_ui.AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEM_SEND_FEEDBACK_URL"));
        }

        /// <summary>
        /// The compact view's suggestion button opens the same feedback address without reporting
        /// any analytics event.
        /// </summary>
        private void WhatsComingSuggestionButtonTapped()
        {
            gemini_ui.AppResources.OpenURIInDefaultBrowserAsync(LocalizationUtils.GetLocalizedString("GEM_SEND_FEEDBACK_URL"));
        }

        private void CloseButtonTapped()
        {
            UpcomingFeaturesCloseButtonEvent?.Invoke();
        }
    }
}
