namespace CrashReporter
{
    using System;
    using System.Collections.Generic;
    using Windows.Storage;
    
    /// <summary> 
    /// This is the API class for CrashReporter 4.0 to enable client side integration for C# applications,
    /// </summary>
    public sealed class CRClient
    {
        /// <summary>
        /// Stays null unless the debug flag file was found at type initialization. Every wrapper
        /// tests it before logging, so a null here means no logging and no failure.
        /// </summary>
        internal static StorageFile logFile;

        /// <summary>
        /// The static constructor runs once, before the first member access, and blocks on the
        /// async storage calls. Any exception it throws surfaces as TypeInitializationException and
        /// leaves every member of the class unusable.
        /// </summary>
        static CRClient()
        {
            StorageFolder storageFolder = ApplicationData.Current.TemporaryFolder;
            // Logging is switched on only by the presence of debugLog.txt in the app's temporary
            // folder; its contents are never read.
            var currentItem = storageFolder.TryGetItemAsync("debugLog.txt").AsTask();
            currentItem.Wait();

            if (currentItem.Result != null)
            {   
                // ReplaceExisting starts a fresh CRClient.txt on every process start, so the log
                // holds only the current run.
                var outData = storageFolder.CreateFileAsync("CRClient.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                outData.Wait();
                logFile = outData.Result;
                // Overwrites with a header line, so later calls can append with AppendLinesAsync
                // and keep their order.
                FileIO.WriteTextAsync(logFile, "Inside in CRClient \n").AsTask().Wait();
            }
        }

        /// <summary>
        /// This API is the first API that client application must called. This sets the Highbeam Session ID, application locale, whether to silently send a local report to server on next startup.
        /// Calling this API will also auto start the watchdog process
        /// </summary>
        /// <param name="applicationLocale">Current locale of the application. This will be then uploaded to server along with the crashreport</param>
        /// <param name="highbeamSessionId">Highbeam session id.</param>
        /// <param name="silentSend">This is used to determine if programmatically we should attempt to send the crash report on next run silently. Value true will mean without user interaction</param>
        /// <param name="noticeShown">This will depict to user if consent is needed. false value will enable a notification to user. true will silently make this file compliant.</param>
        /// <returns>Returns the highbeam session id.</returns>
        public static string CrashReporterInitialize(string applicationLocale, string highbeamSessionId, bool silentSend, bool noticeShown)
        {
            // Logging happens before the handler call, so the log records that a call was entered
            // even if the handler throws.
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside CrashReporterInitialize" }).AsTask().Wait();

            // The session id returned comes from the handler and can differ from the one passed
            // in.
            return CRHandler.Instance.CrashReporterInitialize(applicationLocale, highbeamSessionId, silentSend, noticeShown);
        }

        /// <summary>
        /// This API will enforce sending last crash reprot to user. This will essentially show a notification box to user. All crash report will be a new session.
        /// </summary>
        public static void ShowErrorMessageLastRun()
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside ShowErrorMessageLastRun" }).AsTask().Wait();
            CRHandler.Instance.ShowErrorMessageLastRun();
        }

        /// <summary>
        /// This API is depreciated in CrashReporter 4.0
        /// </summary>
        public static bool SetCRDisplayName(string displayName)
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside SetCRDisplayName", "Display name passed: " + displayName }).AsTask().Wait();

            return CRHandler.Instance.SetCRDisplayName(displayName);
        }

        /// <summary>
        /// This is a new API to set a highbeam session id for a new session.
        /// </summary>
        /// <param name="hbSessionId">New highbeam session ID</param>
        public static bool SetCRHighbeamSessionId(string hbSessionId)
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside SetCRHighbeamSessionId", "HighbeamSessionId is: " + hbSessionId }).AsTask().Wait();

            return CRHandler.Instance.SetCRHighbeamSessionId(hbSessionId);
        }

        /// <summary>
        /// Changes CrashReporter locale to match the application's locale defined by the current session.
        /// </summary>
        /// <param name="appLocale">New application locale. This will be uploaded with the Crash report</param>
        public static bool SetCRLocale(string appLocale)
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside SetCRLocale", "Applocale is: " + appLocale }).AsTask().Wait();

            return CRHandler.Instance.SetCRLocale(appLocale);
        }

        /// <summary>
        /// This is a new API to get the CrashReporter Session Id.
        /// </summary>
        /// <returns>Session ID as a string.</returns>
        public static string GetCRSessionId()
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside GetCRSessionId" }).AsTask().Wait();

            return CRHandler.Instance.GetCRSessionId();
        }

        /// <summary>
        /// This is a new API to set the custom data string up to User set byte length.
        /// </summary>
        /// <param name="customData">Custom data string as input</param>
        /// <param name="dataLength">Length of custom data string as an integer</param>
        /// <returns>True if successful. </returns>
        public static bool AddCRCustomData(string customData, int dataLength)
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside AddCRCustomData"}).AsTask().Wait();

            return CRHandler.Instance.AddCRCustomData(customData, dataLength);
        }

        /// <summary>
        /// This is a new API to clear user prefences.
        /// </summary>
        /// <returns>True if successful. </returns>
        public static bool ClearCRSetting()
        {
            if (logFile != null)
            FileIO.AppendLinesAsync(logFile, new List<string>() { "Inside ClearCRSetting"}).AsTask().Wait();

            return CRHandler.Instance.ClearCRSetting();
        }

        /// <summary>
        /// This is a new API to get last CrashReporter error.
        /// </summary>
        /// <returns>Numeric ERROR_CR code.</returns>
        public static ERROR_CR GetCRLastError()
        {
            // GetCRLastError and the preference and last-session calls below skip logging even
            // when the log file exists, so a debug log shows only the calls above.
            return CRHandler.Instance.GetCRLastError();
        }

        /// <summary>
        /// Overload to set user preferences
        /// </summary>
        /// <param name="userPreferences">The std type specified by USER_PREFENCES struct.</param>
        public static bool SetCRUserPreferences(USER_PREFERENCES userPreferences)
        {
            return CRHandler.Instance.SetCRUserPreferences(userPreferences);
        }

        /// <summary>
        /// Overload to get User Preferences
        /// </summary>
        /// <returns>The std type specified by USER_PREFENCES struct.</returns>
        public static USER_PREFERENCES GetCRUserPreferences()
        {
            return CRHandler.Instance.GetCRUserPreferences();
        }

        /// <summary>
        /// This will always return the last session id irrespective of through which API it was set
        /// </summary>
        /// <returns></returns>
        public static string GetLastCrashSessionId()
        {
            return CRHandler.Instance.GetLastCrashSessionId();
        }
    }
}
