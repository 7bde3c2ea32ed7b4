/*
 * Keeps one shared crash-reporting state for the process and links it to stored settings,
 * crash-log files and two exception events. CrashReporterInitialize checks the product opt-in and
 * the stored user preference, normalizes locale and session id, hooks the XAML unhandled-exception
 * and unobserved-task-exception events, and looks for a dump left by the previous run. When either
 * event fires, ProcessApplicationException writes the exception to the crash log and stores the
 * current session and process ids as the "last" ids. On a later launch, ShowErrorMessageLastRun
 * reads those ids and either sends the logs, deletes them or asks the user with a dialog. Many
 * operations first reset LastErrorCode to success and set an error code on failure, so callers
 * read GetCRLastError after a false or null return.
 */
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Windows.Networking.Connectivity;
using Windows.Storage;

namespace CrashReporter
{
    /// <summary>
    /// Sealed with a private constructor, so Instance is the only object; all state lives in that
    /// one instance for the life of the process.
    /// </summary>
    internal sealed class CRHandler
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so this instance
        /// exists before logFile is set up; the empty private constructor needs no log file.
        /// </summary>
        private static readonly CRHandler instance = new CRHandler();
        private string applicationDisplayName = null;
        /// <summary>
        /// Stays null until initialization gets a non-blank id or SetCRHighbeamSessionId is called;
        /// initialization writes it to the trace even when it is null.
        /// </summary>
        private string crHighbeamSessionId = null;
        private string applicationLocale = null;
        /// <summary>
        /// Set only by CheckLastSessionCrashed, and only when the previous process's dump file is
        /// found.
        /// </summary>
        private string lastCrashSessionId = null;
        /// <summary>
        /// When silentSend and noticeShown are both true, reports are sent without a dialog and
        /// SetCRUserPreferences refuses changes.
        /// </summary>
        private bool silentSend = false;
        private bool noticeShown = false;
        /// <summary>
        /// Also set to true on both opt-out early returns, so later calls pass the initialization
        /// check even though no exception handlers were hooked.
        /// </summary>
        private bool isCrashReporterInitialized = false;
        private ERROR_CR lastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
        /// <summary>
        /// Null unless the debug flag file exists; every trace write checks for null first, so
        /// tracing costs nothing when it is off.
        /// </summary>
        internal static StorageFile logFile;

        public string CRHighbeamSessionId
        {
            get { return crHighbeamSessionId; }
            set { crHighbeamSessionId = value; }
        }
        public string ApplicationDisplayName
        {
            get { return applicationDisplayName; }
            set { applicationDisplayName = value; }
        }
        public string ApplicationLocale
        {
            get { return applicationLocale; }
            set { applicationLocale = value; }
        }
        public string LastCrashSessionId
        {
            get { return lastCrashSessionId; }
            set { lastCrashSessionId = value; }
        }

        public bool SilentSend
        {
            get { return silentSend; }
            set { silentSend = value; }
        }

        public bool NoticeShown
        {
            get { return noticeShown; }
            set { noticeShown = value; }
        }

        public bool IsCrashReporterInitialized
        {
            get { return isCrashReporterInitialized; }
            set { isCrashReporterInitialized = value; }
        }

        public ERROR_CR LastErrorCode
        {
            get { return lastErrorCode; }
            set { lastErrorCode = value; }
        }

        /// <summary>
        /// Windows Error Reporting call that attaches a key and value pair to error reports for
        /// this process; its HRESULT return value is ignored by the caller.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern Int32 WerRegisterCustomMetadata([MarshalAs(UnmanagedType.LPWStr)] string key, [MarshalAs(UnmanagedType.LPWStr)] string value);

        /// <summary>
        /// Empty and private so no second instance can exist; use Instance.
        /// </summary>
        private CRHandler()
        {

        }

