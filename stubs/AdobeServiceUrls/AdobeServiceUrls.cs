// Stand-in for the account service's page addresses, outside code the gallery names and no
// registry serves. See README.md, "Stand-ins".
namespace GeminiAppUICommon
{
    /// <summary>
    /// The addresses of the account service's web pages: each member gives the page the browser
    /// opens.
    /// </summary>
    public sealed class AdobeServiceUrls
    {
        public static AdobeServiceUrls Instance { get; } = new AdobeServiceUrls();

        /// <summary>
        /// The account page where the user frees or buys cloud storage.
        /// </summary>
        public string ManageStorage()
        {
            return "https://www.vendor.example/go/manage-storage";
        }
    }
}
