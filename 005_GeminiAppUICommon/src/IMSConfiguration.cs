/*
 * Builds the user-identity JSON (email, id, paid flag, token and display name) from the account
 * bridge, reading it afresh on each call. InviteInConfiguration embeds the result under imsData.
 */
using Windows.Data.Json;
using System.Web;

namespace GeminiAppUICommon
{
    public static class IMSConfiguration
    {
        private const string kUserEmail = "email";
        private const string kUserAdobeId = "id";
        private const string kUserIsPaid = "isPaid";
        private const string kUserToken = "token";
        private const string kUsername = "name";

        public static JsonObject GetIMSConfiguration()
        {
            JsonObject imsConfiguration = new();
            // Each value is fetched by its own bridge call, so the object is a snapshot of the
            // account as of those calls.
            imsConfiguration.Add(kUserEmail, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getUserEmail()));
            imsConfiguration.Add(kUserAdobeId, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getUserAdobeId()));
            imsConfiguration.Add(kUserIsPaid, JsonValue.CreateBooleanValue(gemini_uwp_bridge.AccountModelBridge.getUserIsPaid()));
            imsConfiguration.Add(kUserToken, JsonValue.CreateStringValue(gemini_uwp_bridge.AccountModelBridge.getUserToken()));
            // The username is URL-decoded before it is stored, so A%20B and A+B both become A B.
            imsConfiguration.Add(kUsername, JsonValue.CreateStringValue(HttpUtility.UrlDecode(gemini_uwp_bridge.AccountModelBridge.getUsernme())));

            return imsConfiguration;
        }

    }
}
