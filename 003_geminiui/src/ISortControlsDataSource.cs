/*
 * Exposes layout style, sort field and direction for sort controls, and raises property-change
 * notifications so bound controls follow changes.
 */
using System.ComponentModel;
using gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    public interface ISortControlsDataSource : INotifyPropertyChanged
    {
        OrganizerLayoutStyle LayoutStyle { get; set; }
        SortOrder SortField { get; set; }
        SortDirection SortDirection { get; set; }
        bool IsForSharedAssets { get; }
    }
}
