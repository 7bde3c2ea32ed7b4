/*
 * Holds one read-only invite option: a bridge access level, the text shown for it and an asset
 * name.
 */
namespace gemini_ui
{
    public class InviteItemData
    {
        public readonly gemini_uwp_bridge.SpaceAccess Access;
        public readonly string InviteString;
        public readonly string AssetName;
        /// <summary>
        /// Controls that show an item without a template display the invite text.
        /// </summary>
        public override string ToString()
        {
            return InviteString;
        }

        public InviteItemData(gemini_uwp_bridge.SpaceAccess access, string inviteString, string assetName)
        {
            Access = access;
            InviteString = inviteString;
            AssetName = assetName;
        }
    }
}
