namespace Adobe.SpectrumComponents.Utils
{
    /// <summary>
    /// Keys of the styles that the controls look up in the theme resources.
    /// </summary>
    public static class ThemeProperties
    {
        public const string StandardDropdownButtonStyle = "SpectrumStandardDropdownButtonStyle";
        public const string StandardErrorDropdownButtonStyle = "SpectrumStandardErrorDropdownButtonStyle";
        public const string QuietDropdownButtonStyle = "SpectrumQuietDropdownButtonStyle";
        public const string QuietErrorDropdownButtonStyle = "SpectrumQuietErrorDropdownButtonStyle";
    }
}
