/*
 * Nested analytics subcategories as a Windows Runtime int enum. None (0) is the default, and the
 * other side identifies members by number alone.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsNestedSubcategoryType : int
    {
        None = 0,
        ShapeDynamics = 1,
        Scattering = 2,
        Transfer = 3,
        PressureDynamics = 4,
        VelocityDynamics = 5,
        Mixing = 6,
        ModifierSlider = 7,
        PsBrushMixerInk = 8,
        PsBrushMixerMix = 9,
        ScatterDynamicsSpray = 10,
        SizeDynamics = 11,
    };
}
