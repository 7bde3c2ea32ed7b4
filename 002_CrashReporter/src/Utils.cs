using System;
using System.Text.RegularExpressions;
using Windows.Storage;
using static CrashReporter.Constant;

namespace CrashReporter
{
    internal class Utils
    {
        /// <summary>
        /// Method to get current log file name
        /// </summary>
        /// <returns>Name of log file</returns>
        public static string GetLogFileName()
        {
            // Depends on CreateDefaultSetting having run, or machineGuid is null.
            var machineGuid = UserSetting.GetMachineGuid();
            var lastCRSessionId = UserSetting.GetCRLocalSetting<string>(SessionSettingDictionary[SessionSetting.LastCRSessionId]);
            // Name is prefix + machine id + "_" + the previous session id, matching the ids stored
            // by ResetCRSessionIds.
            return CrashLogFileDictionary[CrashLogFile.CrashLogPrefix] + machineGuid + "_" + lastCRSessionId;
        }

        public static string ConformXmlString(string data)
        {
            // Null or whitespace input is returned unchanged.
            if (!string.IsNullOrWhiteSpace(data))
            {
                // The ampersand is replaced first so the entities added after it are not escaped a
                // second time.
                return data.Replace("&", "&#38;").Replace("<", "&#60;").Replace(">", "&#62;").Replace("\"", "&#34;").Replace("'", "&#39;").Replace("\\", "&#92;");
            }
            return data;
        }

        /// <summary>
        /// Function to verity if passed string is valid GUID. For example:- GUID = 3f2504e0-4f89-11d3-9a0c-0305e82c3301, in lower or upper case.
        /// </summary>
        /// <param name="expression">The input string which need to be validate</param>
        /// <returns>Return true if GUID is in right format else returns false</returns>
        public static bool IsGUID(string expression)
        {
            if (expression != null)
            {
                // Accepts only the 8-4-4-4-12 hyphenated form, with no braces or spaces.
                Regex guidRegEx = new Regex("^([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})$");
                return guidRegEx.IsMatch(expression);
            }

            return false;
        }
    }
}
