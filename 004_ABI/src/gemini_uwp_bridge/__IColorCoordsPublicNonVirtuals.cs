/*
 * Read-only view of colour coordinates: a ColorSpaceType, an alpha, a component count, and
 * ColorComponent(i), which fetches one component by int index.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("DA3D13C4-FA13-353D-ADC0-E492CC843E2F")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals))]
    interface __IColorCoordsPublicNonVirtuals
    {
        double Alpha { get; }
        int NumComponents { get; }
        global::gemini_uwp_bridge.ColorSpaceType ColorSpace { get; }
        double ColorComponent(int i);
    }
}
