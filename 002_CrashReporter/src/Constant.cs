/*
 * Holds the fixed strings and numbers the crash reporter shares: file-name patterns for its logs,
 * default endpoint and cleanup values, and the names of settings, report tags, dialog texts and
 * config keys. Each group of names is an enum paired with a static dictionary that turns an enum
 * member into the literal string callers use, so code indexes a dictionary with an enum value
 * instead of repeating literals. The dictionaries are built once, when the class is first touched.
 * A lookup needs the member to have an entry, because the Dictionary indexer throws
 * KeyNotFoundException for a missing key.
 */
using System.Collections.Generic;

namespace CrashReporter
{
    /// <summary>
    /// Static members only; nothing here depends on an instance.
    /// </summary>
    internal class Constant
    {
        // Constants

        public const string LogFileRegex = @"(uwplog)_([0-9A-Fa-f]" +
            @"{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})_([0-9A-Fa-f]{8}" +
            @"[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})" +
            @".log";

        /// <summary>
        /// Like LogFileRegex above, this matches the literal uwplog, an underscore and two
        /// GUID-shaped groups of 8-4-4-4-12 hex digits joined by an underscore. It then adds an
        /// underscore and exactly six decimal digits before the extension, so
        /// uwplog_&lt;guid&gt;_&lt;guid&gt;_000123.log fits this pattern but not the other. In both
        /// patterns, capture groups 1 to 3 hold the prefix and the two ids. The pieces are joined
        /// into one constant at compile time.
        /// </summary>
        public const string FinalLogFileRegex = @"(uwplog)_" +
            @"([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})_" +
            @"([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]" +
            @"{12})_[0-9]{6}.log";

        public const string EmailValidation = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
        public const string CRAppServiceName = "com.adobe.crservice";
        public const string ShowDialogNextLaunch = "ShowDialogNextLaunch";
        public const string LastExceptionMessage = "LastExceptionMessage";
        public const int MaxCustomDataSize = 4096;
        /// <summary>
        /// These defaults line up with the uploadUrl, crcnUrl and deleteSuccessfullySentFiles keys
        /// in CRConfigDictionary below.
        /// </summary>
        public const string DefaultUpLoadURL = "https://upload.example/headlights/FileDataCaptureServlet";
        public const string DefaultCRCNURL = "https://crcn.example";
        public const string DefaultCRCNRelativeURL = "/crcn/PvbPreference/uwp";
        public const bool DefaultDeleteSuccessfullySentFiles = true;

        /// <summary>
        /// Indexer-style initializers assign rather than Add, so a repeated key would quietly keep
        /// the last value instead of throwing. Entry order need not follow the enum's member order,
        /// as it does not here, because lookups go by key.
        /// </summary>
        public static Dictionary<CrashLogFile, string> CrashLogFileDictionary = new()
        {
            [CrashLogFile.CrashLogFolderName] = "AC",
            [CrashLogFile.CrashLogPrefix] = "uwplog_",
            [CrashLogFile.CrashLogExtension] = ".log",
            [CrashLogFile.CRLogsFolder] = "CRLogs",
            [CrashLogFile.CRLockFileExtension] = ".lck",
            [CrashLogFile.CRCustomFileExtension] = ".custom",
            [CrashLogFile.CRCrashDumpFolderName] = "Dumps"
        };

        /// <summary>
        /// Every UserSetting member has an entry. HighbeamSessionId maps to the shorter
        /// "HBSessionId", so the stored name does not match the enum name.
        /// </summary>
        public static Dictionary<UserSetting, string> UserSettingDictionary = new()
        {
            [UserSetting.EmailId] = "emailId",
            [UserSetting.LastSendStatus] = "LastSendStatus",
            [UserSetting.NeverAsk] = "NeverAsk",
            [UserSetting.MachineGuid] = "MachineGuid",
            [UserSetting.ContactPermission] = "ContactPermission",
            [UserSetting.Comment] = "Comment",
            [UserSetting.HighbeamSessionIdPermission] = "HighbeamSessionIdPermission",
            [UserSetting.HighbeamSessionId] = "HBSessionId",
            [UserSetting.CustomData] = "customData"
        };

        /// <summary>
        /// The four SessionSetting members are listed in a different order than in the enum; the
        /// mapping, not the position, decides the string.
        /// </summary>
        public static Dictionary<SessionSetting, string> SessionSettingDictionary = new()
        {
            [SessionSetting.CRSessionId] = "CRSessionId",
            [SessionSetting.LastCrashCRSessionId] = "LastCrashCRSessionId",
            [SessionSetting.LastCRSessionId] = "LastCRSessionid",
            [SessionSetting.LastProcessId] = "LastProcessId"
        };

