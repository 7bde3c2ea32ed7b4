using System.Runtime.CompilerServices;
using gemini_uwp_bridge;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI.Text;

namespace gemini_ui
{
    public sealed partial class TopBarView : AbstractToolView, IModalView, Gemini_LiquifyViewTappedStateDelegate
    {
        
    }
}