        /// <summary>
        /// Runs once before the type is first used and blocks on each async storage call with Wait.
        /// Tracing is turned on only when a file named debugLog.txt exists in the app's temporary
        /// folder; CRHandler.txt is then created with ReplaceExisting, so each run starts a fresh
        /// trace.
        /// </summary>
        static CRHandler()
        {
            logFile = null;
            StorageFolder storageFolder = Windows.Storage.ApplicationData.Current.TemporaryFolder;
            // TryGetItemAsync gives null for a missing item instead of throwing, which is what the
            // null test below relies on.
            var checkIsDebuggingFlag = storageFolder.TryGetItemAsync("debugLog.txt").AsTask();
            checkIsDebuggingFlag.Wait();
            var result = checkIsDebuggingFlag.Result;
            if (null != result)
            {
                var file = storageFolder.CreateFileAsync("CRHandler.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                file.Wait();
                logFile = file.Result;
                FileIO.WriteTextAsync(logFile, "Inside in CRHandler\n").AsTask().Wait();
            }
        }

        public static CRHandler Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Returns the stored CR session id on success and on both opt-out paths, and returns null
        /// only when the locale is not supported. The steps run in a fixed order: background task,
        /// default settings, product opt-in, user preference, locale and session id, event hooks,
        /// WER metadata, crash log file, then the previous-session check.
        /// </summary>
        public string CrashReporterInitialize(string applicationLocale, string highbeamSessionId, bool silentSend, bool noticeShown)
        {
            if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside CrashReporterInitialize" }).AsTask().Wait();
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            String displayName = PackageInfo.DisplayName;
            String version = PackageInfo.Version;
            // Started without being awaited, so initialization goes on at once and any exception
            // inside the task is not observed here.
            Task.Run(() => { CRAppService.StartBackGroundTask(); });
            UserSetting.CreateDefaultSetting();
            String sessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.CRSessionId]);
            // The opt-in key is per product and version: display name "App" with version "1.2"
            // gives "App;1.2", so a new version starts with no stored value.
            String preferenceKey = displayName + ";" + version;
            String optInValue = UserSetting.GetCRLocalSetting<string>(preferenceKey);
            if (null != logFile) FileIO.AppendTextAsync(logFile, "Product preferences:-" + optInValue).AsTask().Wait();
            // A null value means a first run for this name and version: "1" is stored,
            // ClearUserSetting is called, and initialization goes on. "0" stops initialization
            // with OPTED_OUT, and any other value falls through.
            if (null == optInValue)
            {
                UserSetting.CreateCRLocalSetting<string>(preferenceKey, "1");
                UserSetting.ClearUserSetting();
            }
            else if ("0".Equals(optInValue))
            {
                if (null != logFile) FileIO.AppendTextAsync(logFile, "Crash Reporter OPT-OUT\n").AsTask().Wait();
                LastErrorCode = ERROR_CR.ERROR_CR_OPTED_OUT;
                IsCrashReporterInitialized = true;
                return sessionId;
            }

