namespace GeminiAppUICommon
{
    /// <summary>
    /// Stand-in for the addresses of the account service's web pages (the service itself is not
    /// rebuilt): each member gives the page the browser opens.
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
