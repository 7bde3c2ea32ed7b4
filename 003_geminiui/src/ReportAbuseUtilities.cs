/*
 * Shows a report-abuse dialog for an asset, submits what the user fills in, and then reports the
 * outcome as a toast. CreateAndShowReportAbuseDialog prefills the view with the signed-in user's
 * email and name and wires its cancel and report events to hide the shared Dialog. A report first
 * goes to SubmitReportAbuse, which forwards it to ReportAbuseBridge. The bridge later calls
 * ReportAbuseSubmittedCallBack, which builds a toast and posts its notification through a
 * dispatcher queue.
 */
using System;
using System.Linq;
using gemini_uwp_bridge;

namespace gemini_ui
{
    /// <summary>
    /// Carries the values chosen in the report dialog to SubmitReportAbuse, which copies every
    /// field into a ReportAbuseSourceData request.
    /// </summary>
    public class ReportAbuseDialogDataSource
    {
        public string UserEmail { get; set; }
        public string UserName { get; set; }
        public ReportAbuseChoiceOptionType OptionType { get; set; }
        public string Reason { get; set; }

        public  AdobeAssetWrapper Asset { get; set; }
    }

    public sealed class ReportAbuseUtilities
    {

        /// <summary>
        /// Create report abuse view and new dialog and start it
        /// </summary>
        public static void CreateAndShowReportAbuseDialog(AdobeAssetWrapper srcAsset)
        {
            // The first and last names are joined with one space, so "Ann" and "Lee" give "Ann
            // Lee".
            var userName = AccountModelBridge.GetUsersFirstName() + " " + AccountModelBridge.GetUsersLastName();
            var reportAbuseView = new ReportAbuseDialog(AccountModelBridge.GetUserEmail(), userName, srcAsset);
            Dialog newDialog = new Dialog();
            newDialog.Content = reportAbuseView;
            // Both handlers close over the same newDialog local, so the null written through ref
            // by HideReportAbuseDialog is seen by the other handler too.
            reportAbuseView.CancelActionEvent += () =>
            {
                HideReportAbuseDialog(ref newDialog);
            };
            reportAbuseView.ReportAbuseEvent += (dialogDataSource) =>
            {
                // Submission starts before the dialog is hidden, and the outcome arrives later
                // through the callback.
                SubmitReportAbuse(dialogDataSource);
                HideReportAbuseDialog(ref newDialog);
            };

            newDialog.ShowDialogAfterDelay();
        }

        /// <summary>
        /// Taking the dialog by ref lets a second call find null and skip Hide, so the dialog is
        /// hidden once even if both events fire.
        /// </summary>
        private static void HideReportAbuseDialog(ref Dialog reportAbuseDialog)
        {
            if (reportAbuseDialog != null)
            {
                reportAbuseDialog.Hide();
                reportAbuseDialog = null;
            }
        }

        /// <summary>
        /// Create ReportAbuseSourceData from UI data and call submitReportAbuse
        /// </summary>
        private static void SubmitReportAbuse(ReportAbuseDialogDataSource dialogDataSource)
        {
            var reportAbuseRequest = new ReportAbuseSourceData(dialogDataSource.UserEmail, dialogDataSource.UserName,
                dialogDataSource.Asset, dialogDataSource.OptionType, dialogDataSource.Reason);
            ReportAbuseBridge reportAbuseBridge = new ReportAbuseBridge();
            // The bridge reports success or failure through this callback instead of returning a
            // result.
            reportAbuseBridge.submitReportAbuse(reportAbuseRequest, ReportAbuseSubmittedCallBack);
        }

        /// <summary>
        /// callback function when report abuse finished submitting feedback
        /// </summary>
        internal static async void ReportAbuseSubmittedCallBack(bool isSuccessful)
        {
            // Success gives a green, non-alert toast, and failure gives a red alert toast.
            var reportAbuseToastItem = (isSuccessful) ? CreateToastWithText("GEM_REPORT_ABUSE_SUCCESS_TOAST", false) :
                CreateToastWithText("GEM_REPORT_ABUSE_FAILED_TOAST", true);
            
            
            var dispatcherQueueObject = new DispatcherQueueObject();
            FuncToExecute funcToExecute = () =>
            {
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", reportAbuseToastItem);
                return true;
            };
            // The toast notification is raised from a function queued at normal priority, not
            // directly on the thread that ran the callback.
            await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, funcToExecute);
        }

        /// <summary>
        /// The alert flag picks both the background colour and the icon, so the two always match.
        /// </summary>
        public static ToastItem CreateToastWithText(string text, bool isAlertType)
        {
            var toastItem = new ToastItem() { ToastText = text};
            if(isAlertType)
            {
                toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/CCSpaces/S_AlertWhite_22_N.png";
            }
            else
            {
                toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGreen;
                toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/CCSpaces/S_CheckmarkCircleWhite_22_N.png";
            }

            return toastItem;
        }
    }
}
