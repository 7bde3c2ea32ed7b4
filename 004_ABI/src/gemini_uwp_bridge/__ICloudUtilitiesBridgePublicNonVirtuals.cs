/*
 * Declares cloud-sync members. Two events share the ContextStatusHandler delegate type. Three
 * methods return a sync status, a network state and an offline flag, and three more act on sync
 * and uploads.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("1B77CB4B-8F36-316B-AB74-0A710DA15F5B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtuals))]
    interface __ICloudUtilitiesBridgePublicNonVirtuals
    {
        event global::gemini_uwp_bridge.ContextStatusHandler BrushContextStatusEvent;
        event global::gemini_uwp_bridge.ContextStatusHandler AssetContextStatusEvent;
        global::gemini_uwp_bridge.CloudSyncStatus GetCloudSyncStatus();
        global::gemini_uwp_bridge.NetworkState GetNetworkState();
        bool IsContextOffline();
        /// <summary>
        /// Both string arguments are WinRT strings, which cannot tell null from empty, so a null
        /// must not be used to mean "no value" here.
        /// </summary>
        void AddUploadDocFromLocalId(string localId, string uri, bool uploadNow);
        void InitCloudSync();
        bool CloudSync();
    }
}
