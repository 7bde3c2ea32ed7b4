using System.Text;
using Windows.ApplicationModel.Resources;

namespace gemini_ui
{
    // This class allows users to get localized strings that have been created for the C# side of the GemUI
    internal static class LocalizationUtils
    {
        /// <summary>
        /// The loader is created when the class is first used; a missing resource map throws at
        /// that point.
        /// </summary>
        private static ResourceLoader _resourceLoader = ResourceLoader.GetForViewIndependentUse("gemini_ui/Resources");

        public static string GetLocalizedString(string key)
        {
            return _resourceLoader.GetString(key);
        }
    }
}
