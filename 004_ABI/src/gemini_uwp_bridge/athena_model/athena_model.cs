// The athena_model enums of the engine's projection, written from their callers in 003, 004 and
// 005. Where callers spell one value two ways, the second name is an alias of the first.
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
        CLIENT_MOD_DATE_ASCENDING = 5,
        CLIENT_MOD_DATE_DESCENDING = 6,
        SHARED_DATE_DESCENDING = 7,
        FILE_NAME_ASCENDING = 8,
        Modified = Changed,
        Created = Added,
        DATE_CREATED = Added,
        DATE_SHARED = Shared,
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum SortDirection : int
    {
        Ascending = 0,
        Descending = 1,
        Asc = Ascending,
        Desc = Descending,
        ASCENDING = Ascending,
        DESCENDING = Descending,
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum OrganizerLayoutStyle : int
    {
        Grid = 0,
        List = 1,
        GridView = Grid,
        ListView = List,
        GRID = Grid,
        LIST = List,
        GRID_LAYOUT = Grid,
        LIST_LAYOUT = List,
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum OrganizerDisplaySource : int
    {
        Gallery = 0,
        Share = 1,
        Favorites = 2,
        ALLASSETSDISPLAY = 3,
        HISTORY = 4,
    }
}
