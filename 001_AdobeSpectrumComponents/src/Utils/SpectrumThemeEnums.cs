namespace Adobe.SpectrumComponents.Utils
{
    /// <summary>
    /// Colour themes
    /// </summary>
    public enum SpectrumTheme
    {
        SystemDefault,
        Lightest,
        Light,
        Dark,
        Darkest,
    }

    /// <summary>
    /// Platform scales
    /// </summary>
    public enum SpectrumScale
    {
        Desktop,
        Mobile,
    }

    /// <summary>
    /// Font families
    /// </summary>
    public enum SpectrumFonts
    {
        AdobeClean,
        AdobeCleanUX,
        AdobeCleanSerif,
    }
}
