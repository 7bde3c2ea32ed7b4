/*
 * Builds an XML crash report as an XDocument whose root element carries application identity and
 * session attributes and holds user, system, time and package child elements. Element and
 * attribute names are looked up in the Constant dictionaries, and values come from PackageInfo,
 * SystemInfo, UserSetting and the clock. The static constructor turns on tracing only when a file
 * named debugLog.txt exists in the app's temporary folder. In that case each builder appends entry
 * and exit lines to XmlRepository.txt, blocking on every write. CreateCrashXmlDocument replaces
 * the shared static document and returns it, and GetXmlDocument hands back whichever document was
 * built last. GetCrashTag builds an exception element on its own, and the caller must attach it
 * wherever it belongs.
 */
using System;
using System.Threading.Tasks;
using Windows.Storage;
using System.Xml.Linq;

namespace CrashReporter
{
    internal class XmlRepository
    {
        /// <summary>
        /// Set only when debugLog.txt was found at type initialization; every trace write checks it
        /// for null, so tracing costs nothing otherwise.
        /// </summary>
        private static StorageFile? logFile;
        /// <summary>
        /// Shared by CreateCrashXmlDocument and GetXmlDocument; null until the first build, then
        /// overwritten by each later one.
        /// </summary>
        private static XDocument? document;

        /// <summary>
        /// Runs once, before the first member of the type is used, and blocks on each async storage
        /// call with Wait, so a storage failure here surfaces as a type initialization error.
        /// </summary>
        static XmlRepository()
        {
            StorageFolder tempFolder = ApplicationData.Current.TemporaryFolder;
            // Only the presence of debugLog.txt matters; its contents are never read.
            Task<IStorageItem?> openFile = tempFolder.TryGetItemAsync("debugLog.txt").AsTask();
            openFile.Wait();
            var storageItem = openFile.Result;
            if (storageItem != null)
            {
                // ReplaceExisting gives each process a fresh trace file instead of appending to
                // the lines of an earlier run.
                Task<StorageFile> createFile = tempFolder.CreateFileAsync("XmlRepository.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                createFile.Wait();
                logFile = createFile.Result;
                FileIO.AppendTextAsync(logFile, "Inside in XmlRepository " + "\n").AsTask().Wait();
            }
        }

        /// <summary>
        /// Returns null if CreateCrashXmlDocument has not run yet in this process.
        /// </summary>
        public static XDocument? GetXmlDocument()
        {
            return document;
        }

        /// <summary>
        /// The builders are called in one order but appended in another, and the order of the Add
        /// calls below decides child order in the XML: user, system, time, package, then the
        /// optional session element.
        /// </summary>
        public static XDocument CreateCrashXmlDocument(string applicationLocale, string hbSessionId)
        {
            // Declares version 1.0 with no encoding or standalone value.
            document = new XDocument(new XDeclaration("1.0", null, null));
            XElement crashReportTag = GetCrashReportTag();
            XElement timeTag = GetTimeTag();
            XElement userTag = GetUserTag();
            XElement systemTag = GetSystemTag(applicationLocale);
            XElement packageTag = GetPackageTag();
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "After creating all XElement" + "\n").AsTask().Wait();

            crashReportTag.Add(userTag);
            crashReportTag.Add(systemTag);
            crashReportTag.Add(timeTag);
            crashReportTag.Add(packageTag);
            // A null, empty or whitespace-only hbSessionId leaves the element out entirely rather
            // than writing an empty one.
            if (!string.IsNullOrWhiteSpace(hbSessionId))
            {
                // The element name is the dictionary entry lowercased.
                crashReportTag.Add(new XElement(Constant.UserSettingDictionary[Constant.UserSetting.HighbeamSessionId].ToLower(), hbSessionId));
            }
            document.Add(crashReportTag);
            return document;
        }

        private static XElement GetCrashReportTag()
        {
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Inside GetCrashReportTag" + "\n").AsTask().Wait();

            // Root element; the session id is read from local settings at build time, not passed
            // in.
            XElement crashReport = new XElement(Constant.CrashReportTagDictionary[Constant.CrashReportTag.CrashReport],
            new XAttribute(Constant.CrashReportTagDictionary[Constant.CrashReportTag.ClientVersion], "1.1.4.0"),
            new XAttribute(Constant.CrashReportTagDictionary[Constant.CrashReportTag.ApplicationName], PackageInfo.DisplayName),
            new XAttribute(Constant.CrashReportTagDictionary[Constant.CrashReportTag.ApplicationVersion], PackageInfo.Version),
            new XAttribute(Constant.CrashReportTagDictionary[Constant.CrashReportTag.ApplicationBuild], PackageInfo.Build),
            new XAttribute(Constant.CrashReportTagDictionary[Constant.CrashReportTag.SessionId], UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.CRSessionId])));

            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Exit GetCrashReportTag" + "\n").AsTask().Wait();

