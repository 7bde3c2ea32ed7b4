/*
 * Builds a smaller identity JSON that holds only the user's token, id and paid flag. It uses the
 * same keys as the matching fields in IMSConfiguration but leaves out the email and name.
 */
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    public class IMSData
    {
        private const string kAccessTokenKey = "token";
        private const string kUserAdobeIdKey = "id";
        private const string kUserIsPaidKey = "isPaid";

        public static JsonObject GetIMSDataJSON()
        {
            JsonObject imsData = new();
            imsData.Add(kAccessTokenKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getUserToken()));
            imsData.Add(kUserAdobeIdKey, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getUserAdobeId()));
            imsData.Add(kUserIsPaidKey, JsonValue.CreateBooleanValue(gemini_uwp_bridge.AccountModelBridge.getUserIsPaid()));

            return imsData;
        }

    }
}
