/*
 * Looks up UI strings in the gemini_ui/Resources map and builds percent labels from a localized
 * format string loaded once with the type.
 */
using Windows.ApplicationModel.Resources;
using System;


namespace gemini_ui
{
    /// Static class with string manipulation utilites
    public static class StringLocalize
    {
        private static ResourceLoader _resourceLoader = ResourceLoader.GetForViewIndependentUse("gemini_ui/Resources");

        private static string _formatString = LocalizationUtils.GetLocalizedString("GEMUI_PERCENT_VALUE_FORMAT");

        public static string LocalizedString(this string strId)
        {
            return _resourceLoader.GetString(strId);
        }

        //Numbers must be rounded to integers before localizing;
        public static string RoundedString(double value)
        {
            // Adding 0 turns a negative zero from rounding, such as Math.Round(-0.3), into
            // positive zero.
            return(Math.Round(value) + 0).ToString();
        }

        public static string PercentString(double value)
        {
            // 0.456 becomes RoundedString(45.6), which is "46", and is inserted into the format.
            return string.Format(_formatString, RoundedString(value * 100));
        }

    }
}
