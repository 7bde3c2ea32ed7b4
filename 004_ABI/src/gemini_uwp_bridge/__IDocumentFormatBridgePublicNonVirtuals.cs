/*
 * Manages saved document formats. DeleteSavedFormat takes a uint index and returns a bool, and the
 * last picker tab is written and read through a pair of methods that use FormatPickerMode.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("DCC5A608-ADE1-3BEF-90F1-8CDC237E411A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals))]
    interface __IDocumentFormatBridgePublicNonVirtuals
    {
        bool DeleteSavedFormat(uint formatIndex);
        void SetLastFormatPickerTab(global::gemini_uwp_bridge.FormatPickerMode mode);
        string DefaultDocumentName();
        global::gemini_uwp_bridge.FormatPickerMode LastFormatPickerTab();
    }
}
