/*
 * Internal WinRT interface with getters for one asset's cloud id, resource id, view URL, name and
 * ulong size, plus a check for sync errors.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IAssetsBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAssetsBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("7A5A763A-599A-310D-8E91-EBE091006B68")]
    internal interface __IAssetsBridgePublicNonVirtuals
    {
        string getAssetCloudId();
        string getAssetResourceId();
        string getAssetResourceViewUrl();
        string getAssetName();
        bool isAssetInSyncError();
        ulong getAssetSize();
    }
}
