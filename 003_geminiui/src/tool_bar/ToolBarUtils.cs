/*
 * Provides shared toolbar styling. It exposes two colors read from the application's resources and
 * builds the small tinted bitmap icons used on group buttons.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.UI;

namespace gemini_ui.tool_bar
{
    static internal class ToolBarUtils
    {
        /// <summary>
        /// Both fields are read when the class is first used, so the application resources must
        /// already hold these keys as Color values at that point.
        /// </summary>
        public static readonly Color NormalColor = (Color)Application.Current.Resources["SpectrumGray700"];
        public static readonly Color SelectedColor = (Color)Application.Current.Resources["SpectrumStaticBlue600"];


        //
        // Creates an icon for a tool.
        //
        public static BitmapIcon MakeToolIcon(string path)
        {
            BitmapIcon icon = new()
            {
                UriSource = new Uri("ms-appx:///" + path)
            };

            icon.Foreground = new Microsoft.UI.Xaml.Media.SolidColorBrush((Color)Microsoft.UI.Xaml.Application.Current.Resources["SpectrumGray700"]);
            // Setting the minimum size equal to the size keeps the icon at 22x22 so layout cannot
            // shrink it.
            icon.Width = 22;
            icon.MinWidth = 22;
            icon.Height = 22;
            icon.MinHeight = 22;

            return icon;
        }
    }
}
