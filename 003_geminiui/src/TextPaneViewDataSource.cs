using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using gemini_uwp_bridge;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.Text;


namespace gemini_ui
{
    /// <summary>
    /// Datasource between native and the text pane view
    /// </summary>
    public class TextPaneViewDataSource
    {

    }
}
