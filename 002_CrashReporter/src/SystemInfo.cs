/*
 * Collects read-only facts about the device, OS and app once, in the static constructor, the first
 * time any member is used. The values come from the analytics version info, the package identity
 * and the EAS device information. Only the application language can be changed afterwards.
 */
using System;
using Windows.ApplicationModel;
using Windows.Globalization;
using Windows.Security.ExchangeActiveSyncProvisioning;
using Windows.System.Profile;
using static CrashReporter.Constant;

namespace CrashReporter
{
    internal class SystemInfo
    {
        /// <summary>
        /// Starts as en-US and changes only through the ApplicationLanguage setter.
        /// </summary>
        private static string _appLanguage = "en-US";

        public static string SystemFamily { get; }
        public static string SystemVersion { get; }
        public static string SystemBuild { get; }
        public static string SystemRevision { get; }
        public static string SystemArchitecture { get; }

        public static string ApplicationName { get; }
        public static string ApplicationVersion { get; }
        public static string ApplicationBuild { get; }

        public static string DeviceManufacturer { get; }
        public static string DeviceModel { get; }

        public static string CPUCount { get; }
        public static string CPUType { get; }
        public static string CPUFreq { get; }

        public static string OSLanguage { get; }
        public static string ApplicationLanguage
        {
            get
            {
                return _appLanguage;
            }
            set
            {
                // Null, empty or whitespace values are ignored, so the previous language stays. An
                // accepted value also becomes the app-wide primary language override.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    _appLanguage = value;
                    ApplicationLanguages.PrimaryLanguageOverride = value;
                }
            }
        }

        static SystemInfo()
        {
            SystemFamily = AnalyticsInfo.VersionInfo.DeviceFamily;
            // DeviceFamilyVersion is the decimal string of a 64-bit number that packs four 16-bit
            // parts. If the string is not numeric, ulong.Parse throws inside this static
            // constructor.
            ulong version = ulong.Parse(AnalyticsInfo.VersionInfo.DeviceFamilyVersion);
            // Each mask keeps one 16-bit field and the shift moves it down. For major 10, minor 0,
            // build 19041 and revision 1, this gives SystemVersion 10.0, SystemBuild 19041 and
            // SystemRevision 1.
            ulong major = (version & 0xFFFF000000000000L) >> 48;
            ulong minor = (version & 0x0000FFFF00000000L) >> 32;
            ulong build = (version & 0x00000000FFFF0000L) >> 16;
            ulong revision = (version & 0x000000000000FFFFL);
            SystemVersion = $"{major}.{minor}";
            SystemBuild = $"{build}";
            SystemRevision = $"{revision}";

            var package = Package.Current;
            SystemArchitecture = package.Id.Architecture.ToString();

            ApplicationName = package.DisplayName;

            var device = new EasClientDeviceInformation();
            DeviceManufacturer = device.SystemManufacturer;
            DeviceModel = device.SystemProductName;
            CPUCount = Environment.ProcessorCount.ToString();
        }
    }
}
