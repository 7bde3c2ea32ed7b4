/*
 * Declares the contract a documents view reads from: an observable document list addressed by
 * index, and per-index queries for sync status, dimming, menu visibility, renditions and
 * organization ownership. It also covers index-based rename, duplicate, delete, pin and unpin,
 * plus events that report insertions, deletions, moves and reloads by index. InitEvents and
 * DisposeEvents are separate members, so the consumer wires and unwires the events with explicit
 * calls.
 */
using System.Collections.ObjectModel;
using gemini_uwp_bridge; 
using Microsoft.UI.Xaml; 
using Microsoft.UI.Xaml.Media.Imaging; 
using Windows.Foundation;

namespace gemini_ui
{
    public interface IDocumentsDataSource
    {
        event AssetContextChangedHandler? AssetContextChangedEvent; 
        event ReloadAssetAtIndexEventHandler? ReloadAtIndexEvent; 
        event ReloadViewEventHandler? ReloadViewEvent;
        event InsertAssetEventHandler? InsertAssetEvent;
        event DeleteAssetEventHandler? DeleteAssetEvent;
        event MoveAssetEventHandler? MoveAssetEvent;
        void InitEvents();
        void DisposeEvents();
        ObservableCollection<Document> Documents(); 
        bool AssetContextAvailable(); 
        void SetRecentDocsAsCurrentFolder();
        Document GetAssetAtIndex(int index);
        /// <summary>
        /// Each mutating call takes an AsyncProgressBridge and returns void, so any outcome must
        /// reach the caller through that bridge or the events.
        /// </summary>
        void RenameAssetAtIndex(AsyncProgressBridge progressBridge, int index, string newName);
        void DuplicateAssetAtIndex(AsyncProgressBridge progressBridge, int index);
        void DeleteAssetAtIndex(AsyncProgressBridge progressBridge, int index);
        void PinAsssetAtIndex(AsyncProgressBridge progressBridge, int index);
        void UnpinAsssetAtIndex(AsyncProgressBridge progressBridge, int index);
        bool ShouldShowOfflineMenuPopupForAssetAtIndex(int index);
        DocumentSyncStatus GetSyncStatusForAssetAtIndex(int index);  
        bool IsItemDimmed(int index);
        Visibility ShowMoreButtonVisibility(int index);
        IAsyncOperation<WriteableBitmap> DocumentRendition(int index);  
        ulong UniqueDocumentOpened();
        bool IsTourFinished();
        void SetTourFinished(bool tourFinished);
        bool IsLivestreamLaunched();
        void SetLivestreamLaunched(bool livestreamLaunched);
        bool IsOrgAsset(int index);
    }
}
