using gemini_uwp_bridge;

namespace gemini_ui
{
    /// <summary>
    /// Converters of the spaces and teams views.
    /// </summary>
    public static class SpacesConverters
    {
        /// <summary>
        /// The light artwork's path while the app theme is light, else the dark one's.
        /// </summary>
        public static string ImagePathForAppMode(string imagePathLight, string imagePathDark)
        {
            return ThemeManager.Instance.IsCurrentThemeLight ? imagePathLight : imagePathDark;
        }

        public static string TeamNameFromTeamBridge(TeamBridge team)
        {
            return team?.Name ?? string.Empty;
        }
    }
}
