/*
 * Builds the layer menu entry that merges the selected layer group. The callback does no work of
 * its own and hands the merge to PerformLayerActions.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class MergeLayerGroupAction : LayerAction
    {
        #region Construction and Destruction

        public MergeLayerGroupAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered only while CanMergeLayerGroup is true.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanMergeLayerGroup());
        }

        public override SelectListOptionAction action()
        {
            return MergeLayerGroup();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction MergeLayerGroup()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_MERGE_LAYER_GROUP"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MERGE_LAYER),
                AutomationId = "GEMLayerMoreMenuMergeGroupButton"
            }, () =>
            {
                // Unlike the direct mask actions, this callback does not invoke
                // _layerActionCompletedEvent itself. It passes the handler to PerformLayerAction
                // together with the MergeLayerGroup operation.
                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.MergeLayerGroup, _layerActionCompletedEvent);
            });
        }
        #endregion
    }
}
