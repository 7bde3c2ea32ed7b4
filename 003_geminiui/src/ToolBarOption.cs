using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.UI;

namespace gemini_ui
{
    /// <summary>
    /// Toolbox item that is under the toolbox category.
    /// </summary>
    public sealed partial class ToolBarOption : RelativePanel
    {
        /// <summary>
        /// Only the XAML content is set up here. The panel and its inner border both bind to the
        /// theme's transparent brush.
        /// </summary>
        public ToolBarOption()
        {
            this.InitializeComponent();
        }
    }
}
