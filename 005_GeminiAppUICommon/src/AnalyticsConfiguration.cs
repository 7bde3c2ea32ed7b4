/*
 * Builds the analytics JSON block as two nested objects: an event object and a source object that
 * describes the client, its version, the OS and the platform. GetAnalyticsConfiguration is the one
 * public entry and combines both private builders. InviteInConfiguration embeds its result only
 * when usage sharing is on and the user is not an enterprise user. No state is kept between calls.
 */
using System;
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    public static class AnalyticsConfiguration
    {
        private const string kClientId = "client_id";
        private const string kClientName = "name";
        private const string kClientVersion = "version";
        private const string kOSVersion = "os_version";
        private const string kPlatform = "platform";
        private const string kDevice = "device";
        private const string kEvent = "event";
        private const string kEventCategory = "category";
        private const string kEventContextGuid = "context_guid";
        private const string kEventDeviceGuid = "device_guid";
        private const string kSource = "source";

        public static JsonObject GetAnalyticsConfiguration()
        {
            JsonObject analyticsData = new();
            analyticsData.Add(kEvent, GetEventData());
            analyticsData.Add(kSource, GetSourceData());

            return analyticsData;
        }

        private static JsonObject GetEventData()
        {
            JsonObject eventData = new();
            eventData.Add(kEventCategory, JsonValue.CreateStringValue("DESKTOP"));
            // A new GUID is generated on every call, so two configurations built one after another
            // carry different context GUIDs. The device GUID comes from the bridge instead.
            eventData.Add(kEventContextGuid, JsonValue.CreateStringValue(Guid.NewGuid().ToString()));
            eventData.Add(kEventDeviceGuid, JsonValue.CreateStringValue(gemini_uwp_bridge.ApplicationBridge.getDeviceGuid()));

            return eventData;
        }

        private static JsonObject GetSourceData()
        {
            JsonObject sourceData = new();
            // The client id value is a localized resource string, so it can differ with the device
            // language.
            sourceData.Add(kClientId, JsonValue.CreateStringValue(LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_PROJECT_GEMINI_TITLE")));
            sourceData.Add(kClientName, JsonValue.CreateStringValue("FRSC"));
            sourceData.Add(kClientVersion, JsonValue.CreateStringValue(gemini_ui.AppResources.GetAppVersion()));
            sourceData.Add(kOSVersion, JsonValue.CreateStringValue(gemini_ui.AppResources.GetOSVersion()));
            sourceData.Add(kPlatform, JsonValue.CreateStringValue("Win"));
            sourceData.Add(kDevice, JsonValue.CreateStringValue("desktop"));

            return sourceData;
        }
 
    }
}
