/*
 * Shows one feedback dialog at a time and posts what the user enters to a feedback web service.
 * ShowFeedbackPanel builds a FeedbackPanel whose title, body and tag depend on the panel type,
 * wraps it in a Dialog and hooks its cancel and send events. Both events go through
 * OnFeedbackPanelDismissed, which hides the dialog and clears the shared static fields so another
 * panel can open. Sending builds an authenticated HttpClient, escapes the values into a query
 * string and posts either an empty request or a multipart form holding an image file. The endpoint
 * and channel depend on the environment, and a failed send shows a localized toast.
 */
using System;
using System.Net.Http;
using Windows.Storage.Streams;
using Microsoft.UI.Xaml.Controls;
using System.Threading.Tasks;
using gemini_ui;

namespace gemini_ui
{
    /// <summary>
    /// Picks the panel's title, body and tag; any other value, such as a cast integer, falls to the
    /// default branch and gets the Feedback texts.
    /// </summary>
    public enum FeedbackPanelType
    {
        Feature,
        BugReport,
        Feedback
    }

    public static class FeedbackPanelManager
    {

        /// <summary>
        /// A non-null _panel means a dialog is open, so ShowFeedbackPanel ignores further calls
        /// until it is cleared again.
        /// </summary>
        private static FeedbackPanel _panel = null;
        /// <summary>
        /// Hosts _panel; it is set and cleared together with it.
        /// </summary>
        private static Dialog _customDialog = null;

        /// <summary>
        /// Runs on cancel and before every send; when _panel is already null, the call does
        /// nothing.
        /// </summary>
        private static void OnFeedbackPanelDismissed()
        {
            if (_panel != null)
            {
                // Notify GEM to enable space key functionality
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                // Clearing both fields after hiding lets the next ShowFeedbackPanel build a fresh
                // panel and dialog.
                _customDialog.Hide();
                _customDialog = null;
                _panel = null;
            }
        }

        public static void ShowFeedbackPanel(FeedbackPanelType _panelType)
        {
            if (_panel == null)
            {
                // Notify GEM to disable space key functionality
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

                // Each case passes a title, a body and a tag string. For bug reports, the body is
                // the device details from ReportBugUtils rather than localized text.
                switch (_panelType)
                {
                    case FeedbackPanelType.Feature:
                        _panel = new FeedbackPanel(GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_FEATURE_TITLE"),
                                          GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_SUGGEST_FEATURE_BODY"),
                                          "warning");
                        break;
                    case FeedbackPanelType.BugReport:
                        _panel = new FeedbackPanel(GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BUGREPORT_TITLE"),
                                          GeminiAppUICommon.ReportBugUtils.GetDeviceDetails(),
                                          "danger");
                        break;
                    case FeedbackPanelType.Feedback:
                        _panel = new FeedbackPanel(GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_TITLE"),
                                          GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_SENDFEEDBACK_BODY"),
                                          "good");
                        break;
                    default:
                        _panel = new FeedbackPanel(GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_TITLE"),
                                          GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_SENDFEEDBACK_BODY"),
                                          "good");
                        break;
                }

                _customDialog = new Dialog
                {
                    Content = _panel
                };

                _panel.FeedbackCancelActionEvent += OnFeedbackPanelDismissed;
                // The dialog is dismissed before sending, and the send is started without being
                // awaited. The image path is passed only when attachImage is true, and a null path
                // later selects the plain request with no image.
                _panel.SendSlackEvent += (newString, title, image_url, type, attachImage) =>
                {
                    OnFeedbackPanelDismissed();

                    if (attachImage)
                    {
                        SendSlackNotificationAsync(newString, title, image_url, type);
                    }
                    else
                    {
                        SendSlackNotificationAsync(newString, title, null, type);
                    }
                };

                _customDialog.ShowDialogAfterDelay(0);
            }
        }

