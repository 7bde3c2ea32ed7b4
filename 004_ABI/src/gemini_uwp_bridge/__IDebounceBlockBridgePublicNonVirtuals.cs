/*
 * Declares two void methods without arguments, Debounce and Cancel; any timing or state behind
 * them belongs to the implementing object.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("9DEBE735-A31D-38BB-80B7-2270C02F4391")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals))]
    interface __IDebounceBlockBridgePublicNonVirtuals
    {
        void Debounce();
        void Cancel();
    }
}
