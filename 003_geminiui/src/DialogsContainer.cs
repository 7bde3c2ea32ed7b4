/*
 * Declares parameterless callbacks for creating a new folder or space.
 */
#nullable enable
using gemini_uwp_bridge;

namespace gemini_ui
{
    
    public delegate void CreateNewFolderClickHandler();
    public delegate void CreateNewSpaceClickHandler();

    
}
