/*
 * Decides compact layout by comparing the page width from XamlUtils with a width limit per
 * orientation: 960 for landscape and 834 for portrait, flipped or not.
 */
using Microsoft.UI.Xaml;
using System.Collections.Generic;
using Windows.Graphics.Display;

namespace gemini_ui
{
    public static class CompactViewUtils
    {
        private const double kMaxLandscapeWidthForCompactMode = 960.0;
        private const double kMaxPortraitWidthForCompactMode = 834.0;

        /// <summary>
        /// Only these four orientations are keys, so any other value of currentOrientation makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        private static IDictionary<DisplayOrientations, double> MaxWidthForCompactMode = new Dictionary<DisplayOrientations, double>
        {
            { DisplayOrientations.Landscape, kMaxLandscapeWidthForCompactMode },
            { DisplayOrientations.Portrait, kMaxPortraitWidthForCompactMode },
            { DisplayOrientations.LandscapeFlipped, kMaxLandscapeWidthForCompactMode },
            { DisplayOrientations.PortraitFlipped, kMaxPortraitWidthForCompactMode },
        };

        public static bool ShouldShowSideNavigationBarInCompactView(XamlRoot xamlRoot, DisplayOrientations currentOrientation)
        {
            // Portrait is tested on DisplayUtils.CurrentOrientation, while the width limit comes
            // from the argument. A 900-wide landscape page gives 900 < 960, so the side bar shows.
            return DisplayUtils.CurrentOrientation == DisplayOrientations.Portrait
                || DisplayUtils.CurrentOrientation == DisplayOrientations.PortraitFlipped
                || XamlUtils.PageWidth < MaxWidthForCompactMode[currentOrientation];
        }

        public static bool IsCompactView(XamlRoot xamlRoot, DisplayOrientations currentOrientation)
        {
            // This is the same width test as the breadcrumb check, with no orientation override.
            return (XamlUtils.PageWidth < MaxWidthForCompactMode[currentOrientation]);
        }

        public static bool ShouldShowBreadCrumbInCompactView(XamlRoot xamlRoot, DisplayOrientations currentOrientation)
        {
            return XamlUtils.PageWidth < MaxWidthForCompactMode[currentOrientation];
        }
    }
}
