/*
 * A crash-report dialog that loads localized text by locale, restores saved contact and session-id
 * consent, and checks the entered email when contact consent is on. It stores the user's choices
 * and sets Result before hiding itself; closing is cancelled while Result is still Nothing. The
 * static constructor, run once before the first instance, writes a trace file only when a marker
 * file exists in the temporary folder. The instance constructor loads strings, then stored
 * settings, then sets itself as DataContext. Each button handler sets Result before calling Hide.
 * The email validator needs the static hostWindow to be set first, because the error box is tied
 * to that window.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Windows.Storage;
using Windows.ApplicationModel.Resources;
using Windows.ApplicationModel.Resources.Core;
using Windows.UI.Popups;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;

namespace CrashReporter
{
    public sealed partial class CRDialog : ContentDialog
    {
        /// <summary>
        /// Built from the app locale by SetCRDialogPrivacyPolicyLink; it is exposed through
        /// PrivacyPolicyLink.
        /// </summary>
        private String privacyPolicyLink;
        /// <summary>
        /// Null until a saved email is restored or the property setter assigns a value.
        /// </summary>
        private String commentBoxText = null;
        private String commentBoxPlaceHolder;
        private String emailAddress = null;
        private String emailPlaceHolder;
        private String invalidEmailId;
        private bool contactPermissionFlag = false;
        private bool hbSessionIdPermissionFlag = false;
        private bool neverAskFlag = false;
        public CRDialogResult Result { get; set; }

        /// <summary>
        /// Must be set before ValidateEmailId shows its error box, because that box is given this
        /// window's handle.
        /// </summary>
        public static Window hostWindow;
        /// <summary>
        /// Stays null unless the static constructor finds the marker file.
        /// </summary>
        static internal StorageFile logFile;
        public string PrivacyPolicyLink
        {
            set { privacyPolicyLink = value; }
            get { return privacyPolicyLink; }
        }

        public String CommentBoxText
        {
            set { commentBoxText = value; }
            get { return commentBoxText; }
        }

        public String CommentBoxPlaceHolder
        {
            set { commentBoxPlaceHolder = value; }
            get { return commentBoxPlaceHolder; }
        }

        public String EmailAddressText
        {
            set { emailAddress = value; }
            get { return emailAddress; }
        }

        public String EmailPlaceHolder
        {
            set { emailPlaceHolder = value; }
            get { return emailPlaceHolder; }
        }

        public String InvalidEmailId
        {
            set { invalidEmailId = value; }
            get { return invalidEmailId; }
        }

        public bool ContactPermissionFlag
        {
            set { contactPermissionFlag = value; }
            get { return contactPermissionFlag; }
        }

        public bool HBSessionIdPermissionFlag
        {
            set { hbSessionIdPermissionFlag = value; }
            get { return hbSessionIdPermissionFlag; }
        }

        public bool NeverAskFlag
        {
            set { neverAskFlag = value; }
            get { return neverAskFlag; }
        }

        /// <summary>
        /// Runs once per process and blocks on each async storage call with Wait. When
        /// "debugLog.txt" is present in the temporary folder, "CRDialog.txt" is created (replacing
        /// any older copy) and gets one line. When the marker is absent, nothing is written and
        /// logFile stays null.
        /// </summary>
        static CRDialog()
        {
            StorageFolder folder = ApplicationData.Current.TemporaryFolder;
            var logFileTask = folder.TryGetItemAsync("debugLog.txt").AsTask();
            logFileTask.Wait();
            var logFileName = logFileTask.Result;
            if (logFileName != null)
            {
                var logFileTask2 = folder.CreateFileAsync("CRDialog.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                logFileTask2.Wait();
                logFile = logFileTask2.Result;
                FileIO.WriteTextAsync(logFile, "Inside in CRDialog \n").AsTask().Wait();
            }
        }

        /// <summary>
        /// appLocale is expected in a form like "en-US": later it is cut from index 3 for two
        /// characters, so a string shorter than five characters throws ArgumentOutOfRangeException.
        /// </summary>
        public CRDialog(String appLocale, String applicationDisplayName)
        {
            // InitializeComponent must run first, because the string and settings steps write
            // straight into named controls that exist only after it.
            this.InitializeComponent();
            InitializeDialogStrings(appLocale, applicationDisplayName);
            this.InitializeDialog();
            DataContext = this;
            // Result starts as Nothing, so the Closing handler blocks any close until a button
            // handler has set a real result.
            this.Closing += CRDialog_Closing;
            Result = CRDialogResult.Nothing;
        }

        void CRDialog_Closing(ContentDialog sender, ContentDialogClosingEventArgs args)
        {
            // Closes attempted before a button handler sets Result are cancelled, so the dialog
            // can only end through its own buttons.
            if (Result == CRDialogResult.Nothing)
            {
                args.Cancel = true;
            }
        }

        private void InitializeDialogStrings(String appLocale, String applicationDisplayName)
        {
            // A separate context whose Language qualifier is the app locale, so strings resolve
            // for that locale rather than the system default.
            var context = new ResourceContext();
            
            context.QualifierValues["Language"] = appLocale;
            var resourceMap = ResourceManager.Current.MainResourceMap.GetSubtree("CrashReporter/Resources");

            SetCRDialogStrings(resourceMap, context, applicationDisplayName);
            SetCRDialogLearnMoreLink(resourceMap, context);
            SetCRDialogPrivacyPolicyLink(resourceMap, context, appLocale);
            SetCRDialogPolicyLink(resourceMap, context, appLocale);
        }

        private void SetCRDialogStrings(ResourceMap resourceMap, ResourceContext context, String applicationDisplayName)
        {
            BitmapImage logo = new BitmapImage(PackageInfo.Logo);
            ApplicationLogo.Source = logo;

            // Names of 40 or more characters are cut to 37 and get "..." appended, giving 40 in
            // all; a 45-character name becomes its first 37 characters plus the dots.
            if (40 <= applicationDisplayName.Length)
            {
                applicationDisplayName = applicationDisplayName.Substring(0, 37);
                applicationDisplayName += "...";
            }
            // The localized title is a format string; its placeholder receives the possibly
            // shortened app name.
            var titleText = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.TitleText], context).ValueAsString;
            this.Title = String.Format(titleText, applicationDisplayName);

            var crashMessageText = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.CrashMessageText], context).ValueAsString;
            this.CrashMessage.Text = String.Format(crashMessageText, applicationDisplayName);

            this.ContactPermission.Content = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.ContactPermissionText], context).ValueAsString;

            this.CrashReportMessage.Text = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.CrashReportMessageText], context).ValueAsString;
            // The email and comment placeholders are kept in properties rather than set on
            // controls, because InitializeDialog and ContactPermission_Click decide when to show
            // them.
            this.EmailPlaceHolder = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.EmailAddressText], context).ValueAsString;
            this.CommentBoxPlaceHolder = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.CommentBoxPlaceHolderText], context).ValueAsString;

            this.HighbeamSessionIdPermission.Content = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.HighbeamSessionIdPermissionText], context).ValueAsString;
            this.PleaseTell.Text = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.PleaseTellText], context).ValueAsString;

            this.SendButton.Content = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.SendReportText], context).ValueAsString;
            this.DontSendButton.Content = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.DontSendText], context).ValueAsString;
            this.DontSendDontAskButton.Content = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.DontSendDontAskText], context).ValueAsString;
            this.NeverAsk.Content = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.NeverAskText], context).ValueAsString;
            this.InvalidEmailId = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.InvalidEmailId], context).ValueAsString;
        }

        private void SetCRDialogPrivacyPolicyLink(ResourceMap resourceMap, ResourceContext context, String appLocale)
        {
            var privacyPolicy1Text = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.PrivacyPolicy1Text], context).ValueAsString;
            this.PrivacyPolicy1Text.Text = privacyPolicy1Text;
            // Takes the two characters after the language part: "en-US" gives "_us", which is
            // dropped, and "fr-FR" gives "_fr", which is appended to the link.
            var privacyPolicyLinkString = "_" + appLocale.Substring(3, 2).ToLower();
            if ("_us".Equals(privacyPolicyLinkString))
            {
                privacyPolicyLinkString = String.Empty;
            }
            privacyPolicyLink = "http://www.vendor.example/go/cr_terms" + privacyPolicyLinkString;
        }

        private void SetCRDialogPolicyLink(ResourceMap resourceMap, ResourceContext context, String appLocale)
        {
            // Only sets the second policy text; the link itself comes from
            // SetCRDialogPrivacyPolicyLink.
            var privacyPolicy2Text = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.PrivacyPolicy2Text], context).ValueAsString;
            this.PrivacyPolicy2Text.Text = privacyPolicy2Text;
        }

        private void SetCRDialogLearnMoreLink(ResourceMap resourceMap, ResourceContext context)
        {
            var learnMoreText = resourceMap.GetValue(Constant.CrashDialogDictionary[Constant.CrashDialog.LearnMoreText], context).ValueAsString;
            this.LearnMoreText.Text = learnMoreText;
        }

        /// <summary>
        /// Restores earlier consent from local settings. With contact consent saved, the email box
        /// is enabled and shows either the saved address or the placeholder. Session-id consent
        /// only sets its flag.
        /// </summary>
        private void InitializeDialog()
        {
            var includeContactInformation = UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.ContactPermission]);
            var includeSessionId = UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.HighbeamSessionIdPermission]);
            var previousEmailId = UserSetting.GetCRLocalSetting<string>(Constant.UserTagDictionary[Constant.UserTag.EmailId]);
            if (includeContactInformation)
            {
                ContactPermissionFlag = true;
                EmailId.IsEnabled = true;
                if (string.IsNullOrWhiteSpace(previousEmailId))
                {
                    EmailId.PlaceholderText = this.EmailPlaceHolder;
                }
                else
                {
                    EmailAddressText = previousEmailId;
                }
            }

            if (includeSessionId)
            {
                HBSessionIdPermissionFlag = true;
            }
        }

        private async Task <bool> ValidateEmailId()
        {
            if (ContactPermission.IsChecked == true)
            {
                String emailIdText = EmailAddressText;
                if (string.IsNullOrWhiteSpace(emailIdText) || !Regex.IsMatch(emailIdText, @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"))
                {
                    var messageDialog = new MessageDialog(this.InvalidEmailId);
                    // MessageDialog has no owner window of its own here, so it is tied to
                    // hostWindow's handle before ShowAsync.
                    WinRT.Interop.InitializeWithWindow.Initialize(messageDialog, WinRT.Interop.WindowNative.GetWindowHandle(hostWindow));
                    await messageDialog.ShowAsync();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the folder of the last crash session: the parent of the app's local data folder,
        /// plus the crash-log folder name, plus the saved session id. Nothing happens when that
        /// folder does not exist.
        /// </summary>
        async void LearnMore4_Click(Hyperlink sender, HyperlinkClickEventArgs args)
        {
            var lastCrashSessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
            var crashLogDir = System.IO.Directory.GetParent(Windows.Storage.ApplicationData.Current.LocalFolder.Path).FullName;
            var zipfilepath = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName] + Path.DirectorySeparatorChar + lastCrashSessionId;
            if (System.IO.Directory.Exists(Path.Combine(crashLogDir, zipfilepath)))  
            {
                StorageFolder local = await StorageFolder.GetFolderFromPathAsync(System.IO.Path.Combine(crashLogDir, zipfilepath));
                await Windows.System.Launcher.LaunchFolderAsync(local);
            }
        }

        void ContactPermission_Click(object sender, RoutedEventArgs e)
        {
            // Checking the box enables the email field and refills it from the saved address, or
            // clears it and shows the placeholder. Unchecking disables the field and clears both
            // its text and placeholder.
            if (true == ContactPermission.IsChecked)
            {
                this.EmailId.IsEnabled = true;
                var previousEmailId = UserSetting.GetCRLocalSetting<string>(Constant.UserTagDictionary[Constant.UserTag.EmailId]);
                if (string.IsNullOrWhiteSpace(previousEmailId))
                {
                    EmailId.Text = string.Empty;
                    EmailId.PlaceholderText = this.EmailPlaceHolder;
                }
                else
                {
                    EmailId.Text = previousEmailId;
                }
            }
            else
            {
                this.EmailId.IsEnabled = false;
                EmailId.PlaceholderText = string.Empty;
                EmailId.Text = string.Empty;
            }
        }

        /// <summary>
        /// Saves every choice on each button press. lastSendStatus is stored as given unless the
        /// result is "Don't send, don't ask".
        /// </summary>
        public void SaveUserPreference(bool lastSendStatus, CRDialogResult crDialogResult)
        {
            // With contact consent on, an empty or non-matching email is stored as an empty
            // string. With consent off, the email is stored unchecked.
            bool crSettingContact = ContactPermissionFlag;
            string crSettingEmail = EmailAddressText;
            if (crSettingContact)
            {
                if (string.IsNullOrWhiteSpace(crSettingEmail) || !Regex.IsMatch(crSettingEmail, @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*"))
                {
                    crSettingEmail = string.Empty;
                }
            }
            bool crSettingSessionId = HBSessionIdPermissionFlag;
            bool crSettingNeverAsk = NeverAskFlag;

            UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.ContactPermission], crSettingContact);
            UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.HighbeamSessionIdPermission], crSettingSessionId);
            UserSetting.CreateCRLocalSetting<string>(Constant.UserTagDictionary[Constant.UserTag.EmailId], crSettingEmail); 
            // NeverAsk is first written from the checkbox flag; the branches below may overwrite
            // it.
            UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], crSettingNeverAsk);
            if (crDialogResult == CRDialogResult.DontAskDontSend)
            {
                // This branch ignores lastSendStatus: NeverAsk is forced true and LastSendStatus
                // false.
                UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], true);
                UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus], false);
            }
            else if (crSettingNeverAsk)
            {
                UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], true);
                UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus], lastSendStatus);
            } 
            else if(!crSettingNeverAsk)
            {
                UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], crSettingNeverAsk);
                UserSetting.CreateCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus], lastSendStatus);
            }
        }

        void DontSendDontAskButton_Click(object sender, RoutedEventArgs e)
        {
            // Preferences are saved and Result is set before Hide; if Result were still Nothing,
            // the Closing handler would cancel the hide.
            SaveUserPreference(false, CRDialogResult.DontAskDontSend);
            Result = CRDialogResult.DontAskDontSend;
            crDialog.Hide();
        }

        void DontSendButton_Click(object sender, RoutedEventArgs e)
        {
            // Like the don't-ask button, but NeverAsk is taken from the checkbox flag instead of
            // being forced on.
            SaveUserPreference(false, CRDialogResult.DontSend);
            Result = CRDialogResult.DontSend;
            crDialog.Hide();
        }

        async void SendReportButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty email skips validation, so the report is sent without contact details.
            var emailIdText = EmailAddressText;
            bool isValidEmailId = false;

            if (!string.IsNullOrWhiteSpace(emailIdText))
            {
                // Holds ValidateEmailId's result, which is true only when the error message was
                // shown; in that case the dialog stays open so the address can be corrected.
                isValidEmailId = await this.ValidateEmailId();
            }
            if (!isValidEmailId)
            {
                // Result must be set before Hide, or the Closing handler would cancel the close.
                // This path does not call SaveUserPreference.
                Result = CRDialogResult.SendReport;
                crDialog.Hide();
            }
        }
    }
}
