using System;
using System.Globalization;

namespace gemini_ui
{
    /// <summary>
    /// Turns the engine's asset and space timestamps (Unix seconds) into display text.
    /// </summary>
    public static class DateTimeUtil
    {
        public static DateTime ConvertFromUnixTimestamp(long unixSeconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixSeconds).UtcDateTime;
        }

        /// <summary>
        /// The local date in the user's short date format; no timestamp (0) gives an empty string.
        /// </summary>
        public static string ConvertDateTimeToGeminiFormat(long unixSeconds)
        {
            if (unixSeconds == 0)
            {
                return string.Empty;
            }
            return ConvertFromUnixTimestamp(unixSeconds).ToLocalTime().ToString("d", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The time since then in its largest whole unit, e.g. "3 days ago"; under a minute is
        /// "now".
        /// </summary>
        public static string ConvertDateTimeToTimeSinceNow(long unixSeconds)
        {
            TimeSpan since = DateTime.UtcNow - ConvertFromUnixTimestamp(unixSeconds);
            if (since.TotalDays >= 1)
            {
                return ((int)since.TotalDays).ToString(CultureInfo.CurrentCulture) + " days ago";
            }
            if (since.TotalHours >= 1)
            {
                return ((int)since.TotalHours).ToString(CultureInfo.CurrentCulture) + " hours ago";
            }
            if (since.TotalMinutes >= 1)
            {
                return ((int)since.TotalMinutes).ToString(CultureInfo.CurrentCulture) + " minutes ago";
            }
            return "now";
        }
    }
}
