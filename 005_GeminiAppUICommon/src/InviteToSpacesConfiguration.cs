/*
 * Builds the JSON configuration object handed to the invite-to-space dialog from space, asset,
 * account, IMS and localization data. GetInviteToSpacesConfiguration is the entry point. It picks
 * the asset section by index, then adds team and project sections from SpaceConfiguration,
 * account-derived identifiers and keys, fixed API versions, UI flags and a features block. The
 * nested inviteDialogData section comes from InviteToSpacesDialogConfiguration, which emits only
 * constant values. Each call builds new objects, so calls share no state.
 */
using Windows.Data.Json;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Most constants are key names; kAPIVersionValue and kLinksAPIVersionValue are the values sent
    /// under the two version keys.
    /// </summary>
    internal static class InviteToSpacesConfiguration
    {
        // Top level keys for Invite config
        private const string kAssetData                 = "assetData";
        private const string kProjectData               = "projectData";
        private const string kAnalyticsData              = "analyticsData";
        private const string kBehanceClientId           = "behanceClientId";
        private const string kEnvironment               = "environment";
        private const string kIdpClientId               = "idpClientId";
        private const string kIMSData                   = "imsData";
        private const string kAPIVersion                = "inviteApiVersion";
        private const string kDialogData                = "inviteDialogData";
        private const string kInvitationServiceAPIKey   = "invitationServiceApiKey";
        private const string kPeopleGraphAPIKey         = "peopleGraphApiKey";
        private const string kLocale                    = "locale";
        private const string kShowHeader                = "showHeader";
        private const string kShowCloseButton           = "showCloseButton";
        private const string kTabletMode                = "tabletMode";
        private const string kAPIVersionValue           = "V4";
        private const string kLinksAPIVersion           = "linksApiVersion";
        private const string kLinksAPIVersionValue      = "V1";
        private const string kTouchMode                 = "touchMode";
        private const string kFeatures                  = "features";
        private const string kGroupsEnabled             = "groups";
        private const string kReshareEnabled            = "reShare";
        private const string kTeam                      = "team";

        /// <summary>
        /// An assetIndex of -1 selects space-level asset data. Any other value is passed to
        /// SpaceAssetConfiguration as the index of one shared asset. Every key is added exactly
        /// once per call.
        /// </summary>
        public static JsonObject GetInviteToSpacesConfiguration(SpaceBridge spaceBridge, int assetIndex)
        {
            JsonObject inviteConfigurationObject = new JsonObject();

            // Space-level asset data carries id, resourceId and name. The per-asset branch returns
            // the same keys plus a type fixed to spaceDocument.
            if(assetIndex == -1)
            {
                inviteConfigurationObject.Add(kAssetData, SpaceConfiguration.GetSpaceAssetConfiguration(spaceBridge));
            }
            else
            {
                inviteConfigurationObject.Add(kAssetData, SpaceAssetConfiguration.GetSpaceAssetConfiguration(assetIndex));
            }

            inviteConfigurationObject.Add(kTeam, SpaceConfiguration.GetSpaceTeamConfiguration(spaceBridge));
            inviteConfigurationObject.Add(kProjectData, SpaceConfiguration.GetSpaceProjectConfiguration(spaceBridge));

            // analyticsData is sent as an explicit JSON null rather than left out, so the key is
            // always present.
            inviteConfigurationObject.Add(kAnalyticsData, JsonValue.CreateNullValue());
            // The same account client id fills both behanceClientId and idpClientId.
            inviteConfigurationObject.Add(kBehanceClientId, JsonValue.CreateStringValue(AccountModelBridge.getClientId()));
            inviteConfigurationObject.Add(kEnvironment, JsonValue.CreateStringValue(AccountModelBridge.getEnvironment()));
            inviteConfigurationObject.Add(kIdpClientId, JsonValue.CreateStringValue(AccountModelBridge.getClientId()));

            inviteConfigurationObject.Add(kIMSData, IMSConfiguration.GetIMSConfiguration());
           
            // Both API versions come from constants, not from account or space data, so they only
            // change with this code.
            inviteConfigurationObject.Add(kAPIVersion, JsonValue.CreateStringValue(kAPIVersionValue));
            inviteConfigurationObject.Add(kLinksAPIVersion, JsonValue.CreateStringValue(kLinksAPIVersionValue));

            inviteConfigurationObject.Add(kDialogData, InviteToSpacesDialogConfiguration.GetDialogConfiguration());

            // One account API key is reused for both the invitation service key and the people
            // graph key.
            inviteConfigurationObject.Add(kInvitationServiceAPIKey, JsonValue.CreateStringValue(AccountModelBridge.getApiKey()));
            inviteConfigurationObject.Add(kPeopleGraphAPIKey, JsonValue.CreateStringValue(AccountModelBridge.getApiKey()));

            inviteConfigurationObject.Add(kLocale, JsonValue.CreateStringValue(LocalizationUtils.GetDeviceLocale()));

            // The header, close button, tablet mode and touch mode flags are hard-coded to true,
            // whatever the device.
            inviteConfigurationObject.Add(kShowHeader, JsonValue.CreateBooleanValue(true));
            inviteConfigurationObject.Add(kShowCloseButton, JsonValue.CreateBooleanValue(true));

            inviteConfigurationObject.Add(kTabletMode, JsonValue.CreateBooleanValue(true));
            inviteConfigurationObject.Add(kTouchMode, JsonValue.CreateBooleanValue(true));

            inviteConfigurationObject.Add(kFeatures, FeaturesConfiguration());

            return inviteConfigurationObject;
        }

        /// <summary>
        /// Both feature switches, groups and reShare, are always on.
        /// </summary>
        private static JsonObject FeaturesConfiguration()
        {
            JsonObject featuresObject = new JsonObject();
            featuresObject.Add(kGroupsEnabled, JsonValue.CreateBooleanValue(true));
            featuresObject.Add(kReshareEnabled, JsonValue.CreateBooleanValue(true));
            return featuresObject;
        }
    }

    /// <summary>
    /// Supplies the inviteDialogData section. Every value in it is a constant, so repeated calls
    /// produce equal objects.
    /// </summary>
    public class InviteToSpacesDialogConfiguration
    {
        private const string kAvailableRoles = "availableRoles";
        private const string kMessageConfig = "messageConfig";
        private const string kAcceptanceRequired = "inviteCreateAcceptanceRequired";
        private const string kAnsNotification = "inviteCreateAnsNotification";
        private const string kEmailNotification = "emailNotification";

        /// <summary>
        /// messageConfig holds only a lineHeight of 4.0, inviteCreateAcceptanceRequired is false,
        /// and inviteCreateAnsNotification is sent as an empty object rather than null.
        /// </summary>
        public static JsonObject GetDialogConfiguration()
        {
            JsonObject messageConfigObject = new JsonObject();
            messageConfigObject.Add("lineHeight", JsonValue.CreateNumberValue(4.0));
            JsonObject inviteDialogObject = new JsonObject();
            inviteDialogObject.Add(kAvailableRoles, GetAvailableRoles());
            inviteDialogObject.Add(kMessageConfig, messageConfigObject);
            inviteDialogObject.Add(kAcceptanceRequired, JsonValue.CreateBooleanValue(false));
            inviteDialogObject.Add(kAnsNotification, new JsonObject());
            inviteDialogObject.Add(kEmailNotification, GetEmailNotification());
            return inviteDialogObject;
        }

        /// <summary>
        /// EDIT is the only role offered, so the array always has exactly one entry.
        /// </summary>
        private static JsonArray GetAvailableRoles()
        {
            JsonArray availableRolesArray = new JsonArray();
            availableRolesArray.Add(JsonValue.CreateStringValue("EDIT"));
            return availableRolesArray;
        }

        /// <summary>
        /// Returns two maps, acceptance and sharing, each keyed by viewer and editor. Under
        /// acceptance the two roles get distinct identifiers, while under sharing both roles map to
        /// the same identifier.
        /// </summary>
        private static JsonObject GetEmailNotification()
        {
            JsonObject acceptanceEmailNotificationObject = new JsonObject();
            acceptanceEmailNotificationObject.Add("viewer", JsonValue.CreateStringValue("cc_collab_invite_v2_viewer"));
            acceptanceEmailNotificationObject.Add("editor", JsonValue.CreateStringValue("cc_collab_invite_v2_editor"));

            JsonObject sharingEmailNotificationObject = new JsonObject();
            sharingEmailNotificationObject.Add("viewer", JsonValue.CreateStringValue("cc_collab_projects_document_invite_notification"));
            sharingEmailNotificationObject.Add("editor", JsonValue.CreateStringValue("cc_collab_projects_document_invite_notification"));

            JsonObject emailNotificationObject = new JsonObject();
            emailNotificationObject.Add("acceptance", acceptanceEmailNotificationObject);
            emailNotificationObject.Add("sharing", sharingEmailNotificationObject);
            return emailNotificationObject;
        }
    }
}
