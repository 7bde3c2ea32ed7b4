/*
 * Shows a dialog listing three feedback choices and, once one is picked, closes it and opens the
 * matching feedback panel. ShowFeedbackOptionsMenu builds the rows with GetFeedbackOptionsList,
 * wraps them in a FeedbackPanelView inside a Dialog, and routes both cancel and item clicks
 * through OnFeedbackPanelViewDismissed, which hides the dialog and clears both fields. A clicked
 * row's index is read as a FeedbackMenuItemType value, so the list order and the enum order must
 * stay in step.
 */
using System;
using System.Collections.Generic;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI;
using gemini_ui;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The rows of GetFeedbackOptionsList, in their order.
    /// </summary>
    public enum FeedbackMenuItemType
    {
        ReportBug,
        SuggestFeature,
        SendFeedback
    }

    public sealed partial class InAppFeedbackViewContainer : UserControl
    {
        /// <summary>
        /// Static, so a single dialog reference is shared by all instances of this control; it is
        /// replaced on each show and set to null on dismiss.
        /// </summary>
        private static Dialog _customDialog;
        private FeedbackPanelView feedbackPanelView;

        public InAppFeedbackViewContainer()
        {
            this.InitializeComponent();

            var uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);

            Application.LoadComponent(new ResourceDictionary(), uri);
        }

        public void ShowFeedbackOptionsMenu(FrameworkElement anchorElement)
        {
            var feedbackSelectionTitle = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_TITLE");
            
            feedbackPanelView = new FeedbackPanelView(GetFeedbackOptionsList(), feedbackSelectionTitle);
            _customDialog = new Dialog()
            {
                Content = feedbackPanelView,
            };

            feedbackPanelView.FeedbackPanelViewCancelEvent += OnFeedbackPanelViewDismissed;
            _customDialog.ShowDialogAfterDelay(0);
            feedbackPanelView.ItemClick += (FeedbackPanelView sender, int index) =>
            {
                // Dismissing first hides the selection dialog and clears its fields before the
                // chosen feedback panel is shown.
                OnFeedbackPanelViewDismissed();
                
                // The index is the row's position in GetFeedbackOptionsList; for example index 1
                // is the suggest-feature row and opens FeedbackPanelType.Feature. An index outside
                // 0 to 2 matches no case, so nothing opens.
                switch (index)
                {
                    case (int)FeedbackMenuItemType.ReportBug:
                        FeedbackPanelManager.ShowFeedbackPanel(FeedbackPanelType.BugReport);
                        break;
                    case (int)FeedbackMenuItemType.SuggestFeature:
                        FeedbackPanelManager.ShowFeedbackPanel(FeedbackPanelType.Feature);
                        break;
                    case (int)FeedbackMenuItemType.SendFeedback:
                        FeedbackPanelManager.ShowFeedbackPanel(FeedbackPanelType.Feedback);
                        break;
                }
            };
        }
        
        private void OnFeedbackPanelViewDismissed()
        {
            // The null check makes repeated calls harmless: the first call clears
            // feedbackPanelView, so any later call, from cancel or a click, does nothing.
            if (feedbackPanelView != null)
            {
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                
                _customDialog.Hide();
                _customDialog = null;
                feedbackPanelView = null;
            }
        }

        /// <summary>
        /// Builds the three rows, each with localized main and second-line text plus an automation
        /// id for UI automation lookup. They are added in the same order as FeedbackMenuItemType,
        /// which the click handler relies on when it maps an index to a panel type.
        /// </summary>
        private List<FeedbackPanelListItem> GetFeedbackOptionsList()
        {
            var feedbackList = new List<FeedbackPanelListItem>();

            {
                var menuItem = new FeedbackPanelListItem
                {
                    Content = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_REPORTBUG"),
                    SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_REPORTBUG_LINE2"),
                };
                AutomationProperties.SetAutomationId(menuItem, "GEMInAppFeedbackReportBugButton");
                feedbackList.Add(menuItem);
            }

            {
                var menuItem = new FeedbackPanelListItem
                {
                    Content = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_SUGGESTFEATURE"),
                    SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_SUGGESTFEATURE_LINE2"),
                };
                AutomationProperties.SetAutomationId(menuItem, "GEMInAppFeedbackSuggestFeatureButton");
                feedbackList.Add(menuItem);
            }

            {
                var menuItem = new FeedbackPanelListItem
                {
                    Content = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_SENDFEEDBACK"),
                    SecondaryContentProperty = LocalizationUtils.GetLocalizedString("GEM_INAPPFEEDBACK_SENDFEEDBACK_LINE2"),
                };
                AutomationProperties.SetAutomationId(menuItem, "GEMInAppFeedbackSendFeedbackButton");
                feedbackList.Add(menuItem);
            }

            return feedbackList;
        }
    }
}
