namespace gemini_uwp_bridge
{
    /// <summary>__IAdobeAssetPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("D666F9C2-3CE4-3A43-A11C-A85FF61F00E9")]
    internal interface __IAdobeAssetPublicNonVirtuals
    {
        // System.Boolean IsEnabled { get; }
        bool IsEnabled
        {
            get;
        }
        // System.Boolean IsSharedWithYou { get; }
        bool IsSharedWithYou
        {
            get;
        }
        // System.Boolean IsPinned { get; }
        bool IsPinned
        {
            get;
        }
        // System.UInt64 AssetSize { get; }
        ulong AssetSize
        {
            // Size is unsigned 64-bit, so a cast to int can overflow for large assets.
            get;
        }
        // gemini_uwp_bridge.DocumentSyncStatus SyncStatus { get; }
        global::gemini_uwp_bridge.DocumentSyncStatus SyncStatus
        {
            get;
        }
        // gemini_uwp_bridge.AssetType Type { get; }
        global::gemini_uwp_bridge.AssetType Type
        {
            get;
        }
        // System.Int64 AssetSharedDate { get; }
        long AssetSharedDate
        {
            // The three dates are raw 64-bit integers whose epoch and unit are set by the native
            // side, not DateTime values.
            get;
        }
        // System.Int64 AssetModificationDate { get; }
        long AssetModificationDate
        {
            get;
        }
        // System.Int64 AssetCreationDate { get; }
        long AssetCreationDate
        {
            get;
        }
        // System.String RepositoryId { get; }
        string RepositoryId
        {
            get;
        }
        // System.String AssetPath { get; }
        string AssetPath
        {
            get;
        }
        // System.String AssetName { get; }
        string AssetName
        {
            get;
        }
        // System.String AssetCloudId { get; }
        string AssetCloudId
        {
            // Cloud and local ids are separate, and either may be unset depending on the asset's
            // sync state.
            get;
        }
        // System.String AssetLocalId { get; }
        string AssetLocalId
        {
            get;
        }
    }
}
