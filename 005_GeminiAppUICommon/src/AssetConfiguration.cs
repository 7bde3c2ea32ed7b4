/*
 * Builds the asset JSON object that InviteInConfiguration places under assetData. It takes the
 * asset's name, resource id and cloud id either from a shared-asset bridge or from the container's
 * current asset, then adds fixed type and flag values.
 */
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    public static class AssetConfiguration
    {
        private const string kAssetCloudId = "id";
        private const string kAssetResourceId = "resourceId";
        private const string kAssetResourceURL = "resourceViewUrl";
        private const string kAssetName = "name";
        private const string kUseProductViewURL = "useProductViewUrl";
        private const string kMimeType = "mimeType";
        private const string kType = "type";
        private const string kAssetIsFolder = "isFolder";
        private const string kAssetIsReadOnly = "isReadOnly";

        public static JsonObject GetAssetConfiguration(gemini_ui.BridgeContainer bridgeContainer, int assetIndex)
        {
            JsonObject assetConfiguration = new JsonObject();
            string cloudId;
            // An assetIndex of -1 selects the container's current asset. Any other value creates a
            // shared-asset bridge for that index and reads from it.
            if (assetIndex != -1)
            {
                gemini_uwp_bridge.SharedAssetURLBridge bridge = gemini_uwp_bridge.SharedAssetURLBridge.CreateSharedAssetBridge(assetIndex);
                cloudId = bridge.GetAssetCloudId();
                assetConfiguration.Add(kAssetName, JsonValue.CreateStringValue(bridge.GetAssetName()));
                assetConfiguration.Add(kAssetResourceId, JsonValue.CreateStringValue(bridge.GetAssetResourceId()));
            }
            else
            {
                cloudId = bridgeContainer.AssetsBridge(bridge => bridge.getAssetCloudId());
                // The lambda passed to AssetsBridge fills assetConfiguration directly, so these
                // keys are added as a side effect of the call rather than from a return value.
                bridgeContainer.AssetsBridge(bridge =>
                {
                    assetConfiguration.Add(kAssetResourceId, JsonValue.CreateStringValue(bridge.getAssetResourceId()));
                    assetConfiguration.Add(kAssetName, JsonValue.CreateStringValue(bridge.getAssetName()));
                });
            }
            // An empty cloud id is replaced with the string Offline, so the id key is never empty.
            // A non-empty id passes through unchanged.
            assetConfiguration.Add(kAssetCloudId, JsonValue.CreateStringValue(cloudId == "" ? "Offline" : cloudId));
            assetConfiguration.Add(kMimeType, JsonValue.CreateStringValue("document/vnd.adobe.psdc+dcx"));
            assetConfiguration.Add(kType, JsonValue.CreateStringValue("default"));
            assetConfiguration.Add(kUseProductViewURL, JsonValue.CreateStringValue("true"));
            assetConfiguration.Add(kAssetIsFolder, JsonValue.CreateBooleanValue(true));
            assetConfiguration.Add(kAssetIsReadOnly, JsonValue.CreateBooleanValue(false));


            return assetConfiguration;
        }

    }
}
