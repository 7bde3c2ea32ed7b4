/*
 * Builds the layer menu entry that dries the selected layer. The entry is offered when the bridge
 * reports the layer can be dried, and its callback calls the bridge and then raises the completion
 * event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class DryWaterColorAction : LayerAction
    {
        #region Construction and Destruction

        public DryWaterColorAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Visibility depends only on CanDrySelectedLayer; no other feature or selection checks
            // apply.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanDrySelectedLayer());
        }

        public override SelectListOptionAction action()
        {
            return DryWaterColor();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction DryWaterColor()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DRY_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_BLOWER_LAYER),
                AutomationId = "GEMLayerMoreMenuDryWatercolorButton"
            }, () =>
            {
                // The drying runs inside the bridge call. The completion event is raised after
                // that call returns, with no toast or dialog in between.
                _bridgeContainer.LayersBridge(bridge =>
                {
                    bridge.DrySelectedLayer();
                });
                _layerActionCompletedEvent?.Invoke();
            });
        }

        #endregion
    }
}
