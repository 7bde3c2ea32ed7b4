/*
 * Decides whether text-property edits may go ahead for the current layer selection, and shows a
 * caution dialog about missing or unavailable fonts when read-only text layers block the edit. The
 * public gate method stores the bridge container and a callback in the shared singleton, then
 * queries the text bridge. The missing-font path shows its dialog at once. The unavailable-font
 * path first requests a jump URL and builds its dialog when the response arrives. Choosing replace
 * in either dialog opens a delayed spinner overlay, reloads all fonts through a dispatcher-queued
 * call, invokes the stored callback and closes the overlay. Each dialog render and button click
 * reports an analytics event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;
using Windows.Foundation;
using Windows.Storage;
using Windows.UI;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.System;
using Windows.System.Threading;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Dispatching;
using GeminiAppUICommon;

namespace GeminiAppUICommon
{
    public class TextDialogUtils
    {
        /// <summary>
        /// Shared instance, created on the first GetInstance call and reused afterwards.
        /// </summary>
        private static TextDialogUtils instance;
        /// <summary>
        /// Spinner overlay; non-null means a spinner is open, which stops a second one from being
        /// created.
        /// </summary>
        private Popup _overlayPopup;
        private UWPJumpTokenURLBridge _uwpJumpTokenURLBridge = null;
        /// <summary>
        /// URL from the last jump-token response, appended as the link target in the
        /// unavailable-fonts dialog body.
        /// </summary>
        private string _findAndActivateMissingFontsLink = null;
        /// <summary>
        /// Overwritten by every ShouldEditTextPropertiesOrPresentDialog call, so pending dialogs
        /// and the font reload use whichever container and callback were passed most recently.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        private Action _secondaryButtonAction;

        /// <summary>
        /// True from the moment the dialog is shown until one of its buttons is pressed, so
        /// repeated requests do not stack dialogs.
        /// </summary>
        private bool _missingFontDialogPresented;
        private bool _unavailableFontDialogPresented;

        private TextDialogUtils()
            : base()
        {

        }

        public static TextDialogUtils GetInstance()
        {
            if (instance == null)
            {
                instance = new TextDialogUtils();
            }

            return instance;
        }

        /// <summary>
        /// Returns true only when the selection has neither non-text layers nor read-only text
        /// layers. Non-text layers give false with no dialog. Read-only text layers give false
        /// after trying the font dialogs, which may show nothing if neither missing nor unavailable
        /// fonts are found.
        /// </summary>
        public bool ShouldEditTextPropertiesOrPresentDialog(BridgeContainer bridgeContainer, Action secondaryButtonAction)
        {
            _bridgeContainer = bridgeContainer;
            _secondaryButtonAction = secondaryButtonAction;

            var nonTextLayerAvailableInSelection = bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveNonTextLayer());

            if (nonTextLayerAvailableInSelection)
            {
                return false;
            }

            var readOnlyTextLayerAvailableInSelection = bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveReadOnlyTextLayer());

            if (readOnlyTextLayerAvailableInSelection)
            {
                ShowDialogForMissingOrUnavailableFontTextLayer();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Missing fonts are checked before unavailable ones, so a selection with both only gets
        /// the missing-fonts dialog. Returns true when a dialog path was started.
        /// </summary>
        private bool ShowDialogForMissingOrUnavailableFontTextLayer()
        {
            var missingFontsAvailableInSelection = _bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveMissingFonts());

            if (missingFontsAvailableInSelection)
            {
                ShowReplaceMissingFontsDialogWithContinueAction();
                SendDialogRenderAnalyticsEvent(false);
                return true;
            }

            var unavailableFontsAvailableInSelection = _bridgeContainer.TextBridge(bridge => bridge.LayerSelectionHaveUnavailableFonts());

            if (unavailableFontsAvailableInSelection)
            {
                // The dialog appears later, from the jump-token response handler, and its render
                // event is sent there.
                getFontURLAndDisplayDialog();
                return true;
            }

            return false;
        }

        /// <summary>
        /// The OK button only closes the dialog. The replace button closes it and starts the
        /// spinner and the font reload. Both buttons clear the presented flag.
        /// </summary>
        private void ShowReplaceMissingFontsDialogWithContinueAction()
        {
            if (!_missingFontDialogPresented)
            {
                // Declared before assignment so the button lambdas can capture the variable and
                // hide the dialog.
                Dialog missingFontsDialog = null;
                missingFontsDialog = new Dialog(SpectrumDialogType.Caution,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_APPLYING_FONTS_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_APPLYING_FONTS_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_REPLACE_MISSING_FONTS_OK_ACTION_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_APPLYING_FONTS_REPLACE_ACTION_TEXT"),
                null,
                (senderDialog, e) =>
                {
                    missingFontsDialog.Hide();
                    missingFontsDialog = null;
                    SendDialogClickAnalyticsEvent(false, AnalyticsSubEventType.OK);
                    _missingFontDialogPresented = false;
                },
                (senderDialog, e) =>
                {
                    missingFontsDialog.Hide();
                    missingFontsDialog = null;
                    ShowReplacingMissingFontSpinnerDialogOnBlockedMainThreadWithDelay();
                    SendDialogClickAnalyticsEvent(false, AnalyticsSubEventType.Replace);
                    _missingFontDialogPresented = false;
                },
                null);
                DialogManager.GetInstance().ShowAsync(missingFontsDialog, null);
                // Set after ShowAsync is called; the show is not awaited.
                _missingFontDialogPresented = true;
            }
        }

        /// <summary>
        /// Cancel runs the callback stored by the last gate call, if there is one. The primary
        /// button opens the Windows Update settings page without awaiting the launch.
        /// </summary>
        public void ShowUpdateWindowsVersionDialogWithContinueAction()
        {
            Dialog updateVersionDialog = null;

            updateVersionDialog = new Dialog(SpectrumDialogType.Information,
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_MISSING_WINDOWS_COMPONENTS_TITLE"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_MISSING_WINDOWS_COMPONENTS_CONTENT"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_MISSING_WINDOWS_COMPONENTS_PRIMARY_BUTTON"),
            LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
            null,
            (senderDialog, e) =>
            {
                updateVersionDialog.Hide();
                updateVersionDialog = null;
                Windows.System.Launcher.LaunchUriAsync(new Uri("ms-settings:windowsupdate"));
            },
            (senderDialog, e) =>
            {
                updateVersionDialog.Hide();
                updateVersionDialog = null;
                _secondaryButtonAction?.Invoke();
            },
            null);
            DialogManager.GetInstance().ShowAsync(updateVersionDialog, null);
        }

        private void getFontURLAndDisplayDialog()
        {
            // Created once and reused for every later URL request.
            if (_uwpJumpTokenURLBridge == null)
            {
                _uwpJumpTokenURLBridge = new UWPJumpTokenURLBridge();
            }

            // Subscribing before the request ensures the response is caught. The handler
            // unsubscribes itself, so each request triggers one dialog.
            _uwpJumpTokenURLBridge.jumptokenResponseHandler += jumptokenResponseHandler;
            _uwpJumpTokenURLBridge.GetJumpURL(JumpTokenTargetTypeBridge.FrescoTestLink,
            "https://www.fonts-vendor.example/go/app-fonts-win",
            "https://www.stage.fonts-vendor.example/go/app-fonts-win");
        }

        /// <summary>
        /// Formatting with "{0}" turns a null jumpUrl into an empty string rather than null.
        /// </summary>
        private void jumptokenResponseHandler(gemini_uwp_bridge.UWPJumpTokenURLBridge sender, string jumpUrl, gemini_uwp_bridge.ErrorBridge error)
        {
            sender.jumptokenResponseHandler -= jumptokenResponseHandler;
            _findAndActivateMissingFontsLink = String.Format("{0}", jumpUrl);
            ShowReplaceUnavailableFontsDialogWithContinueAction();
            SendDialogRenderAnalyticsEvent(true);
        }

        private void ShowReplaceUnavailableFontsDialogWithContinueAction()
        {
            if (!_unavailableFontDialogPresented)
            {
                var unavailableFontsString = GetUnavailableFontsStringForDialog();
                // The font list fills {0} of the localized body, and each "@" in the result
                // becomes a line break.
                var textInDialog = String.Format(LocalizationUtils.GetLocalizedString("GEM_DIALOG_REPLACE_MISSING_FONTS_BODY_UWP"), unavailableFontsString);
                textInDialog = textInDialog.Replace("@", Environment.NewLine);

                // Offline, the link segment is left out. Otherwise it is appended as "[" + link
                // text + " | " + URL + " ]".
                if (NetworkUtils.GetNetworkState() != NetworkState.Offline)
                {
                    textInDialog += "["
                    + LocalizationUtils.GetLocalizedString("GEM_DIALOG_MISSING_FONTS_INSTALL_TUTORIAL_LINK_TEXT")
                    + " | "
                    + _findAndActivateMissingFontsLink
                    + " ]";
                }

                Dialog unavailableFontsDialog = null;
                // The whole body text, including the appended link segment, becomes the content of
                // one link control.
                var bodyContent = CreateStringWithLink(textInDialog);
                unavailableFontsDialog = new Dialog(SpectrumDialogType.Caution,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_REPLACE_MISSING_FONTS_TITLE"),
                bodyContent,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_REPLACE_MISSING_FONTS_CANCEL_ACTION_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_REPLACE_MISSING_FONTS_REPLACE_ACTION_TEXT"),
                null,
                (senderDialog, e) =>
                {
                    unavailableFontsDialog.Hide();
                    unavailableFontsDialog = null;
                    SendDialogClickAnalyticsEvent(true, AnalyticsSubEventType.Cancel);
                    _unavailableFontDialogPresented = false;
                },
                (senderDialog, e) =>
                {
                    unavailableFontsDialog.Hide();
                    unavailableFontsDialog = null;
                    ShowReplacingMissingFontSpinnerDialogOnBlockedMainThreadWithDelay();
                    SendDialogClickAnalyticsEvent(true, AnalyticsSubEventType.Replace);
                    _unavailableFontDialogPresented = false;
                },
                null);

                // Tapping the body hides the dialog and clears the flag, like a button, but sends
                // no click analytics.
                bodyContent.Tapped += delegate (object sender, TappedRoutedEventArgs e)
                {
                    unavailableFontsDialog.Hide();
                    _unavailableFontDialogPresented = false;
                    bodyContent = null;
                };
                DialogManager.GetInstance().ShowAsync(unavailableFontsDialog, null);
                // Set after the dialog is created and shown, so a repeat call while it is open
                // does nothing.
                _unavailableFontDialogPresented = true;
            }
        }

        /// <summary>
        /// Example: with 25 names, the result is "\n" followed by 20 entries of "\n\t" + name, then
        /// "...". With no names, it returns an empty string, so the body gets no list.
        /// </summary>
        private string GetUnavailableFontsStringForDialog()
        {
            StringBuilder fontNamesStringBuilder = new StringBuilder();
            string[] unavailableFontsNames = _bridgeContainer.TextBridge(bridge => bridge.GetUnavailableFontsNames());

            if (unavailableFontsNames.Length == 0)
            {
                return "";
            }

            // At most 20 names are listed.
            int iter = Math.Min(unavailableFontsNames.Length, 20);
            fontNamesStringBuilder.Append("\n");

            for (var fontIter = 0; fontIter < iter; ++fontIter)
            {
                fontNamesStringBuilder.Append("\n");
                fontNamesStringBuilder.Append("\t");
                fontNamesStringBuilder.Append(unavailableFontsNames[fontIter]);
            }

            if (unavailableFontsNames.Length > 20)
            {
                fontNamesStringBuilder.Append("...");
            }

            return fontNamesStringBuilder.ToString();
        }

        private SpectrumLink CreateStringWithLink(string stringWithLink)
        {
            SpectrumLink textBlock = new SpectrumLink();
            textBlock.Content = stringWithLink;
            return textBlock;
        }

        /// <summary>
        /// The popup opens almost fully transparent (opacity 0.001), and the animation makes it
        /// fully visible only after two seconds, so short reloads never show the spinner visibly.
        /// </summary>
        private void ShowReplaceMissingFontSpinnerDialogWithDelay()
        {
            if (_overlayPopup != null) return;

            string progressSpinnerMessage = LocalizationUtils.GetLocalizedString("GEM_LOADING_FONTS_SPINNER_MESSAGE");

            var progressSpinnerDialogContent = new ProgressSpinnerDialogContent(null, false);
            progressSpinnerDialogContent.ProgressSpinnerText = progressSpinnerMessage;

            _overlayPopup = new Popup();
            _overlayPopup.Opacity = 0.001;
            _overlayPopup.Child = new OverlayGrid(progressSpinnerDialogContent);
            _overlayPopup.XamlRoot = XamlUtils.RootElement;
            _overlayPopup.IsOpen = true;

            ShowElementAfterDelayUsingAnimation(_overlayPopup, 2);
        }

        /// <summary>
        /// The spinner is opened first. A 10 ms thread-pool timer then queues the reload on the
        /// dispatcher queue, so the reload runs in a later dispatcher pass instead of inside the
        /// button handler.
        /// </summary>
        private void ShowReplacingMissingFontSpinnerDialogOnBlockedMainThreadWithDelay()
        {
            ShowReplaceMissingFontSpinnerDialogWithDelay();

            ThreadPoolTimer.CreateTimer(async (source) =>
            {
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, ReloadFontsAndHideSpinner);
            }, TimeSpan.FromSeconds(0.01));
        }

        /// <summary>
        /// Worked example: with timeinSec 2, opacity ramps linearly toward 0 until 1.99 s, then
        /// rises to 1 between 1.99 s and 2.0 s. The animation runs for 2000 ms.
        /// </summary>
        public void ShowElementAfterDelayUsingAnimation(FrameworkElement element, double timeinSec)
        {
            double min = 0.0;
            double max = 1.0;

            LinearDoubleKeyFrame start = new LinearDoubleKeyFrame
            {
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeinSec - 0.01)),
                Value = min
            };

            LinearDoubleKeyFrame show = new LinearDoubleKeyFrame
            {
                KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeinSec)),
                Value = max
            };

            var animation = AnimationExtensions.PerformKeyFrameAnimation(
                new List<LinearDoubleKeyFrame> { start, show }, element,
                "FrameworkElement.Opacity", timeinSec * 1000);
            animation.Begin();
        }

        /// <summary>
        /// Clearing the field after closing lets the next replace action create a fresh spinner.
        /// </summary>
        private void HideReplaceMissingFontSpinnerDialog()
        {
            if (_overlayPopup == null) return;
            _overlayPopup.IsOpen = false;
            _overlayPopup = null;
        }

        /// <summary>
        /// Order: reload all fonts, run the stored callback, then close the spinner. The spinner
        /// therefore stays up until both steps finish. Always returns true.
        /// </summary>
        private bool ReloadFontsAndHideSpinner()
        {
            _bridgeContainer.TextBridge(bridge => bridge.ReloadAll());

            _secondaryButtonAction?.Invoke();
            HideReplaceMissingFontSpinnerDialog();
            return true;
        }

        /// <summary>
        /// True selects the MissingFonts subcategory and false selects Text. Both send a Qos event
        /// tagged with the dialog view type.
        /// </summary>
        private void SendDialogClickAnalyticsEvent(bool isMissingFontsDialog, AnalyticsSubEventType subEventType)
        {
            AnalyticsDataModel analyticsData;

            if (isMissingFontsDialog)
            {
                analyticsData = new AnalyticsDataModel(AnalyticsEventType.Qos,
                                                  subEventType,
                                                  AnalyticsSubcategoryType.MissingFonts,
                                                  AnalyticsWorkflowType.Text);
            }
            else
            {
                analyticsData = new AnalyticsDataModel(AnalyticsEventType.Qos,
                                                 subEventType,
                                                 AnalyticsSubcategoryType.Text,
                                                 AnalyticsWorkflowType.Text);
            }
            analyticsData.UIViewType = AnalyticsUIViewType.Dialog;

            AnalyticsBridge.reportEvent(analyticsData);
        }

        /// <summary>
        /// True reports TextMissingFontPopup under MissingFonts; false reports
        /// TextRefreshMissingfontPopup under Text. Both are internal status events tagged with the
        /// dialog view type.
        /// </summary>
        private void SendDialogRenderAnalyticsEvent(bool isMissingFontsDialog)
        {
            AnalyticsDataModel analyticsData;

            if (isMissingFontsDialog)
            {
                analyticsData = new AnalyticsDataModel(AnalyticsEventType.InternalStatusevent,
                                               AnalyticsSubEventType.TextMissingFontPopup,
                                               AnalyticsSubcategoryType.MissingFonts,
                                               AnalyticsWorkflowType.Text);
            }
            else
            {
                analyticsData = new AnalyticsDataModel(AnalyticsEventType.InternalStatusevent,
                                               AnalyticsSubEventType.TextRefreshMissingfontPopup,
                                               AnalyticsSubcategoryType.Text,
                                               AnalyticsWorkflowType.Text);
            }

            analyticsData.UIViewType = AnalyticsUIViewType.Dialog;

            AnalyticsBridge.reportEvent(analyticsData);
        }
    }
}
