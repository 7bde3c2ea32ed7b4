/*
 * Counterpart of ViewMaskOnLayersAction, using the same raster-mask validity check. Its option
 * turns the mask overlay setting on.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class ViewMaskOverlayAction : LayerAction
    {
        public ViewMaskOverlayAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.EditingTarget == LayerTarget.rasterMask);
        }

        public override SelectListOptionAction action()
        {
            return ViewMaskOverlay();
        }

        private SelectListOptionAction ViewMaskOverlay()
        {
            // The entry appears checked exactly when the bridge reports CanViewMaskOverlay as
            // false.
            SelectListOption viewMaskOverlayOption = new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_VIEW_MASK_OVERLAY"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MASK_OVER_LAYER),
                AutomationId = "GEMLayerMoreMenuViewMaskOverlayButton",
                Selected = !_bridgeContainer.LayersBridge(bridge => bridge.CanViewMaskOverlay())
            };

            Action viewMaskOverlayAction = () =>
            {
                // Only the global setting changes, and the completion callback is not raised.
                DevSettingsBridge.setShowMaskOverlay(true);
            };

            return new SelectListOptionAction(viewMaskOverlayOption, viewMaskOverlayAction);
        }
    }
}
