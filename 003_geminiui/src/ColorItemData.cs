/*
 * Pairs a brush with a display name and a separate asset name, as one read-only color option.
 */
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public class ColorItemData
    {
        public readonly SolidColorBrush ColorBrush;
        public readonly string Name;
        public readonly string AssetName;

        /// <summary>
        /// Controls that show an item without a template display the name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public ColorItemData(SolidColorBrush colorBrush, string name, string assetName)
        {
            ColorBrush = colorBrush;
            Name = name;
            AssetName = assetName;
        }
    }
}
