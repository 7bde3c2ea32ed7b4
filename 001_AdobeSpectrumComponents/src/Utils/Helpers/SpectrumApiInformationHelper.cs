using Windows.Foundation.Metadata;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// Which Windows 10 update the platform has reached.
    /// </summary>
    public static class SpectrumApiInformationHelper
    {
        /// <summary>
        /// Windows 10 1803 (universal API contract 6) or later.
        /// </summary>
        public static bool IsRS4UpdateOrAbove => ApiInformation.IsApiContractPresent("Windows.Foundation.UniversalApiContract", 6);

        /// <summary>
        /// Windows 10 1809 (universal API contract 7) or later.
        /// </summary>
        public static bool IsRS5UpdateOrAbove => ApiInformation.IsApiContractPresent("Windows.Foundation.UniversalApiContract", 7);
    }
}
