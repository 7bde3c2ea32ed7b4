/*
 * Closes dialog popups: it lists the popups open in the XamlRoot of XamlUtils.RootElement and sets
 * IsOpen to false on each one whose child is a ContentDialog, Rectangle or SpectrumDialog.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace gemini_ui
{
    public static class DialogUtils
    {
        public static void HideDialogs()
        {
            var currentPopups = VisualTreeHelper.GetOpenPopupsForXamlRoot(XamlUtils.RootElement);
            foreach (Popup popup in currentPopups)
            {
                // Popups holding any other child stay open.
                if (popup.Child is ContentDialog or Rectangle or SpectrumDialog)
                {
                    popup.IsOpen = false;
                }
            }
        }
    }
}
