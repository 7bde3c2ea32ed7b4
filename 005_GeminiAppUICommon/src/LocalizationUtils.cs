/*
 * Provides resource strings and locale codes. A ResourceLoader for the Resources file and a
 * CultureInfo built from the user's first preferred language are created once, when the class is
 * first used. Later changes to the user's language preferences are not picked up while the process
 * runs.
 */
namespace GeminiAppUICommon
{
    using Windows.ApplicationModel.Resources;
    using Windows.System.UserProfile;
    using System.Globalization;

    public static class LocalizationUtils
    {
        private static ResourceLoader _resourceLoader = ResourceLoader.GetForViewIndependentUse("Resources");
        
        /// <summary>
        /// Requires at least one entry in GlobalizationPreferences.Languages.
        /// </summary>
        private static CultureInfo _cultureInfo = new CultureInfo(GlobalizationPreferences.Languages[0].ToString());
        
        public static string GetLocalizedString(string key)
        {
            return _resourceLoader.GetString(key);
        }

        // get device locale
        public static string GetDeviceLocale()
        {
            return _cultureInfo.Name;
        }

        // get device language code (ISO 639-1)
        public static string GetLanguageCode()
        {
            string deviceLanguageCode = _cultureInfo.TwoLetterISOLanguageName;
            // For Chinese, the two-letter code alone would lose the script. The parent culture
            // name is used instead, for example zh-Hant for zh-Hant-TW.
            if (deviceLanguageCode == "zh")
            {
                deviceLanguageCode = _cultureInfo.Parent.ToString();
            }
            return deviceLanguageCode;
        }
    }
}
