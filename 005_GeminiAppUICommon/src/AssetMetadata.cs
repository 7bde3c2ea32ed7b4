/*
 * Builds the review metadata JSON for the container's current asset. It splits the asset's
 * colon-separated cloud id into node and region parts, then pairs them with the user's owner id
 * and a fixed review type.
 */
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    public static class AssetMetadata
    {
        private const string kAssetIdKey = "id";
        private const string kValidNodesKey = "validNodes";
        private const string kOwnerIdKey = "ownerId";
        private const string kNodeIdKey = "nodeId";
        private const string kRegionKey = "region";
        private const string kReviewTypeKey = "reviewType";

        private const string kReviewTypeValue = "cloudDoc";

        public static JsonObject GetAssetMetadataJSON(gemini_ui.BridgeContainer bridgeContainer)
        {
            string cloudId = bridgeContainer.AssetsBridge(bridge => bridge.getAssetCloudId());
            // A non-empty cloud id must contain at least one colon, because the region is read
            // from the second-to-last part. For example, x:r1:n7 gives nodeId n7 and region r1. An
            // empty id yields an empty nodeId and an empty region.
            string[] cloudIdComponents = cloudId.Split(":");
            string nodeId = cloudId != "" ? cloudIdComponents[cloudIdComponents.Length - 1] : "";
            string region = cloudId != "" ? cloudIdComponents[cloudIdComponents.Length - 2] : "";

            JsonObject nodeInformation = new();
            nodeInformation.Add(kAssetIdKey, JsonValue.CreateStringValue(nodeId));

            // validNodes holds one entry, and its id is the same nodeId that is written at the top
            // level.
            JsonArray nodesArray = new();
            nodesArray.Add(nodeInformation);

            JsonObject asset = new();
            asset.Add(kAssetIdKey, JsonValue.CreateStringValue(cloudId));
            asset.Add(kOwnerIdKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getUserAdobeId()));
            asset.Add(kValidNodesKey, nodesArray);
            asset.Add(kNodeIdKey, JsonValue.CreateStringValue(nodeId));
            asset.Add(kRegionKey, JsonValue.CreateStringValue(region));
            asset.Add(kReviewTypeKey, JsonValue.CreateStringValue(kReviewTypeValue));

            return asset;
        }
    }
}
