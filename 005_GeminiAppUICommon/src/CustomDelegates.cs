using System.Collections.Generic;

namespace GeminiAppUICommon
{
    // Layer actions
    public delegate void LayerActionCompletedEventHandler();
    public delegate void LayerActionValidHandler(bool isValid);
    public delegate void LayerActionGroupCreatedHandler(List<SelectListOptionAction> actions);

    // Gallery data sources and document browsers
    public delegate void SortChangedEventHandler();
    public delegate void PageUpdatedEventHandler();
    public delegate void InitialLoadEventHandler();
    public delegate void NetworkChangeEventHandler();
    public delegate void UpdateFolderIconVisibilityHandler(bool isVisible);
    public delegate void MovingAssetEventHandler(bool isCloudOp);
    public delegate void BreadCrumbVisibilityHandler();
    public delegate void BatchOperationsDocumentsSelectionChangedHandler(int countOfSelectedDocuments);

    // Brush import
    public delegate void BrushImportFinishedHandler();

    // Shape conversion
    public delegate void PostConversionFunction();
    public delegate void DialogCompleteFunction(bool canceled);
}
