/*
 * Keeps the crash reporter's identifiers and user choices in the app's local settings.
 * CreateDefaultSetting must run first: it loads or creates the persistent machine GUID, makes a
 * new session GUID and reads the process id. It caches all three in static fields, which the
 * getters return and which are null before that call. ResetCRSessionIds copies the current session
 * and process ids into the last-session keys, and Utils.GetLogFileName reads the session one to
 * name the log file.
 */
using System;
using Windows.Storage;
using Windows.System.Diagnostics;
using static CrashReporter.Constant;

namespace CrashReporter
{
    internal class UserSetting
    {
        #region Private Fields

        private static string machineGuid;
        private static string crSessionId;
        private static string processId;

        #endregion //Private Fields

        #region Methods

        public static void CreateDefaultSetting()
        {
            // Create or get user MachineGuid
            machineGuid = GetCRLocalSetting<string>(UserSettingDictionary[Constant.UserSetting.MachineGuid]);
            // A machine GUID is generated and stored only when none exists yet, so it persists
            // across launches. The session GUID below is replaced on every call.
            if (string.IsNullOrWhiteSpace(machineGuid))
            {
                machineGuid = Guid.NewGuid().ToString();
                CreateCRLocalSetting(UserSettingDictionary[Constant.UserSetting.MachineGuid], machineGuid);
            }

            // Create session id
            var newCRSessKey = Guid.NewGuid().ToString();
            CreateCRLocalSetting<string>(SessionSettingDictionary[SessionSetting.CRSessionId], newCRSessKey);
            crSessionId = newCRSessKey;

            // Create process id
            var info = ProcessDiagnosticInfo.GetForCurrentProcess();
            processId = info.ProcessId.ToString();
        }

        public static string GetMachineGuid()
        {
            return machineGuid;
        }

        public static string GetCurrentCRSessionId()
        {
            return crSessionId;
        }

        public static string GetCurrentProcessId()
        {
            return processId;
        }

        public static void CreateCRLocalSetting<T>(string key, T value)
        {
            ApplicationData.Current.LocalSettings.Values[key] = value;
        }

        public static T GetCRLocalSetting<T>(string key)
        {
            var obj = ApplicationData.Current.LocalSettings.Values[key];
            // A missing bool reads as false, and a missing reference type comes back null. A
            // missing value of any other value type, or a stored value of a different type, makes
            // the cast throw.
            if (obj == null && typeof(T) == typeof(bool))
                return (T)(object)false;
            return (T)obj;
        }

        public static void DeleteCRLocalSetting(string key)
        {
            ApplicationData.Current.LocalSettings.Values.Remove(key);
        }

        public static bool ClearUserSetting()
        {
            try
            {
                var setting = ApplicationData.Current.LocalSettings;
                // Resets the consent flags to false and the email to empty, leaving the machine
                // and session ids as they are. Any exception turns into a false result.
                setting.Values[UserSettingDictionary[Constant.UserSetting.NeverAsk]] = false;
                setting.Values[UserSettingDictionary[Constant.UserSetting.ContactPermission]] = false;
                setting.Values[UserSettingDictionary[Constant.UserSetting.HighbeamSessionIdPermission]] = false;
                setting.Values[UserSettingDictionary[Constant.UserSetting.EmailId]] = string.Empty;
                setting.Values["ShowDialogNextLaunch"] = false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void ResetCRSessionIds()
        {
            // Stores this run's cached ids under the last-session keys, which GetLogFileName uses
            // to build the log file name.
            CreateCRLocalSetting<string>(SessionSettingDictionary[SessionSetting.LastCRSessionId], crSessionId);
            CreateCRLocalSetting<string>(SessionSettingDictionary[SessionSetting.LastProcessId], processId);
        }
        #endregion //Methods
    }
}
