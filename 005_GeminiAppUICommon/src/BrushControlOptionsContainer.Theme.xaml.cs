/*
 * Binds this container's Background to a brush property on the shared ThemeManager instance.
 */
using gemini_ui;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace GeminiAppUICommon
{
  public sealed partial class BrushControlOptionsContainer : UserControl, IPanelViewDelegate
  {
    // The panel background follows the theme's gray 50 brush.
    private void BindBackgroundToTheme()
    {
      // OneWay copies the source brush into Background and never writes back; the path is a
      // string, so renaming that property breaks the binding without an exception.
      SetBinding(BackgroundProperty, new Binding
      {
        Source = ThemeManager.Instance,
        Path = new PropertyPath("SpectrumGray50Brush"),
        Mode = BindingMode.OneWay
      });
    }
  }
}
