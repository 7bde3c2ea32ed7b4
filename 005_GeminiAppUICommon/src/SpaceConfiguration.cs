/*
 * Turns a SpaceBridge into three small JSON sections for the invite configuration: asset data,
 * project data and team data. Each method reads properties straight from the bridge into a new
 * object. Only the project section transforms a value, trimming the colour string.
 */
using Windows.Data.Json;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public static class SpaceConfiguration
    {
        private const string kAssetCloudId      = "id";
        private const string kAssetResourceId   = "resourceId";
        private const string kAssetName         = "name";
        private const string kSpaceColor        = "color";
        private const string kSpaceUrn           = "urn";
        private const string kTeamName           = "name";

        public static JsonObject GetSpaceAssetConfiguration(SpaceBridge spaceBridge)
        {
            JsonObject assetConfigurationObject = new JsonObject();
            assetConfigurationObject.Add(kAssetCloudId, JsonValue.CreateStringValue(spaceBridge.SpaceID));
            assetConfigurationObject.Add(kAssetResourceId, JsonValue.CreateStringValue(spaceBridge.SpaceResourceID));
            assetConfigurationObject.Add(kAssetName, JsonValue.CreateStringValue(spaceBridge.Name));
            return assetConfigurationObject;
        }

        public static JsonObject GetSpaceProjectConfiguration(SpaceBridge spaceBridge)
        {
            JsonObject assetConfigurationObject = new JsonObject();
            assetConfigurationObject.Add(kAssetName, JsonValue.CreateStringValue(spaceBridge.Name));
            // The space id is sent as urn here and as id in the asset section, so both sections
            // carry the same identifier.
            assetConfigurationObject.Add(kSpaceUrn, JsonValue.CreateStringValue(spaceBridge.SpaceID));
            
            // convert color to UIColor so we can get the hex code
            string colorCodeString = spaceBridge.Color.ColorToUIColor().ToString();
            // Strings longer than seven characters lose the two characters after the first one: a
            // nine-character "#FF336699" becomes "#336699". Strings of seven or fewer characters
            // pass through unchanged.
            if(colorCodeString.Length > 7)
            {
                colorCodeString = colorCodeString.Remove(1, 2);
            }
            assetConfigurationObject.Add(kSpaceColor, JsonValue.CreateStringValue(colorCodeString));
            return assetConfigurationObject;
        }

        public static JsonObject GetSpaceTeamConfiguration(SpaceBridge spaceBridge)
        {
            JsonObject assetConfigurationObject = new JsonObject();
            // kTeamName and kAssetName share the value name, but they are used in separate
            // objects, so no key clashes.
            assetConfigurationObject.Add(kTeamName, JsonValue.CreateStringValue(spaceBridge.ParentTeamName));
            return assetConfigurationObject;
        }
    }
}