        /// <summary>
        /// As an async void method, callers cannot await it. Exceptions raised inside its try
        /// block, including a non-success status, end in a toast instead of propagating.
        /// </summary>
        private static async void SendSlackNotificationAsync(string newString, string title, string image_url, string type)
        {
            string tokenString = gemini_uwp_bridge.AccountModelBridge.getUserToken();

            HttpClient httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Accept.Clear();
            // The bearer token and API key go on the client's default headers, so both send paths
            // carry them.
            httpClient.DefaultRequestHeaders.Add("authorization", "Bearer " + tokenString);
            httpClient.DefaultRequestHeaders.Add("x-api-key", gemini_uwp_bridge.AccountModelBridge.getApiKey());

            // Each value is percent-escaped. For a message "a b&c" with type "good", the query
            // starts ?message=a%20b%26c&color=good. The title fills both fallback and title, and
            // the channel is appended unescaped.
            string parameters = "?message=" + EscapeQueryValue(newString) + "&color=" + EscapeQueryValue(type) + "&fallback=" + EscapeQueryValue(title) + "&title=" + EscapeQueryValue(title) + "&channel=" + GetChannelForEnvironment();

            try
            {
                HttpResponseMessage response;

                // A null image_url means no attachment, so the body-less POST is used.
                if (image_url == null)
                {
                    response = await SendMessageAsync(httpClient, parameters);
                }
                else
                {
                    response = await SendMessageWithImageAsync(httpClient, parameters, image_url);
                }

                // Examines the HTTP status code of response & throws exception on error.
                response.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

                // Any failure is shown to the user as a toast with the localized failure message.
                ToastItem toastContent = new ToastItem();

                toastContent.ToastText = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_FAILED_MESSAGE");
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastContent);
            }
            // Reached after success or a handled failure, so the client is released on both paths.
            httpClient.Dispose();
        }

        private static string EscapeQueryValue(string value)
        {
            // Uri.EscapeDataString throws on null, so a null value becomes an empty string and
            // yields, for example, "&title=".
            return Uri.EscapeDataString(value ?? string.Empty);
        }

        private static async Task<HttpResponseMessage> SendMessageWithImageAsync(HttpClient httpClient, string queryParameters, string image_url)
        {
            // Loads the whole file at image_url into memory. The buffer is sized from the stream,
            // and all bytes are loaded into the DataReader before being copied out.
            var imageFile = await Windows.Storage.StorageFile.GetFileFromPathAsync(image_url);

            Byte[] imageBytes;
            using (var stream = await imageFile.OpenReadAsync())
            {
                imageBytes = new Byte[stream.Size];
                using (DataReader reader = new DataReader(stream))
                {
                    await reader.LoadAsync((uint)stream.Size);
                    reader.ReadBytes(imageBytes);
                }
            }

            var formData = new MultipartFormDataContent();

            // The bytes are sent in a form field named "image" with the file name image.png,
            // whatever the source file's format.
            formData.Add(new ByteArrayContent(imageBytes, 0, imageBytes.Length), "image", "image.png");

            return await httpClient.PostAsync(GetUrlForEnvironment() + queryParameters, formData);
        }

        private static async Task<HttpResponseMessage> SendMessageAsync(HttpClient httpClient, string queryParameters)
        {
            // All data travels in the query string; the POST has no body.
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, GetUrlForEnvironment() + queryParameters);
            return await httpClient.SendAsync(req);
        }

        private static string GetUrlForEnvironment()
        {
            // Only the exact value "stage" picks the staging endpoint; any other value, including
            // null, uses the other one.
            if (gemini_uwp_bridge.AccountModelBridge.getEnvironment() == "stage")
            {
                return "https://feedback-stage.service.example/feedback/postmessage";
            }
            else
            {
                return "https://feedback.service.example/feedback/postmessage";
            }
        }

        private static string GetChannelForEnvironment()
        {
            // Uses the same environment test as GetUrlForEnvironment, so the channel and the
            // endpoint always switch together.
            if (gemini_uwp_bridge.AccountModelBridge.getEnvironment() == "stage")
            {
                return "fresco";
            }
            else
            {
                return "fresco_feedback";
            }
        }
    }
}
