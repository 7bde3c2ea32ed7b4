/*
 * Exposes a space's bridge, download status, current documents, display source, refresh state and
 * network state, and raises property-change notifications so bound views update when these change.
 */
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using System.ComponentModel;

namespace gemini_ui
{
    public interface ISpacesDataSource : INotifyPropertyChanged
    {
        SpaceBridge SpaceBridge { get; }
        DocumentsDownloadStatus DownloadStatus { get; }
        ObservableDocumentCollection CurrentDocuments { get; }
        OrganizerDisplaySource DisplaySource { get; }
        bool IsRefreshingAssets { get; }
        bool IsNetworkOnline { get; }
    }
}