        /// <summary>
        /// Report-level tag names, each the camelCase form of its enum member.
        /// </summary>
        public static Dictionary<CrashReportTag, string> CrashReportTagDictionary = new()
        {
            [CrashReportTag.CrashReport] = "crashReport",
            [CrashReportTag.ClientVersion] = "clientVersion",
            [CrashReportTag.ApplicationName] = "applicationName",
            [CrashReportTag.ApplicationVersion] = "applicationVersion",
            [CrashReportTag.ApplicationBuild] = "applicationBuild",
            [CrashReportTag.SessionId] = "sessionId"
        };

        /// <summary>
        /// The first member, Time, gives the group name, and the other members give the names of
        /// its date, offset and zone fields.
        /// </summary>
        public static Dictionary<TimeTag, string> TimeTagDictionary = new()
        {
            [TimeTag.Time] = "time",
            [TimeTag.Year] = "year",
            [TimeTag.Month] = "month",
            [TimeTag.Day] = "day",
            [TimeTag.Hour] = "hour",
            [TimeTag.Minute] = "minute",
            [TimeTag.Second] = "second",
            [TimeTag.TimeOffSet] = "timeOffSet",
            [TimeTag.TimeZone] = "timeZone"
        };

        /// <summary>
        /// UserTag.Comment maps to "repostep", not "comment", so code that searches for the
        /// comment's tag must use this string.
        /// </summary>
        public static Dictionary<UserTag, string> UserTagDictionary = new()
        {
            [UserTag.User] = "user",
            [UserTag.Guid] = "guid",
            [UserTag.EmailId] = "emailId",
            [UserTag.Comment] = "repostep"
        };

        /// <summary>
        /// SystemTag.Architecture and PackageTag.Architecture both map to "architecture". They sit
        /// in separate dictionaries, so the two keys never collide.
        /// </summary>
        public static Dictionary<SystemTag, string> SystemTagDictionary = new()
        {
            [SystemTag.System] = "system",
            [SystemTag.OSVersion] = "osVersion",
            [SystemTag.OSBuild] = "osBuild",
            [SystemTag.OSRevision] = "osRevision",
            [SystemTag.ApplicationLanguage] = "applicationLanguage",
            [SystemTag.CpuCount] = "cpuCount",
            [SystemTag.Architecture] = "architecture",
            [SystemTag.DeviceFamily] = "deviceFamily",
            [SystemTag.DeviceManufacturer] = "deviceManufacturer",
            [SystemTag.DeviceModel] = "deviceModel"
        };

        /// <summary>
        /// All eleven PackageTag members have an entry here.
        /// </summary>
        public static Dictionary<PackageTag, string> PackageTagDictionary = new()
        {
            [PackageTag.Package] = "package",
            [PackageTag.Architecture] = "architecture",
            [PackageTag.FamilyName] = "familyName",
            [PackageTag.FullName] = "fullName",
            [PackageTag.Name] = "name",
            [PackageTag.InstalledDate] = "installedDate",
            [PackageTag.Publisher] = "publisher",
            [PackageTag.PublisherId] = "publisherId",
            [PackageTag.ResourceId] = "resourceId",
            [PackageTag.SignatureKind] = "signatureKind",
            [PackageTag.Version] = "version"
        };

        /// <summary>
        /// Three tags: the group name "crash" plus fields for the HRESULT and the message.
        /// </summary>
        public static Dictionary<CrashTag, string> CrashTagDictionary = new()
        {
            [CrashTag.Crash] = "crash",
            [CrashTag.HResult] = "hResult",
            [CrashTag.Message] = "message"
        };

        /// <summary>
        /// Each value is the member name with "_Text" replacing its Text suffix, as in TitleText to
        /// "Title_Text". InvalidEmailId has no such suffix, so "_Text" is simply added to give
        /// "InvalidEmailId_Text".
        /// </summary>
        public static Dictionary<CrashDialog, string> CrashDialogDictionary = new()
       {
            [CrashDialog.ContactPermissionText] = "ContactPermission_Text",
            [CrashDialog.CrashMessageText] = "CrashMessage_Text",
            [CrashDialog.CrashReportMessageText] = "CrashReportMessage_Text",
            [CrashDialog.EmailAddressText] = "EmailAddress_Text",
            [CrashDialog.HighbeamSessionIdPermissionText] = "HighbeamSessionIdPermission_Text",
            [CrashDialog.LearnMoreText] = "LearnMore_Text",
            [CrashDialog.PleaseTellText] = "PleaseTell_Text",
            [CrashDialog.TitleText] = "Title_Text",
            [CrashDialog.DontSendDontAskText] = "DontSendDontAsk_Text",
            [CrashDialog.DontSendText] = "DontSend_Text",
            [CrashDialog.SendReportText] = "SendReport_Text",
            [CrashDialog.NeverAskText] = "NeverAsk_Text",
            [CrashDialog.PrivacyPolicy1Text] = "PrivacyPolicy1_Text",
            [CrashDialog.PrivacyPolicy2Text] = "PrivacyPolicy2_Text",
            [CrashDialog.ThankYouText] = "ThankYou_Text",
            [CrashDialog.InvalidEmailId] = "InvalidEmailId_Text",
            [CrashDialog.CommentBoxPlaceHolderText] = "CommentBoxPlaceHolder_Text"
        };