            // This is the same NeverAsk true and LastSendStatus false pair that
            // GetCRUserPreferences reports as NEVER; a silentSend of true skips this stop.
            if (!silentSend && UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk]) && !UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus]))
            {
                if (null != logFile) FileIO.AppendTextAsync(logFile, "User OPT-OUT\n").AsTask().Wait();
                LastErrorCode = ERROR_CR.ERROR_CR_USER_OPTED_OUT;
                IsCrashReporterInitialized = true;
                return sessionId;
            }

            if (string.IsNullOrWhiteSpace(applicationLocale))
            {
                applicationLocale = "en-US";
            }

            // A blank id becomes empty, so the IsNullOrWhiteSpace test further down skips storing
            // it and any earlier CRHighbeamSessionId is kept.
            if (string.IsNullOrWhiteSpace(highbeamSessionId))
            {
                highbeamSessionId = string.Empty;
            }

            // An unsupported locale returns null without setting the initialized flag and before
            // the events are hooked, so later calls fail with NOT_INITIALIZED.
            String clientLocale = GetClientLocaleForGivenAppLocale(applicationLocale);
            if (string.IsNullOrWhiteSpace(clientLocale))
            {
                if (null != logFile) FileIO.AppendTextAsync(logFile, "Locale not supported\n").AsTask().Wait();
                LastErrorCode = ERROR_CR.ERROR_CR_LOCALE_NOT_SUPPORTED;
                return null;
            }
            if (null != logFile)
            {
                List<string> logLines = new List<string>();
                logLines.Add("Application Locale: " + clientLocale);
                if (!string.IsNullOrWhiteSpace(highbeamSessionId)) logLines.Add("HighBeam SessionId: " + highbeamSessionId);
                logLines.Add("Silent Send : " + silentSend);
                logLines.Add("Notice Shown : " + noticeShown);
                FileIO.AppendLinesAsync(logFile, logLines).AsTask().Wait();
            }
                    
            // Stores the mapped locale, not the caller's value: "de-AT" is stored as "de-DE".
            ApplicationLocale = clientLocale;

            // Trimmed, then cut to at most 50 characters: a 60-character id keeps its first 50.
            if (!string.IsNullOrWhiteSpace(highbeamSessionId))
            {
                highbeamSessionId = highbeamSessionId.Trim();
                highbeamSessionId = highbeamSessionId.Substring(0, Math.Min(50, highbeamSessionId.Length));
                CRHighbeamSessionId = highbeamSessionId;
            }
            if (null != logFile) FileIO.AppendTextAsync(logFile, "HighBeamSessionId:-" + CRHighbeamSessionId + "\n").AsTask().Wait();
            ApplicationDisplayName = PackageInfo.DisplayName;
            SilentSend = silentSend;
            NoticeShown = noticeShown;
            // The events are hooked only after every early return, so opted-out runs and runs with
            // an unsupported locale write no crash logs; Application.Current has to be a running
            // XAML Application at this point.
            Microsoft.UI.Xaml.Application.Current.UnhandledException += OnUnhandledExceptionFilter;
            TaskScheduler.UnobservedTaskException += UnobservedTaskException;
            // The key is the name of the CRSessionId setting and the value is this session's id,
            // so Windows Error Reporting data for this process carries the same id as the crash
            // logs.
            WerRegisterCustomMetadata(Constant.SessionSettingDictionary[Constant.SessionSetting.CRSessionId], sessionId);
            Instance.IsCrashReporterInitialized = true;
            // Receives the caller's locale after the en-US default, not the mapped clientLocale
            // stored above.
            FileUtils.CreateCrashLogFile(applicationLocale, CRHighbeamSessionId);
            // Reads the last session and process ids that ProcessApplicationException stored
            // during an earlier run.
            CheckLastSessionCrashed();
            if (null != logFile) FileIO.AppendTextAsync(logFile, "CrashReporter init successfully\n").AsTask().Wait();
            return sessionId;
        }

        /// <summary>
        /// Declared async void, so callers can't await it, and an exception after the first await
        /// is not returned to them. Send and delete paths call ResetCRSessionIds before their file
        /// work.
        /// </summary>
        public async void ShowErrorMessageLastRun()
        {
            if (null != logFile) FileIO.AppendTextAsync(logFile, "Inside ShowErrorMessageLastRun\n").AsTask().Wait();
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return;
            }
            if (null != logFile) FileIO.AppendTextAsync(logFile, "Getting All CR Setting value\n").AsTask().Wait();

            await CRAppService.MoveLastCrashDumpFile();
            UserSetting.GetCRLocalSetting<string>("LastExceptionMessage");
            bool neverAsk = UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk]);
            bool sendReport = UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus]);
            bool sendEmailId = UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.ContactPermission]);
            bool sendHighbeamSessionId = UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.HighbeamSessionIdPermission]);
            string emailId = UserSetting.GetCRLocalSetting<string>(Constant.UserTagDictionary[Constant.UserTag.EmailId]);
            // logFileName is used twice: with the crash-log extension for the existence check, and
            // on its own when the logs are processed.
            string logFileName = Utils.GetLogFileName();
            string currentSessionId = UserSetting.GetCurrentCRSessionId();
            string lastSessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
            // With no last session id, the current session and process ids are stored as the last
            // ones and nothing else runs on this call.
            if (lastSessionId == null)
            {
                UserSetting.CreateCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId], currentSessionId);
                UserSetting.CreateCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastProcessId], UserSetting.GetCurrentProcessId());
                return;
            }
            // The crash folder sits beside LocalFolder: with LocalFolder at "...\Pkg\LocalState",
            // the path is "...\Pkg\" then the crash folder name, then the last session id.
            String documentPath = Directory.GetParent(Windows.Storage.ApplicationData.Current.LocalFolder.Path).FullName;
            String crashDumpFolderPath = documentPath + Path.DirectorySeparatorChar + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName] + Path.DirectorySeparatorChar + lastSessionId;
            string fullLogFileName = logFileName + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];
            if (null != logFile) FileIO.AppendTextAsync(logFile, "Full Log File Name:- " + fullLogFileName + "\n").AsTask().Wait();
            // When the crash log file or dump is missing, the ids are reset and no dialog is
            // shown.
            if (lastSessionId != null && !FileUtils.CheckCrashFileAndDumpExist(crashDumpFolderPath, fullLogFileName))
            {
                UserSetting.ResetCRSessionIds();
                return;
            }
            if (null != logFile) FileIO.AppendTextAsync(logFile, "ShowDialoNextLaunch\n").AsTask().Wait();
            // Sending is tested before the NEVER branch, so silentSend with noticeShown wins over
            // a stored NEVER preference; the email id is blanked unless contact permission is
            // stored.
            if ((SilentSend && NoticeShown) || (neverAsk && sendReport))
            {
                if (!sendEmailId)
                {
                    emailId = string.Empty;
                }
                UserSetting.ResetCRSessionIds();
                // ConfigureAwait(false) lets the rest run off the UI thread; nothing after it
                // touches UI.
                await FileUtils.AppendUserDataAndProcessCrashLogs(emailId, string.Empty, sendHighbeamSessionId, lastSessionId, logFileName).ConfigureAwait(false);
                return;
            }
            // NEVER preference: the last session's log folder is deleted and nothing is sent.
            if (neverAsk && !sendReport)
            {
                await FileUtils.DeleteLogFolder(lastSessionId).ConfigureAwait(false);
                UserSetting.ResetCRSessionIds();
                return;
            }
            if (null != logFile) FileIO.AppendTextAsync(logFile, "Going to Show Crash Dialog\n").AsTask().Wait();
            // CRDialog.hostWindow has to point at a window whose Content is loaded, because the
            // dialog takes its XamlRoot from it.
            CRDialog crAlert = new CRDialog(ApplicationLocale, ApplicationDisplayName);
            crAlert.XamlRoot = CRDialog.hostWindow.Content.XamlRoot;
            await crAlert.ShowAsync();
            // A closed dialog (None) is handled the same as DontSend and DontAskDontSend:
            // LastCRSessionId is read again before the reset, its folder is deleted, and
            // ProcessCrashLogs runs on the thread pool.
            if (CRDialogResult.None == crAlert.Result)
            {
                String sessionIdCrashLog = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
                UserSetting.ResetCRSessionIds();
                await FileUtils.DeleteLogFolder(sessionIdCrashLog).ConfigureAwait(false);
                await Task.Run(() => CRAppService.ProcessCrashLogs()).ConfigureAwait(false);
            }
            else if (CRDialogResult.DontSend == crAlert.Result || CRDialogResult.DontAskDontSend == crAlert.Result)
            {
                String sessionIdCrashLog = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
                UserSetting.ResetCRSessionIds();
                await FileUtils.DeleteLogFolder(sessionIdCrashLog).ConfigureAwait(false);
                await Task.Run(() => CRAppService.ProcessCrashLogs()).ConfigureAwait(false);
            }
            else if (CRDialogResult.SendReport == crAlert.Result)
            {
                // The preference is saved before the dialog fields are read; an unchecked contact
                // permission blanks the typed email, while the comment is always passed on.
                crAlert.SaveUserPreference(true, CRDialogResult.SendReport);
                sendEmailId = crAlert.ContactPermissionFlag;
                sendHighbeamSessionId = crAlert.HBSessionIdPermissionFlag;
                emailId = crAlert.EmailAddressText;
                string comment = crAlert.CommentBoxText;

                if (!sendEmailId)
                {
                    emailId = string.Empty;
                }
                if (null != logFile) FileIO.AppendTextAsync(logFile, "Crash Id:- " + lastSessionId + "\n").AsTask().Wait();
                UserSetting.ResetCRSessionIds();
                await FileUtils.AppendUserDataAndProcessCrashLogs(emailId, comment, sendHighbeamSessionId, lastSessionId, logFileName).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Null and blank names become empty, then the name is trimmed and cut to 50 characters;
        /// the blank test runs first, so Trim never sees null.
        /// </summary>
        public bool SetCRDisplayName(string applicationDisplayName)
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return false;
            }
            if (string.IsNullOrWhiteSpace(applicationDisplayName))
            {
                applicationDisplayName = string.Empty;
            }
            applicationDisplayName = applicationDisplayName.Trim();
            applicationDisplayName = applicationDisplayName.Substring(0, Math.Min(50, applicationDisplayName.Length));
            ApplicationDisplayName = applicationDisplayName;
            return true;
        }

        /// <summary>
        /// Same normalization as SetCRDisplayName; the result, even an empty one, is also written
        /// to the crash log through AppendHighbeamSessionId.
        /// </summary>
        public bool SetCRHighbeamSessionId(string hbSessionId)
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return false;
            }
            if (string.IsNullOrWhiteSpace(hbSessionId))
            {
                hbSessionId = string.Empty;
            }
            hbSessionId = hbSessionId.Trim();
            hbSessionId = hbSessionId.Substring(0, Math.Min(50, hbSessionId.Length));
            CRHighbeamSessionId = hbSessionId;
            FileUtils.AppendHighbeamSessionId(CRHighbeamSessionId);
            return true;
        }

        /// <summary>
        /// A blank locale becomes "en-US"; when the locale is not supported, the earlier
        /// ApplicationLocale and crash log are left unchanged.
        /// </summary>
        public bool SetCRLocale(string appLocale)
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return false;
            }
            if (string.IsNullOrWhiteSpace(appLocale))
            {
                appLocale = "en-US";
            }
            String clientLocale = GetClientLocaleForGivenAppLocale(appLocale);
            if (string.IsNullOrWhiteSpace(clientLocale))
            {
                LastErrorCode = ERROR_CR.ERROR_CR_LOCALE_NOT_SUPPORTED;
                return false;
            }
            ApplicationLocale = clientLocale;
            FileUtils.AppendApplicationLocale(clientLocale);
            return true;
        }

        /// <summary>
        /// Maps each choice onto the two stored flags (NeverAsk, LastSendStatus): NEVER gives
        /// true/false, ASK gives false/false, ALWAYS gives true/true. A product set to silent send
        /// with notice shown refuses every change.
        /// </summary>
        public bool SetCRUserPreferences(USER_PREFERENCES userPreferences)
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            bool isSetPreferencesSuccessful = false;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return isSetPreferencesSuccessful;
            }
            if (SilentSend && NoticeShown)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_PRODUCT_SET_ALWAYS;
                return isSetPreferencesSuccessful;
            }
            if (USER_PREFERENCES.NEVER == userPreferences)
            {
                UserSetting.CreateCRLocalSetting(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], true);
                UserSetting.CreateCRLocalSetting(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus], false);
                isSetPreferencesSuccessful = true;
            }
            else if (USER_PREFERENCES.ASK == userPreferences)
            {
                UserSetting.CreateCRLocalSetting(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], false);
                UserSetting.CreateCRLocalSetting(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus], false);
                isSetPreferencesSuccessful = true;
            }
            else if (USER_PREFERENCES.ALWAYS == userPreferences)
            {
                UserSetting.CreateCRLocalSetting(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk], true);
                UserSetting.CreateCRLocalSetting(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus], true);
                isSetPreferencesSuccessful = true;
            }
            else
            {
                LastErrorCode = ERROR_CR.ERROR_CR_PARAMETERS_NOT_VAILD;
            }
            return isSetPreferencesSuccessful;
        }

        /// <summary>
        /// Reverses SetCRUserPreferences: true/false gives NEVER, any false NeverAsk gives ASK, and
        /// true/true gives ALWAYS, so all four flag pairs are covered. ERROR is returned only
        /// before initialization.
        /// </summary>
        public USER_PREFERENCES GetCRUserPreferences()
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            USER_PREFERENCES currentPreference = USER_PREFERENCES.ASK;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return USER_PREFERENCES.ERROR;
            }
            if (UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk]) && !UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus]))
            {
                currentPreference = USER_PREFERENCES.NEVER;
            }
            else if (!UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk]))
            {
                currentPreference = USER_PREFERENCES.ASK;
            }
            else if (UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.NeverAsk]) && UserSetting.GetCRLocalSetting<bool>(Constant.UserSettingDictionary[Constant.UserSetting.LastSendStatus]))
            {
                currentPreference = USER_PREFERENCES.ALWAYS;
            }
            return currentPreference;
        }

        /// <summary>
        /// Has no initialization check, so it can clear settings even when initialization stopped
        /// early.
        /// </summary>
        internal bool ClearCRSetting()
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (null != logFile) FileIO.AppendTextAsync(logFile, "Inside ClearCRSetting\n").AsTask().Wait();
            bool isClearUserSettingSuccessful = UserSetting.ClearUserSetting();
            if (!isClearUserSettingSuccessful)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_CLEAR_USER_SETTING_FAILED;
            }
            return isClearUserSettingSuccessful;
        }

        /// <summary>
        /// Does not reset the code, so it reports whichever call set it last.
        /// </summary>
        internal ERROR_CR GetCRLastError()
        {
            return LastErrorCode;
        }

        /// <summary>
        /// Keeps at most the smallest of dataLength, the string length and MaxCustomDataSize
        /// characters: 20 characters with dataLength 8 keeps the first 8. Encoding.ASCII turns each
        /// non-ASCII character into "?", one byte per character.
        /// </summary>
        internal bool AddCRCustomData(string customData, int dataLength)
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                if (null != logFile) FileIO.AppendTextAsync(logFile, "CrashReporter not initialize\n").AsTask().Wait();
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return false;
            }

            if (string.IsNullOrWhiteSpace(customData) || dataLength <= 0)
            {
                if (null != logFile) FileIO.AppendTextAsync(logFile, "Custom Data Failed due to bad length\n").AsTask().Wait();
                LastErrorCode = ERROR_CR.ERROR_CR_CD_BAD_LENGTH;
                return false;
            }
            int size = Math.Min(Math.Min(dataLength, customData.Length), Constant.MaxCustomDataSize);
            bool isAppCustomDataAdded = FileUtils.AddApplicationCustomData(Encoding.ASCII.GetBytes(customData.Substring(0, size)));
            if (!isAppCustomDataAdded)
            {
                if (null != logFile) FileIO.AppendTextAsync(logFile, "File Operation Failed\n").AsTask().Wait();
                LastErrorCode = ERROR_CR.ERROR_CR_CD_FILE_OPERATION_FAILED;
            }
            return isAppCustomDataAdded;
        }

        /// <summary>
        /// Returns null before initialization; after that, the session id comes straight from the
        /// settings.
        /// </summary>
        internal string GetCRSessionId()
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return null;
            }
            return UserSetting.GetCurrentCRSessionId();
        }

        /// <summary>
        /// Stays null unless the last startup check found the previous process's dump.
        /// </summary>
        public string GetLastCrashSessionId()
        {
            LastErrorCode = ERROR_CR.ERROR_CR_SUCCESS;
            if (!IsCrashReporterInitialized)
            {
                LastErrorCode = ERROR_CR.ERROR_CR_NOT_INITIALIZED;
                return null;
            }
            return LastCrashSessionId;
        }

        /// <summary>
        /// Matching is by the first two letters, ignoring case, with one fixed region for each
        /// language: "En-GB" gives "en-US" and "pt-PT" gives "pt-BR". Both "nb" and "nn" give
        /// "nb-NO", and anything not listed gives string.Empty.
        /// </summary>
        public string GetClientLocaleForGivenAppLocale(string applicationLocale)
        {
            // The input must be non-null; callers replace blank input with "en-US" first. Input
            // shorter than two characters after trimming matches no locale and gives string.Empty.
            applicationLocale = applicationLocale.Trim();
            // Locale string can't have more than 10 characters
            applicationLocale = applicationLocale.Substring(0, Math.Min(10, applicationLocale.Length));
            // The length test keeps Substring(0, 2) from throwing on one-character input.
            String twoLetterCode = applicationLocale.Length < 2 ? string.Empty : applicationLocale.Substring(0, 2).ToLower();
            if ("en".Equals(twoLetterCode))
            {
                return "en-US";
            }
            else if ("cs".Equals(twoLetterCode))
            {
                return "cs-CZ";
            }
            else if ("da".Equals(twoLetterCode))
            {
                return "da-DK";
            }
            else if ("de".Equals(twoLetterCode))
            {
                return "de-DE";
            }
            else if ("es".Equals(twoLetterCode))
            {
                return "es-ES";
            }
            else if ("fi".Equals(twoLetterCode))
            {
                return "fi-FI";
            }
            else if ("fr".Equals(twoLetterCode))
            {
                return "fr-FR";
            }
            else if ("hu".Equals(twoLetterCode))
            {
                return "hu-HU";
            }
            else if ("it".Equals(twoLetterCode))
            {
                return "it-IT";
            }
            else if ("ja".Equals(twoLetterCode))
            {
                return "ja-JP";
            }
            else if ("ko".Equals(twoLetterCode))
            {
                return "ko-KR";
            }
            else if ("nb".Equals(twoLetterCode))
            {
                return "nb-NO";
            }
            else if ("nn".Equals(twoLetterCode))
            {
                return "nb-NO";
            }
            else if ("nl".Equals(twoLetterCode))
            {
                return "nl-NL";
            }
            else if ("pl".Equals(twoLetterCode))
            {
                return "pl-PL";
            }
            else if ("pt".Equals(twoLetterCode))
            {
                return "pt-BR";
            }
            else if ("ro".Equals(twoLetterCode))
            {
                return "ro-RO";
            }
            else if ("ru".Equals(twoLetterCode))
            {
                return "ru-RU";
            }
            else if ("sv".Equals(twoLetterCode))
            {
                return "sv-SE";
            }
            else if ("tr".Equals(twoLetterCode))
            {
                return "tr-TR";
            }
            else if ("uk".Equals(twoLetterCode))
            {
                return "uk-UA";
            }
            else if ("zu".Equals(twoLetterCode))
            {
                return "zu-ZA";
            }
            else if ("zh-cn".Equals(applicationLocale.ToLower()))
            {
                return "zh-CN";
            }
            else if ("zh-tw".Equals(applicationLocale.ToLower()))
            {
                return "zh-TW";
            }
            return string.Empty;
        }

        private void dummyUnhandledExcetionFilter(object send, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Wraps the event's message and exception in a new Exception; e.Handled is left as it is,
        /// so the crash is recorded without being marked handled.
        /// </summary>
        private void OnUnhandledExceptionFilter(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
        {
            if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside OnUnhandledExceptionFilter" }).AsTask().Wait();
            var exception = new Exception(e.Message, e.Exception);
            ProcessApplicationException(exception);
        }

        /// <summary>
        /// A crash log is written whether or not Observed is true; SetObserved is not called, so
        /// the handler only records the exception.
        /// </summary>
        private void UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside UnobservedTaskException" }).AsTask().Wait();
            if (e.Observed)
            {
                if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "UnobservedTaskException Observed true" }).AsTask().Wait();
            }
            else
            {
                if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "UnobservedTaskException Observed false" }).AsTask().Wait();
            }
            var exception = new Exception(e.ToString(), e.Exception);
            ProcessApplicationException(exception);
        }

        /// <summary>
        /// Called from both event handlers and runs on whichever thread raised the event.
        /// </summary>
        private void ProcessApplicationException(Exception exception)
        {
            if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "Creating crash log file" }).AsTask().Wait();
            // Writes the exception to the current session's crash log first. Then the current
            // session and process ids are stored as LastCRSessionId and LastProcessId, so the
            // next launch can find this session's logs and this process's dump.
            FileUtils.AppendException(exception);
            if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "crash log file created successfully" }).AsTask().Wait();
            UserSetting.CreateCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId], UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.CRSessionId]));
            UserSetting.CreateCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastProcessId], UserSetting.GetCurrentProcessId());
        }

        /// <summary>
        /// Builds the dump path under the crash folder's dump subfolder: with display name "App"
        /// and last process id "4242", the file is "App.exe.4242.dmp". Both stored ids have to be
        /// non-blank.
        /// </summary>
        private void CheckLastSessionCrashed()
        {
            var crashLogDirectoryPath = Path.Combine(Path.Combine(Directory.GetParent(Windows.Storage.ApplicationData.Current.LocalFolder.Path).FullName, Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName]), Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRCrashDumpFolderName]);
            var lastSessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
            var lastProcessId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastProcessId]);
            if (string.IsNullOrWhiteSpace(lastSessionId) || string.IsNullOrWhiteSpace(lastProcessId))
            {
                return;
            }
            var crashDumpFilePath = Path.Combine(crashLogDirectoryPath, PackageInfo.DisplayName + ".exe." + lastProcessId + ".dmp");
            if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "crashDumpFilePath:- ", crashDumpFilePath }).AsTask().Wait();
            // GetFileFromPathAsync throws when the file is missing, and Wait wraps that in an
            // AggregateException; the empty catch turns a missing dump into "no crash" rather than
            // a failed initialization.
            try
            {
                var task = StorageFile.GetFileFromPathAsync(crashDumpFilePath).AsTask();
                task.Wait();
                StorageFile file = task.Result;
                if (null != file)
                {
                    if (null != logFile) FileIO.AppendLinesAsync(logFile, new List<string>() { "Last Session Crashed", lastSessionId }).AsTask().Wait();
                    // Only the in-memory id is set here; the stored last ids are reset later by
                    // ShowErrorMessageLastRun.
                    LastCrashSessionId = lastSessionId;
                }
            }
            catch (Exception) { }
        }
    }
}
