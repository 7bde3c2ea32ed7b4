/*
 * Pairs an asynchronous load that takes a full-list flag with synchronous getters for the
 * upcoming-feature and what's-coming lists and texts, plus a ClearList call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace gemini_ui
{
    public interface IUpcomingFeaturesDataSource
    {
        Task LoadUpcomingFeaturesAsync(Boolean showFullList);
        List<UpcomingFeaturesItem> GetUpcomingFeaturesList();
        List<WhatsComingItem> GetWhatsComingList();
        String GetWhatsComingTitle();
        String GetWhatsComingImageName();
        String GetWhatsComingSuggestionText();
        String GetWhatsComingSuggestionButtonText();
        void ClearList();
    }
}
