/*
 * Value types that describe a swatch by its guid and color, and a theme by its guid and its
 * sequence of swatches.
 */
using gemini_uwp_bridge;
using System.Collections.Generic;

namespace gemini_ui.colorPanel
{
    public struct PalettesViewSwatch : IPalettesViewId
    {
        public string Guid { get; set; }
        public IColorData Color { get; set; }
    }

    public struct PalettesViewTheme : IPalettesViewId
    {
        public string Guid { get; set; }
        public IEnumerable<PalettesViewSwatch> Swatches { get; set; }
    }
}
