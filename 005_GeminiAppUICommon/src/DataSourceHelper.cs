/*
 * Maps each sort order to its localized menu title, keeping input order so title i labels
 * sortOptions[i]; an empty input list gives an empty result.
 */
namespace GeminiAppUICommon;

using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using System.Collections.Generic;

// Helper class to construct sort order titles/options.
public static class DataSourceHelper
{
    // Return a string array of localized sort options.
    public static IList<string> SortOptionStrings(List<SortOrder> sortOptions)
    {
        List<string> sortTitles = new List<string>();
        foreach (SortOrder sortOption in sortOptions)
        {
            // Stays empty for any SortOrder not matched below.
            string title = "";
            switch (sortOption)
            {
                case SortOrder.Added:
                    title = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_CREATED");
                    break;
                case SortOrder.Changed:
                    title = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_MODIFIED");
                    break;
                case SortOrder.Shared:
                    title = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_SHARED");
                    break;
                case SortOrder.Name:
                    title = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_NAME");
                    break;
            }

            // Added even when empty, so the result always has one title per input; for example,
            // [Name, Added] yields the name title, then the created title.
            sortTitles.Add(title);
        }

        return sortTitles;
    }
}