            return crashReport;
        }

        private static XElement GetTimeTag()
        {
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Inside GetTimeTag" + "\n").AsTask().Wait();

            // Each part is written as a plain number with no zero padding, so 09:05:03 on the 7th
            // gives hour "9", minute "5", second "3", day "7".
            var date = DateTime.Now;
            string year = date.Year.ToString();
            string month = date.Month.ToString();
            string day = date.Day.ToString();
            string hour = date.Hour.ToString();
            string minute = date.Minute.ToString();
            string second = date.Second.ToString();
            // Read from a second clock call, in minutes: UTC+05:30 gives "330" and UTC-08:00 gives
            // "-480".
            string offset = DateTimeOffset.Now.Offset.TotalMinutes.ToString();
            // StandardName is the zone's standard-time name even while daylight saving is in
            // effect.
            string timezone = TimeZoneInfo.Local.StandardName;

            XElement time = new XElement(Constant.TimeTagDictionary[Constant.TimeTag.Time],
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.Year], year),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.Month], month),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.Day], day),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.Hour], hour),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.Minute], minute),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.Second], second),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.TimeOffSet], offset),
            new XAttribute(Constant.TimeTagDictionary[Constant.TimeTag.TimeZone], timezone));

            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Exit GetTimeTag" + "\n").AsTask().Wait();

            return time;
        }

        private static XElement GetUserTag()
        {
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Inside GetUserTag" + "\n").AsTask().Wait();

            XElement user = new XElement(Constant.UserTagDictionary[Constant.UserTag.User],
            new XAttribute(Constant.UserTagDictionary[Constant.UserTag.Guid], UserSetting.GetMachineGuid()));

            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Exit GetUserTag" + "\n").AsTask().Wait();

            return user;
        }

        private static XElement GetSystemTag(string applicationLocale)
        {
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Inside GetSystemTag" + "\n").AsTask().Wait();

            // Stores the locale on SystemInfo before reading it back for the attribute, so the new
            // value stays on SystemInfo after this call.
            SystemInfo.ApplicationLanguage = applicationLocale;
            XElement system = new XElement(Constant.SystemTagDictionary[Constant.SystemTag.System],
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.OSVersion], SystemInfo.SystemVersion),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.OSBuild], SystemInfo.SystemBuild),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.OSRevision], SystemInfo.SystemRevision),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.ApplicationLanguage], SystemInfo.ApplicationLanguage),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.CpuCount], SystemInfo.CPUCount),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.DeviceFamily], SystemInfo.SystemFamily),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.Architecture], SystemInfo.SystemArchitecture),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.DeviceManufacturer], SystemInfo.DeviceManufacturer),
            new XAttribute(Constant.SystemTagDictionary[Constant.SystemTag.DeviceModel], SystemInfo.DeviceModel));

            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Exit GetSystemTag" + "\n").AsTask().Wait();
            return system;
        }

        /// <summary>
        /// Version appears here as well as on the root element.
        /// </summary>
        private static XElement GetPackageTag() 
        {
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Inside GetPackageTag" + "\n").AsTask().Wait();

            XElement package = new XElement(Constant.PackageTagDictionary[Constant.PackageTag.Package],            
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.Architecture], PackageInfo.Architecture),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.FamilyName], PackageInfo.FamilyName),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.FullName], PackageInfo.FullName),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.Name], PackageInfo.Name),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.InstalledDate], PackageInfo.InstalledDate),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.Publisher], PackageInfo.Publisher),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.PublisherId], PackageInfo.PublisherId),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.ResourceId], PackageInfo.ResourceId),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.SignatureKind], PackageInfo.SignatureKind),
                new XAttribute(Constant.PackageTagDictionary[Constant.PackageTag.Version], PackageInfo.Version));

            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Exit GetPackageTag" + "\n").AsTask().Wait();

            return package;
        }

        /// <summary>
        /// Public and independent of the shared document; nothing here adds the element to it.
        /// </summary>
        public static XElement GetCrashTag(Exception exception)
        {
            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Inside GetCrashTag" + "\n").AsTask().Wait();

            XElement crash = new XElement(Constant.CrashTagDictionary[Constant.CrashTag.Crash],
            new XAttribute(Constant.CrashTagDictionary[Constant.CrashTag.HResult], "0x" + exception.HResult.ToString("X")),
            new XAttribute(Constant.CrashTagDictionary[Constant.CrashTag.Message], exception.Message));

            /* Debug Log */
            if (logFile != null) FileIO.AppendTextAsync(logFile, "Exit GetCrashTag" + "\n").AsTask().Wait();

            return crash;
        }
    }
}
