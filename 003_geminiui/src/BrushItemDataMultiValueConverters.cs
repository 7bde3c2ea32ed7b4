/*
 * Turns the state of one brush item (selection, favorite flag, load progress, hidden flag, size
 * and recent status) into visibility, margin, opacity and text for its view. Each method depends
 * only on its arguments, except the size text, which also reads a localized format string. Three
 * methods split the load state: the plain loading placeholder shows only while the brush is not
 * loaded, not failed and not prioritized. The two size-view methods split items by the recent
 * flag, and both hide when there is no size.
 */
using System;
using Windows.UI;

using gemini_uwp_bridge;

using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public sealed class BrushItemDataMultiValueConverters
    {
        public static string BrushAutomationName(string collectionName, int numberOfBrushes)
        {
            // Joins the name and the count with one space, so "Ink" and 12 give "Ink 12".
            return collectionName + " " + numberOfBrushes;
        }

        /// <summary>
        /// Other tool types are truncated toward zero, so 7.86 gives "7". A PixelBrush gives "7.9",
        /// and 3 gives "3.0" because the "0.0" format always keeps one decimal.
        /// </summary>
        public static string BrushSizeAndToolTypeToPixelSizeText(double brushSize, ToolType toolType)
        {
            // Round down all type other than pixel brushes.
            string brushSizeText = Math.Truncate(brushSize).ToString();

            // Round pixel brushes up to 1 decimal place.
            if (toolType == ToolType.PixelBrush)
            {
                brushSizeText = Math.Round(brushSize, 1).ToString("0.0");
            }

            // The localized string is used as a composite format, with the size text as its {0}
            // argument.
            return String.Format(LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_PIXEL_SIZE_FORMAT"), brushSizeText);
        }

        public static Visibility SelectedAndHasFavoriteToVisibility(bool isSelected, bool hasFavorite)
        {
            return isSelected && hasFavorite ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Thickness SelectedAndHasFavoriteToBrushNameMargin(bool isSelected, bool hasFavorite)
        {
            // The right margin is -3 when the favorite marker is shown beside the name, and 8
            // otherwise.
            return isSelected && hasFavorite ? new Thickness(12, 0, -3, 0) : new Thickness(12, 0, 8, 0);
        }

        public static Visibility BrushLoadingButNotPriorityVisibility(bool brushIsLoaded, bool brushLoadHasFailed, bool priorityLoading)
        {
            return brushIsLoaded || priorityLoading || brushLoadHasFailed ? Visibility.Collapsed : Visibility.Visible;
        }

        public static Visibility BrushPriorityLoadingButNotFailedVisibility(bool priorityLoading, bool brushLoadHasFailed)
        {
            return priorityLoading && !brushLoadHasFailed ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility BrushLoadedAndFailedToBrushLoadedVisibility(bool brushIsLoaded, bool brushLoadHasFailed)
        {
            return brushIsLoaded && !brushLoadHasFailed ? Visibility.Visible : Visibility.Collapsed;
        }

        public static double BrushHiddenToOpacity(bool isHidden)
        {
            return isHidden ? 0.24 : 1;
        }

        public static Visibility BrushSizeViewVisibility(bool hasSize, bool isRecentBrush)
        {
            // For an item with a size, this view and the recent-size view below are exact
            // opposites. Without a size, both collapse.
            return (isRecentBrush || !hasSize) ? Visibility.Collapsed : Visibility.Visible;
        }

        public static Visibility RecentBrushSizeViewVisibility(bool hasSize, bool isRecentBrush)
        {
            return (!hasSize || !isRecentBrush) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
