/*
 * Builds the layer menu entry for ungrouping, offered when CanUngroupLayers is true.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Windows.UI;

namespace GeminiAppUICommon
{
	public class UngroupLayersAction : LayerAction
	{
		public UngroupLayersAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanUngroupLayers(); });
		}

		public override SelectListOptionAction action()
		{
			return UngroupLayers();
		}

		private SelectListOptionAction UngroupLayers()
		{
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNGROUP_LAYERS"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_UNGROUP_LAYER),
					AutomationId = "GEMLayerMoreMenuUngroupButton"
				},
				() =>
				{
					// Does not call the bridge. It posts UNGROUP_LAYER_GROUP_NOTIFICATION with no
					// payload, leaves the ungrouping to whatever handles that notification, and
					// raises the completion event right away.
					ViewNotifications.Notify("UNGROUP_LAYER_GROUP_NOTIFICATION");
					_layerActionCompletedEvent?.Invoke();
				});
		}
	}
}
