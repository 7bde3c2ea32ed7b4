/*
 * Builds the layer menu entry that switches the layers view into multi-select mode. It is valid
 * only while the view is in some other mode. Its click sets the mode through the bridge and raises
 * the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Windows.UI;

namespace GeminiAppUICommon
{
    public class MultiSelectLayersAction : LayerAction
    {
        public MultiSelectLayersAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid()
        {
            // False once the view is already in MultiSelect, the mode this entry sets.
            return _bridgeContainer.LayersBridge<bool>((bridge) => { return !(bridge.LayersViewMode() == LayersViewMode.MultiSelect); });
        }

        public override SelectListOptionAction action()
        {
            return MultiSelectLayers();
        }

		private SelectListOptionAction MultiSelectLayers()
		{
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_SELECT_MULTIPLE"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MULTISELECT_LAYER),
					AutomationId = "GEMLayerMoreMenuMultiSelectButton"
				},
				() =>
				{
					_bridgeContainer.LayersBridge((bridge) =>
					{
						// No analytics or toast here, unlike the lock and reference actions.
						bridge.SetLayersViewMode(LayersViewMode.MultiSelect);
					});
					_layerActionCompletedEvent?.Invoke();
				});
		}
	}
}
