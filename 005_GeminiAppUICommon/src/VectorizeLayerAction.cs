/*
 * Builds the layer menu entry that vectorizes the selected layer, offered when CanVectorizeLayer
 * is true.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
	public class VectorizeLayerAction : LayerAction
	{
		public VectorizeLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanVectorizeLayer(); });
		}

		public override SelectListOptionAction action()
		{
			return VectorizeLayer();
		}

		private SelectListOptionAction VectorizeLayer()
		{
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_VECTORIZE_LAYER"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_VECTOR_LAYER_UNSELECTED),
					AutomationId = "GEMLayerMoreMenuVectorizeLayerButton"
				},
				() =>
				{
					// The work and the completion event both go through PerformLayerActions with
					// the VectorizeLayer member of its main-thread-blocking set, so this handler
					// calls neither the bridge nor the event itself.
					PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.VectorizeLayer, _layerActionCompletedEvent);
				});
		}
	}
}
