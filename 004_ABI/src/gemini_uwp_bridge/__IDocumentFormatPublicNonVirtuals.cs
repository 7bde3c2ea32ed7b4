/*
 * Describes one document format, mostly through get-only properties. Orientation, Size and
 * NameLocalizationKey are the writable exceptions, and identifier() is a method rather than a
 * property. Color is a Windows.UI.Color with four byte channels from 0 to 255, and Size has
 * single-precision width and height at the WinRT boundary.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("110B4FED-32FF-3690-8CA2-8F7C2C69D359")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentFormatPublicNonVirtuals))]
    interface __IDocumentFormatPublicNonVirtuals
    {
        bool IsCustomSize { get; }
        global::Windows.UI.Color Color { get; }
        global::gemini_uwp_bridge.FormatOrientation Orientation { get; set; }
        global::gemini_uwp_bridge.FormatGraphicType GraphicType { get; }
        global::gemini_uwp_bridge.FormatResolutionUnit ResolutionUnit { get; }
        global::gemini_uwp_bridge.FormatUnit Unit { get; }
        double PixelsPerInch { get; }
        double PixelsPerUnit { get; }
        global::Windows.Foundation.Size Size { get; set; }
        string NameLocalizationKey { get; set; }
        string DisplayName { get; }
        string identifier();
    }
}
