/*
 * Builds the layer menu entry that rasterizes the selected layer, offered when CanRasterizeLayer
 * is true.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
	public class RasterizeLayerAction : LayerAction
	{
		public RasterizeLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanRasterizeLayer(); });
		}

		public override SelectListOptionAction action()
		{
			return RasterizeLayer();
		}

		private SelectListOptionAction RasterizeLayer()
		{
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RASTERIZE_LAYER"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PIXEL_LAYER_UNSELECTED),
					AutomationId = "GEMLayerMoreMenuRasterizeLayerButton"
				},
				() =>
				{
					// The work and the completion event both go through PerformLayerActions with
					// the RasterizeLayer member of its main-thread-blocking set, so this handler
					// calls neither the bridge nor the event itself.
					PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.RasterizeLayer, _layerActionCompletedEvent);
				});
		}
	}
}
