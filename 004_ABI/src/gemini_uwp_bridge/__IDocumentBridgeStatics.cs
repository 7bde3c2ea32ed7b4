/*
 * Declares document operations that take an int index instead of working on a single document:
 * asset queries, doc-index lookups and timelapse calls. HasOwnership(int) carries the Overload
 * name HasOwnership2, which keeps it distinct at the ABI from the parameterless HasOwnership1.
 * CreateDocumentAsync reports through an AsyncProgressBridge argument instead of returning an
 * IAsyncOperation.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("814DE2F2-C78D-3C24-B178-ADCB20199B2A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentBridgeStatics))]
    interface __IDocumentBridgeStatics
    {
        void NavigateToSelectedFolder(int folderIndex);
        bool IsAvailableOffline(int assetIndex);
        string GetAssetContentID(int index);
        string GetAssetName(int index);
        bool IsOrgAsset(int index);
        [global::Windows.Foundation.Metadata.Overload("HasOwnership2")]
        bool HasOwnership(int index);
        bool isPieInitialized();
        void StartTimelapseRecordings();
        void CommitTimelapsesAndSave();
        int SourceDocIndexForTemporaryDocIndex(int docIndex);
        string GetDocumentLocalIdFromDocIndex(int docIndex);
        void SetAssetNameForDocIndex(int docIndex, string assetName);
        void InitiateWatchDog(int docIndex);
        void CreateDocumentAsync(string formatIdentifier, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress);
    }
}
