/*
 * A grid that shows a single image; updateImage replaces the source of its _contentImage element.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class ShareContentView : Grid
    {
        public ShareContentView()
        {
            this.InitializeComponent();
        }

        public void updateImage(ImageSource source)
        {
            _contentImage.Source = source;
        }
    }
}
