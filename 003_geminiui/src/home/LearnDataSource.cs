/*
 * Declares the learn content kinds and the callbacks that report downloaded data, download state
 * and the intro card.
 */
using System.Collections.Generic;
using gemini_uwp_bridge;
using Windows.Foundation;

namespace gemini_ui.home
{
    /// <summary>
    /// Tutorial starts at 1 and Recipe is 2, so default(LearnAssetType) is 0, which no member
    /// names.
    /// </summary>
    public enum LearnAssetType {
        Tutorial = 1,
        Recipe
    };

    public delegate void LearnDownloadedDataSourceUpdatedHandler(List<LearnResourceData> updatedData);
    public delegate void LearnStateDownloadedHandler(StateDownloaded state);
    public delegate void LearnTutorialDataSourceUpdatedHandler(List<LearnResourceData> updatedData);
    public delegate void LearnIntroCardEnabledHandler();

}
