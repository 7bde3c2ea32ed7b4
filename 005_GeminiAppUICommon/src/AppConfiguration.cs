/*
 * Assembles the flat app-configuration JSON object from account data, app settings, the current
 * document's share state and fixed values. GetAppConfigurationJSON makes its bridge calls anew on
 * each call, so the result reflects the account and document at that moment. The constants above
 * pair each JSON key with the fixed value used for it, where there is one.
 */
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    public static class AppConfiguration
    {
        private const string kEnvironmentKey = "environment";
        private const string kAppKeyKey = "appKey";
        private const string kPeopleGraphAPIKey = "peopleGraphAPIKey";
        private const string kUserHasReviewAccessKey = "hasReviewAccess";
        private const string kEnableAnnotationsKey = "annotationsEnabled";
        private const string kEnableAnalyticsKey = "enableAnalytics";
        private const string kIsDocumentActiveKey = "isDocumentActive";
        private const string kDeviceTypeKey = "device";
        private const string kPlatformKey = "platform";
        private const string kOSVersionKey = "osVersion";
        private const string kAppIdKey = "appId";
        private const string kAppVersionKey = "appVersion";
        private const string kLocaleKey = "locale";
        private const string kTouchControlsKey = "touchControls";
        private const string kSpectrumUIScaleKey = "spectrumUIScale";
        private const string kAllowShareKey = "allowShare";

        private const bool kUserHasReviewAccessValue = true;
        private const bool kIsDocumentActiveValue = true;
        private const string kDeviceTypeValue = "Desktop";
        private const string kPlatformValue = "Win";
        private const string kAppIdValue = "FRSC";
        private const string kSpectrumUIScaleValue = "medium";

        /// <summary>
        /// isEnterpriseUser comes from the caller rather than from the account bridge, and it only
        /// feeds the analytics flag. JsonObject.Add throws on a duplicate key, so each key constant
        /// must stay distinct.
        /// </summary>
        public static JsonObject GetAppConfigurationJSON(bool isEnterpriseUser, gemini_ui.BridgeContainer bridgeContainer)
        {
            bool annotationsEnabled = true;

            JsonObject appConfiguration = new();
            appConfiguration.Add(kEnvironmentKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getEnvironment()));
            // The app key and the people-graph key are both filled from the same getApiKey call
            // result.
            appConfiguration.Add(kAppKeyKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getApiKey()));
            appConfiguration.Add(kPeopleGraphAPIKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getApiKey()));
            appConfiguration.Add(kUserHasReviewAccessKey, JsonValue.CreateBooleanValue(kUserHasReviewAccessValue));
            appConfiguration.Add(kEnableAnnotationsKey, JsonValue.CreateBooleanValue(annotationsEnabled));
            // Analytics is enabled only when sending usage info is on and the user is not
            // enterprise. For example, sendUsageInfo true with an enterprise user yields false.
            appConfiguration.Add(kEnableAnalyticsKey, JsonValue.CreateBooleanValue(gemini_uwp_bridge.AppSettingsBridge.sendUsageInfo() && !isEnterpriseUser));
            appConfiguration.Add(kIsDocumentActiveKey, JsonValue.CreateBooleanValue(kIsDocumentActiveValue));
            appConfiguration.Add(kDeviceTypeKey, JsonValue.CreateStringValue(kDeviceTypeValue));
            appConfiguration.Add(kPlatformKey, JsonValue.CreateStringValue(kPlatformValue));
            appConfiguration.Add(kOSVersionKey, JsonValue.CreateStringValue(gemini_ui.AppResources.GetOSVersion()));
            appConfiguration.Add(kAppIdKey, JsonValue.CreateStringValue(kAppIdValue));
            appConfiguration.Add(kAppVersionKey, JsonValue.CreateStringValue(gemini_ui.AppResources.GetAppVersion()));
            appConfiguration.Add(kLocaleKey, JsonValue.CreateStringValue(LocalizationUtils.GetDeviceLocale()));
            appConfiguration.Add(kTouchControlsKey, JsonValue.CreateBooleanValue(true));
            appConfiguration.Add(kSpectrumUIScaleKey, JsonValue.CreateStringValue(kSpectrumUIScaleValue));
            // Sharing is allowed only when the document is neither a space asset nor shared with
            // you. Because && short-circuits, the second bridge query is skipped when the first
            // returns true. For example, a space asset gives allowShare false.
            appConfiguration.Add(kAllowShareKey, JsonValue.CreateBooleanValue(!bridgeContainer.DocBridge(bridge => bridge.IsSpaceAsset()) && !bridgeContainer.DocBridge(bridge => bridge.IsSharedWithYouAsset())));

            return appConfiguration;
        }
    }
}
