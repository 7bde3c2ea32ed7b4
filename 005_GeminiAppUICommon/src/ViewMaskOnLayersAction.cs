/*
 * Offers one of two view modes while a mask is being edited. isValid holds only while the selected
 * layer's editing target is its raster mask. Choosing this option turns the mask overlay setting
 * off. ViewMaskOverlayAction turns the same setting on.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class ViewMaskOnLayersAction : LayerAction
    {
        public ViewMaskOnLayersAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.EditingTarget == LayerTarget.rasterMask);
        }

        public override SelectListOptionAction action()
        {
            return ViewMaskOnLayers();
        }

        private SelectListOptionAction ViewMaskOnLayers()
        {
            // Selected is the negation of CanViewMaskOnLayers, so the entry appears checked
            // exactly when the bridge reports false.
            SelectListOption viewMaskOnLayersOption = new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_VIEW_MASK_ON_LAYERS"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MASK_ON_LAYER),
                AutomationId = "GEMLayerMoreMenuViewMaskOnLayersButton",
                Selected = !_bridgeContainer.LayersBridge(bridge => bridge.CanViewMaskOnLayers())
            };

            Action viewMaskOnLayersAction = () =>
            {
                // Only the global setting changes. No bridge layer action runs and the completion
                // callback is not raised.
                DevSettingsBridge.setShowMaskOverlay(false);
            };

            return new SelectListOptionAction(viewMaskOnLayersOption, viewMaskOnLayersAction);
        }
    }
}
