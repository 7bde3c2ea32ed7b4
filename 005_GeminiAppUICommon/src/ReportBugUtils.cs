/*
 * Builds prefilled emails for user feedback and performance reports and opens them in a compose
 * window. ComposeEmail and ShareReport each put one localized address into a new Contact and pass
 * it, with a localized subject and the text from GetDeviceDetails, to ComposeEmailHelper. The
 * helper turns the contact's first address into the To entry and shows the message over the main
 * window. ShareReport also attaches "FPSAutomated.txt" from the temp directory, so that file must
 * already exist. The byte conversion helpers divide by powers of 1024.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Contacts;
using Windows.ApplicationModel.DataTransfer;
using Windows.ApplicationModel.Email;
using Windows.ApplicationModel.Resources;
using Windows.Security.ExchangeActiveSyncProvisioning;
using Windows.Storage;
using Windows.System.Diagnostics;
using WinUIExtensions;

namespace GeminiAppUICommon;

public static class ReportBugUtils
{
    public static async Task ComposeEmail()
    {
        Contact recipient = new();
        ContactEmail email = new();
        email.Address = LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_EMAIL_ADDRESS");
        recipient.Emails.Insert(0, email);
        await ComposeEmailHelper(recipient, LocalizationUtils.GetLocalizedString("GEM_FEEDBACK_EMAIL_SUBJ"), GetDeviceDetails());
    }

    public static async Task ShareReport()
    {
        StorageFolder folder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
        // GetFileAsync throws if "FPSAutomated.txt" is not in the temp directory, so ShareReport
        // fails before any email is shown.
        StorageFile file = await folder.GetFileAsync("FPSAutomated.txt");
        Contact recipient = new Contact();

        EmailAttachment attachment = new EmailAttachment("FPSAutomated.txt", file);
        ContactEmail email = new ContactEmail();
        email.Address = LocalizationUtils.GetLocalizedString("GEM_PERFORMANCE_REPORT_EMAIL_ADDRESS");
        recipient.Emails.Insert(0, email);
        await ComposeEmailHelper(recipient, LocalizationUtils.GetLocalizedString("GEM_PERFORMANCE_REPORT_EMAIL_SUBJECT"), GetDeviceDetails(), attachment);
    }

    static async Task ComposeEmailHelper(Contact recipient, string subject, string messageBody, EmailAttachment? attachment = null)
    {
        EmailMessage email = new EmailMessage();
        email.Body = messageBody;

        // Both public callers insert exactly one address, so this branch runs for them. A contact
        // with no emails would open a message with only the body: no recipient, subject or
        // attachment.
        ContactEmail? firstEmail = recipient.Emails.FirstOrDefault();
        if (firstEmail != null)
        {
            // Create an Email Recipient object using the address from the contact
            EmailRecipient emailRecipient = new EmailRecipient(firstEmail.Address);

            // Add the email recipient to the emailMessage's To list
            email.To.Add(emailRecipient);

            // Set the subject of the Email
            email.Subject = subject;

            if (attachment != null)
            {
                email.Attachments.Add(attachment);
            }
        }


        // The compose window is tied to the main window, and this await finishes once the window
        // is shown.
        await new WinUIExtensions.EmailManager(ApplicationBridge.MainWindow()).ShowComposeNewEmailAsync(email);
    }

    public static string GetDeviceDetails()
    {
        PackageVersion version = Package.Current.Id.Version;

        // The body starts with three newlines, so the device details sit below blank lines at the
        // top of the message.
        string deviceDetails = "" + "\n\n\n";

        string appVersionString = string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        string appVersionTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_APP_VERSION");
        // Each localized title is a format string. This one receives {0} as "Major.Minor.Build"
        // (for example "1.2.3"), {1} as the revision and {2} as "Windows".
        deviceDetails += string.Format(appVersionTitle, appVersionString, version.Revision, "Windows") + "\n";

        string osVersionTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_OS_VERSION");
        deviceDetails += string.Format(osVersionTitle, AppResources.GetOSVersion());

        // Manufacturer and product name come from the Exchange ActiveSync client device
        // information.
        EasClientDeviceInformation devInfo = new EasClientDeviceInformation();
        deviceDetails += "\n";

        string deviceTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_DEVICE_MODEL");
        deviceDetails += string.Format(deviceTitle, devInfo.SystemManufacturer, devInfo.SystemProductName);

        SystemMemoryUsageReport mem = SystemDiagnosticInfo.GetForCurrentSystem().MemoryUsage.GetReport();

        deviceDetails += "\n";

        string availableMemoryTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_AVAILABLE_MEMORY");
        // Memory and disk figures are shown as whole binary megabytes. For example, 8,589,934,592
        // bytes / 1,048,576 = 8192 MB.
        deviceDetails += string.Format(availableMemoryTitle, Math.Round(ConvertBytesToMB(mem.AvailableSizeInBytes))) + "\n";

        string memoryTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_TOTAL_MEMORY");
        deviceDetails += string.Format(memoryTitle, Math.Round(ConvertBytesToMB(mem.TotalPhysicalSizeInBytes))) + "\n";

        string freeDiscSpaceTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_FREE_DISC_SPACE");
        deviceDetails += string.Format(freeDiscSpaceTitle, Math.Round(ConvertBytesToMB(DevSettingsBridge.getAvailableStorage()))) + "\n";

        string totalDiscSpaceTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_TOTAL_DISC_SPACE");
        deviceDetails += string.Format(totalDiscSpaceTitle, Math.Round(ConvertBytesToMB(DevSettingsBridge.getTotalStorage()))) + "\n";

        string gpuNameTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_GPU_NAME");
        deviceDetails += string.Format(gpuNameTitle, ApplicationBridge.Instance().GetGpuName()) + "\n";

        string gpuDriverTitle = LocalizationUtils.GetLocalizedString("GEM_BUG_REPORT_GPU_DRIVER_VERSION");
        // The last line ends with two newlines instead of one, leaving a blank line after the
        // details.
        deviceDetails += string.Format(gpuDriverTitle, ApplicationBridge.Instance().GetGpuDriverVersion()) + "\n\n";
        return deviceDetails;
    }

    /// <summary>
    /// Scales the number, rounds it to a whole number and scales it back. For example, 3.14159 with
    /// 2 places gives 314.159, which rounds to 314 and becomes 3.14. Math.Round rounds exact halves
    /// to even, so 0.125 gives 12.5, which becomes 12 and then 0.12.
    /// </summary>
    public static double RoundToDecimalPlace(double number, int decimalPlaces)
    {
        double scale = Math.Pow(10, decimalPlaces);
        return Math.Round(number * scale) / scale;
    }

    public static double ConvertBytesToGB(double bytes)
    {
        // Equals 1,073,741,824, so 2,147,483,648 bytes converts to 2.0.
        const double bytesInGB = 1024 * 1024 * 1024; // 1,024 * 1,024 * 1,024
        return bytes / bytesInGB;
    }

    public static double ConvertBytesToMB(double bytes)
    {
        // Equals 1,048,576, so 524,288 bytes converts to 0.5.
        const double bytesInMB = 1024 * 1024; // 1,024 * 1,024
        return bytes / bytesInMB;
    }
}
