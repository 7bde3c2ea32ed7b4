using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Windows.Foundation.Collections;
using gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    /// <summary>
    /// Values follow declaration order from zero, so Home is 0 and ResetMeshLiquify is 17;
    /// reordering members changes any stored or compared values.
    /// </summary>
    public enum TopBarElementType
    {
        Home,
        Cancel,
        CreateGrid,
        Undo,
        Redo,
        ShowHelpMenu,
        InviteIn,
        Done,
        Share,
        Saving,
        ShowDocumentSettings,
        FullScreen,
        FlipLayerVertically,
        FlipLayerHorizontally,
        Nudge,
        IncorrectGrid,
        TogglePinEdgesLiquify,
        ResetMeshLiquify
    }

    public enum TopBarLabeltype
    {
        Title, //when user hasn't done any magnification
        Scale  //when user magnified the view
    }

    public class TopBarViewDataSource
    {

    }
}
