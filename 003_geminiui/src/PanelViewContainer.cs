using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Interfaces;
using gemini_uwp_bridge;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI;
using Windows.Storage.Streams;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Windowing;
using PanelType = gemini_uwp_bridge.PanelType;
using gemini_ui.colorPanel;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI;

namespace gemini_ui
{
    /// <summary>
    /// Each toggle names the item by guid. Brushes also carry their parent collection guid, and the
    /// batch forms apply to all items at once.
    /// </summary>
    public delegate void BrushCollectionVisibilityToggled(bool visible, string guid);
    public delegate void BrushVisibilityToggled(bool visible, string guid, string parentGuid);

    public delegate void BrushCollectionVisibilityBatchToggled(bool visible);
    public delegate void BrushVisibilityBatchToggled(bool visible, string parentGuid);
}
