/*
 * Builds the layer menu entry that merges layers. Its label depends on whether several layers are
 * selected, and the merge itself is handed to PerformLayerActions. Both labels lead to the same
 * MergeLayers operation.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class MergeSelectedLayersAction : LayerAction
    {
        #region Construction and Destruction

        public MergeSelectedLayersAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered only while CanMergeSelectedLayers is true.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanMergeSelectedLayers());
        }

        public override SelectListOptionAction action()
        {
            return MergeSelectedLayers();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction MergeSelectedLayers()
        {
            var option = new SelectListOption();
            // The label is fixed when the option is built. With several layers selected it reads
            // as merging the selection; otherwise it reads as merging the layer down.
            if (_bridgeContainer.LayersBridge(bridge => bridge.MultipleLayersSelected))
            {
                option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_MERGE_SELECTED");
            }
            else
            {
                option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_MERGE_LAYER_DOWN");
            }
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MERGE_LAYER);
            option.AutomationId = "GEMLayerMoreMenuMergeButton";
            return new SelectListOptionAction(option, () =>
            {
                // The callback only passes MergeLayers and the completion handler to
                // PerformLayerAction and does nothing itself afterward.
                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.MergeLayers, _layerActionCompletedEvent);
            });
        }

        #endregion
    }
}
