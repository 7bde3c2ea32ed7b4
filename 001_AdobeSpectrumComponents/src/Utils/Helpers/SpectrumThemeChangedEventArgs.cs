/*
 * Event data recording whether a theme change came from the system.
 */
namespace Adobe.SpectrumComponents.Utils.Helpers;

public sealed class SpectrumThemeChangedEventArgs
{
    public SpectrumThemeChangedEventArgs(bool isThemeChangeFromSystem)
    {
        IsThemeChangeFromSystem = isThemeChangeFromSystem;
    }

    public bool IsThemeChangeFromSystem { get; }
}
