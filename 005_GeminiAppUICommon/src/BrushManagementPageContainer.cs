using gemini_ui;
using gemini_uwp_bridge;
using System;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Hosts the brush management page shown by BrushManagementPopup; the page's Done button
    /// asks the popup to hide through HideBrushManagementPageEvent.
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
            Content = _brushManagementPage;
        }
    }
}
