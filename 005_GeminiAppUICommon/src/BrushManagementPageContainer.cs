using gemini_ui;
using gemini_uwp_bridge;
using System;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Hosts the brush management page shown by BrushManagementPopup; the page's Done button
    /// asks the popup to hide through HideBrushManagementPageEvent, its other events go to the engine.
    /// </summary>
    public sealed class BrushManagementPageContainer : UserControl
    {
        private readonly BrushManagementPage _brushManagementPage;

        public Action HideBrushManagementPageEvent { get; set; }

        public BrushCollectionsObservableList BrushCollections { get; }

        public BrushManagementPageContainer(BridgeContainer bridgeContainer)
        {
            // Every collection is listed, hidden ones too, so each can be switched back on.
            BrushCollections = new BrushCollectionsObservableList(bridgeContainer, BrushCollectionFilter.All, true);
            _brushManagementPage = new BrushManagementPage(bridgeContainer, BrushCollections);
            _brushManagementPage.BrushManagementPageDoneButtonClickedEvent += () => HideBrushManagementPageEvent?.Invoke();
            // The page's switches and Show all / Hide all report visibility; the engine takes hidden,
            // with the sync flag set as the brush actions menu sets it.
            _brushManagementPage.BrushCollectionVisibilityToggledEvent += (visible, guid) => bridgeContainer.ToolsBridge(bridge => bridge.setBrushCollectionIsHidden(guid, !visible, true /*sync*/));
            _brushManagementPage.BrushVisibilityToggledEvent += (visible, guid, parentGuid) => bridgeContainer.ToolsBridge(bridge => bridge.setBrushIsHidden(parentGuid, guid, !visible, true /*sync*/));
            _brushManagementPage.BrushCollectionVisibilityBatchToggledEvent += (visible) => bridgeContainer.ToolsBridge(bridge => bridge.setIsHiddenForAllCollections(!visible));
            _brushManagementPage.BrushVisibilityBatchToggledEvent += (visible, parentGuid) => bridgeContainer.ToolsBridge(bridge => bridge.setIsHiddenForAllBrushes(parentGuid, !visible));
            // The page hands on only brushes that are not loaded yet, which the brush panel priority loads.
            _brushManagementPage.BrushClickedHandler += (brushItem) => BrushesViewContainer.PriorityLoadBrush(bridgeContainer, brushItem);
            Content = _brushManagementPage;
        }
    }
}
