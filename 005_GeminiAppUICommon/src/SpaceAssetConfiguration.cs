/*
 * Builds the asset-data section for a single shared asset chosen by index, used when an invite
 * targets one asset rather than a whole space. It obtains a SharedAssetURLBridge for the index and
 * copies its name, resource id and cloud id into a new JSON object, adding a fixed type.
 */
using Windows.Data.Json;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public static class SpaceAssetConfiguration
    {
        private const string kAssetCloudId          = "id";
        private const string kAssetResourceId       = "resourceId";
        private const string kAssetResourceURL      = "resourceViewUrl";
        private const string kAssetName             = "name";
        private const string kUseProductViewURL     = "useProductViewUrl";
        private const string kMimeType              = "mimeType";
        private const string kType                  = "type";
        private const string kAssetIsFolder          = "isFolder";
        private const string kAssetIsReadOnly        = "isReadOnly";

        /// <summary>
        /// The keys match those of SpaceConfiguration.GetSpaceAssetConfiguration, plus type. The
        /// index goes to the bridge with no range check here.
        /// </summary>
        public static JsonObject GetSpaceAssetConfiguration(int assetIndex)
        {
            JsonObject assetConfigurationObject = new JsonObject();

            SharedAssetURLBridge sharedAssetBridge = SharedAssetURLBridge.CreateSharedAssetBridge(assetIndex);
            string sharedAssetCloudId = sharedAssetBridge.GetAssetCloudId();
            
            assetConfigurationObject.Add(kAssetName, JsonValue.CreateStringValue(sharedAssetBridge.GetAssetName()));
            assetConfigurationObject.Add(kAssetResourceId, JsonValue.CreateStringValue(sharedAssetBridge.GetAssetResourceId()));
            assetConfigurationObject.Add(kAssetCloudId, JsonValue.CreateStringValue(sharedAssetCloudId));
            
            assetConfigurationObject.Add(kType, JsonValue.CreateStringValue("spaceDocument"));

            return assetConfigurationObject;
        }
    }
}