        /// <summary>
        /// CRConfigPath is the only value containing a slash, "CrashReporter/Config". The other
        /// three are plain key names.
        /// </summary>
        public static Dictionary<CRConfig, string> CRConfigDictionary = new()
        {
            [CRConfig.CRConfigPath] = "CrashReporter/Config",
            [CRConfig.UploadUrl] = "uploadUrl",
            [CRConfig.DeleteSuccessfullySentFiles] = "deleteSuccessfullySentFiles",
            [CRConfig.CRCNUrl] = "crcnUrl"
        };

        /// <summary>
        /// Three product preference names, each the lowercase form of its member.
        /// </summary>
        public static Dictionary<CRProductPreferences, string> CRProductPreferenceDictionary = new()
        {
            [CRProductPreferences.Product] = "product",
            [CRProductPreferences.Version] = "version",
            [CRProductPreferences.Preferences] = "preferences"
        };

        /// <summary>
        /// Index for CRConfigDictionary. A member added here also needs an entry there, or indexing
        /// with it throws.
        /// </summary>
        public enum CRConfig
        {
            CRConfigPath,
            UploadUrl,
            DeleteSuccessfullySentFiles,
            CRCNUrl
        }

        /// <summary>
        /// Index for CRProductPreferenceDictionary.
        /// </summary>
        public enum CRProductPreferences
        {
            Product,
            Version,
            Preferences
        }

        /// <summary>
        /// Index for CrashDialogDictionary. All seventeen members have an entry there.
        /// </summary>
        public enum CrashDialog
        {
            ContactPermissionText,
            CrashMessageText,
            CrashReportMessageText,
            EmailAddressText,
            HighbeamSessionIdPermissionText,
            LearnMoreText,
            PleaseTellText,
            TitleText,
            DontSendDontAskText,
            DontSendText,
            SendReportText,
            NeverAskText,
            PrivacyPolicy1Text,
            PrivacyPolicy2Text,
            ThankYouText,
            InvalidEmailId,
            CommentBoxPlaceHolderText
        }

        /// <summary>
        /// Index for CrashLogFileDictionary. This covers the folder names (AC, CRLogs, Dumps), the
        /// uwplog_ prefix and the .log, .lck and .custom extensions.
        /// </summary>
        public enum CrashLogFile
        {
            CrashLogFolderName,
            CRLogsFolder,
            CrashLogPrefix,
            CrashLogExtension,
            CRLockFileExtension,
            CRCustomFileExtension,
            CRCrashDumpFolderName
        }

        /// <summary>
        /// Index for CrashReportTagDictionary.
        /// </summary>
        public enum CrashReportTag
        {
            CrashReport,
            ClientVersion,
            ApplicationName,
            ApplicationVersion,
            ApplicationBuild,
            SessionId
        }

        /// <summary>
        /// Index for CrashTagDictionary.
        /// </summary>
        public enum CrashTag
        {
            Crash,
            HResult,
            Message
        }

        /// <summary>
        /// Index for PackageTagDictionary.
        /// </summary>
        public enum PackageTag
        {
            Package,
            Architecture,
            FamilyName,
            FullName,
            Name,
            InstalledDate,
            Publisher,
            PublisherId,
            ResourceId,
            SignatureKind,
            Version
        }

        /// <summary>
        /// Index for SessionSettingDictionary. LastCRSessionId maps to "LastCRSessionid", which
        /// ends in a lowercase d, and the string is used exactly as written.
        /// </summary>
        public enum SessionSetting
        {
            LastCRSessionId,
            LastCrashCRSessionId,
            CRSessionId,
            LastProcessId
        }

        /// <summary>
        /// Index for SystemTagDictionary.
        /// </summary>
        public enum SystemTag
        {
            System,
            OSVersion,
            OSBuild,
            OSRevision,
            ApplicationLanguage,
            CpuCount,
            Architecture,
            DeviceFamily,
            DeviceManufacturer,
            DeviceModel
        }

        /// <summary>
        /// Index for TimeTagDictionary.
        /// </summary>
        public enum TimeTag
        {
            Time,
            Year,
            Month,
            Day,
            Hour,
            Minute,
            Second,
            TimeOffSet,
            TimeZone
        }

        /// <summary>
        /// Index for UserSettingDictionary.
        /// </summary>
        public enum UserSetting
        {
            EmailId,
            LastSendStatus,
            NeverAsk,
            ContactPermission,
            MachineGuid,
            Comment,
            HighbeamSessionIdPermission,
            HighbeamSessionId,
            CustomData
        }

        /// <summary>
        /// Index for UserTagDictionary.
        /// </summary>
        public enum UserTag
        {
            User,
            Guid,
            EmailId,
            Comment
        }
    }
}
