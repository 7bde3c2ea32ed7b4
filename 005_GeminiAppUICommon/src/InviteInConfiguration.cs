/*
 * Assembles the full invite configuration JSON by composing the other builders: asset data,
 * optional analytics, IMS identity and dialog settings. It adds account keys, API versions, the
 * locale and fixed UI flags. GetInviteInConfiguration is the single entry and passes
 * bridgeContainer and assetIndex unchanged to AssetConfiguration. Every nested builder reads the
 * bridges live, so the result reflects state at call time.
 */
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly.
    /// </summary>
    static class InviteInConfiguration
    {
        private const string kAssetData = "assetData";
        private const string kAnalyticsData = "analyticsData";
        private const string kBehanceClientId = "behanceClientId";
        private const string kEnvironment = "environment";
        private const string kFeatures = "features";
        private const string kGroups = "groups";
        private const string kReshare = "reShare";
        private const string kIdpClientId = "idpClientId";
        private const string kIMSData = "imsData";
        private const string kDialogData = "inviteDialogData";
        private const string kInvitationServiceAPIKey = "invitationServiceApiKey";
        private const string kInviteAPIVersion = "inviteApiVersion";
        private const string kLinksAPIVersion = "linksApiVersion";
        private const string kPeopleGraphAPIKey = "peopleGraphApiKey";
        private const string kStorageRepositoryAPIKey = "storageRepositoryApiKey";
        private const string kLocale = "locale";
        private const string kShowHeader = "showHeader";
        private const string kTabletMode = "tabletMode";
        private const string kTouchMode = "touchMode";

        private const string kInviteAPIVersionValue = "V4";
        private const string kLinksAPIVersionValue = "V1";

        private const string kUseNewLinkFooter = "useNewLinkFooter";
        private const string kShowCloseButton = "showCloseButton";

        /// <summary>
        /// assetIndex follows AssetConfiguration's rule: -1 means the container's current asset,
        /// and any other value means the shared asset at that index.
        /// </summary>
        public static JsonObject GetInviteInConfiguration(gemini_ui.BridgeContainer bridgeContainer, int assetIndex)
        {
            JsonObject configurationJSON = new JsonObject();

            configurationJSON.Add(kAssetData, AssetConfiguration.GetAssetConfiguration(bridgeContainer, assetIndex));

            // This uses the same rule as the enableAnalytics flag in AppConfiguration, but it
            // reads the enterprise status from the account bridge rather than from a parameter.
            if (gemini_uwp_bridge.AppSettingsBridge.sendUsageInfo() && !gemini_uwp_bridge.AccountModelBridge.IsEnterpriseUser())
            {
                configurationJSON.Add(kAnalyticsData, AnalyticsConfiguration.GetAnalyticsConfiguration());
            }
            else
            {
                // When analytics is off, the key is still written with a JSON null, so
                // analyticsData is always present.
                configurationJSON.Add(kAnalyticsData, JsonValue.CreateNullValue());
            }

            // The same client id fills both this key and idpClientId.
            configurationJSON.Add(kBehanceClientId, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getClientId()));
            configurationJSON.Add(kEnvironment, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getEnvironment()));
            configurationJSON.Add(kFeatures, GetFeaturesConfiguration());
            configurationJSON.Add(kIdpClientId, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getClientId()));
            configurationJSON.Add(kIMSData, IMSConfiguration.GetIMSConfiguration());
            configurationJSON.Add(kInviteAPIVersion, JsonValue.CreateStringValue(kInviteAPIVersionValue));
            configurationJSON.Add(kLinksAPIVersion, JsonValue.CreateStringValue(kLinksAPIVersionValue));
            configurationJSON.Add(kDialogData, DialogConfiguration.GetDialogConfiguration());
            // One API key value fills the invitation-service, people-graph and storage-repository
            // keys.
            configurationJSON.Add(kInvitationServiceAPIKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getApiKey()));
            configurationJSON.Add(kPeopleGraphAPIKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getApiKey()));
            configurationJSON.Add(kStorageRepositoryAPIKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getApiKey()));
            configurationJSON.Add(kLocale, JsonValue.CreateStringValue(LocalizationUtils.GetDeviceLocale()));
            // The header, tablet, touch, link footer and close button flags are all fixed to true
            // whatever the device.
            configurationJSON.Add(kShowHeader, JsonValue.CreateBooleanValue(true));
            configurationJSON.Add(kTabletMode, JsonValue.CreateBooleanValue(true));
            configurationJSON.Add(kTouchMode, JsonValue.CreateBooleanValue(true));

            configurationJSON.Add(kUseNewLinkFooter, JsonValue.CreateBooleanValue(true));
            configurationJSON.Add(kShowCloseButton, JsonValue.CreateBooleanValue(true));

            return configurationJSON;
        }

        /// <summary>
        /// Both feature flags, groups and reShare, are always true.
        /// </summary>
        private static JsonObject GetFeaturesConfiguration()
        {
            JsonObject featureConfiguration = new();
            featureConfiguration.Add(kGroups, JsonValue.CreateBooleanValue(true));
            featureConfiguration.Add(kReshare, JsonValue.CreateBooleanValue(true));

            return featureConfiguration;
        }
    }
}
