// Stand-in for EmailManager of WinUIExtensions, a native component of the program's maker that no
// registry serves: opens the user's mail program on a new message through a mailto: launch. A
// mailto: link carries recipients, subject and body; attachments cannot ride on it and stay behind.
// See README.md, "Stand-ins".
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Windows.ApplicationModel.Email;
using Windows.System;

namespace WinUIExtensions
{
    public sealed class EmailManager
    {
        public EmailManager(Window owner)
        {
        }

        /// <summary>The task ends once the composer has been launched, not once the mail is sent.</summary>
        public async Task ShowComposeNewEmailAsync(EmailMessage message)
        {
            string to = string.Join(",", message.To.Select(recipient => Uri.EscapeDataString(recipient.Address)));
            string uri = $"mailto:{to}?subject={Uri.EscapeDataString(message.Subject ?? "")}&body={Uri.EscapeDataString(message.Body ?? "")}";
            await Launcher.LaunchUriAsync(new Uri(uri));
        }
    }
}
