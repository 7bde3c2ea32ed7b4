// The athena_model enums of the engine's projection, written from their callers in 003, 004 and
// 005 (the sort and layout controls of the gallery, shared and archived views). Callers that spell a
// member otherwise point at these names.
namespace gemini_uwp_bridge.athena_model
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum SortOrder : int
    {
        Name = 0,
        Changed = 1,
        Added = 2,
        Shared = 3,
        RECENTS = 4,
        AdobeStock = 5,
        Creativecloud = 6,
        Likes = 7,
        LuminosityAscending = 8,
        LuminosityDescending = 9,
        PublishDate = 10,
        RGB = 11,
        SORT_ORDER_LIBRARY = 12,
        SORT_ORDER_OWNER = 13,
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum SortDirection : int
    {
        Ascending = 0,
        Descending = 1,
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum OrganizerLayoutStyle : int
    {
        Grid = 0,
        List = 1,
        Balance = 2,
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum OrganizerDisplaySource : int
    {
        Gallery = 0,
        Share = 1,
        Favorites = 2,
        ALLASSETSDISPLAY = 3,
        HISTORY = 4,
        kBoard = 5,
        kOrganizersDisplaySourceOwned = 6,
    }
}
