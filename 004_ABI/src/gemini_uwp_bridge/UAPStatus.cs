/*
 * Int-backed WinRT enum with nine values from 0 to 8. Its default, 0, is NotDisplayed rather than
 * None, which is 7.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum UAPStatus : int
    {
        NotDisplayed = 0,
        RestrictedAccessSingleTeam = 1,
        RestrictedAccessAllTeams = 2,
        FullAccess = 3,
        CopyDocument = 4,
        CopyFile = 5,
        Move = 6,
        None = 7,
        Normal = 8,
    }
}
