/*
 * Builds the invite dialog's JSON settings: the one available role, the message line height, the
 * invite-creation flags, an empty notification object and email template ids for each role.
 * GetDialogConfiguration is the public entry and combines the two private helpers.
 * InviteInConfiguration places its result under inviteDialogData.
 */
using Windows.Data.Json;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The class is declared non-static, but all of its members are static, so no instance is
    /// needed to use it.
    /// </summary>
    public class DialogConfiguration
    {
        // Main Keys
        private const string kAvailableRoles = "availableRoles";
        private const string kDeleteModeSingle = "deleteModeSingle";
        private const string kMessageConfig = "messageConfig";
        private const string kAcceptanceRequired = "inviteCreateAcceptanceRequired";
        private const string kUseMounts = "inviteCreateUseMounts";
        private const string kAnsNotification = "inviteCreateAnsNotification";
        private const string kEmailNotification = "emailNotification";


        public static JsonObject GetDialogConfiguration()
        {
            JsonObject messageConfigData = new();
            // lineHeight is written as a JSON number, which JsonValue stores as a double.
            messageConfigData.Add("lineHeight", JsonValue.CreateNumberValue(4));

            JsonObject dialogConfiguration = new();
            dialogConfiguration.Add(kAvailableRoles, getAvailableRoles());
            dialogConfiguration.Add(kDeleteModeSingle, JsonValue.CreateBooleanValue(false));
            dialogConfiguration.Add(kMessageConfig, messageConfigData);
            dialogConfiguration.Add(kAcceptanceRequired, JsonValue.CreateBooleanValue(false));
            dialogConfiguration.Add(kUseMounts, JsonValue.CreateBooleanValue(false));
            // The ANS notification entry is always present, and it is always an empty object.
            dialogConfiguration.Add(kAnsNotification, new JsonObject());
            dialogConfiguration.Add(kEmailNotification, getEmailNotification());

            return dialogConfiguration;
        }

        private static JsonArray getAvailableRoles()
        {
            JsonArray availableRoles = new();
            availableRoles.Add(JsonValue.CreateStringValue("EDIT_SHARE"));

            return availableRoles;
        }

        private static JsonObject getEmailNotification()
        {
            JsonObject acceptance = new();
            acceptance.Add("viewer", JsonValue.CreateStringValue("cc_collab_invite_v2_viewer"));
            acceptance.Add("editor", JsonValue.CreateStringValue("cc_collab_invite_v2_editor"));

            // Both sharing roles use the same template id, unlike acceptance, which has separate
            // viewer and editor ids.
            JsonObject sharing = new();
            sharing.Add("viewer", JsonValue.CreateStringValue("cc_collab_ge_document_invite_notification"));
            sharing.Add("editor", JsonValue.CreateStringValue("cc_collab_ge_document_invite_notification"));

            JsonObject emailNotification = new();
            emailNotification.Add("acceptance", acceptance);
            emailNotification.Add("sharing", sharing);

            return emailNotification;
        }
    }
}
