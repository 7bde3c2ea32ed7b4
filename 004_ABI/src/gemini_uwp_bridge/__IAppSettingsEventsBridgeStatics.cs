/*
 * Internal WinRT statics interface with a single call, made on the runtime class, that takes no
 * data and returns nothing.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IAppSettingsEventsBridgeStatics</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsEventsBridgeStatics))]
    [global::System.Runtime.InteropServices.Guid("0775762B-1005-3F50-AF8D-97A10D50CA81")]
    internal interface __IAppSettingsEventsBridgeStatics
    {
        void reportViewAllTouchShortcutFunctions();
    }
}
