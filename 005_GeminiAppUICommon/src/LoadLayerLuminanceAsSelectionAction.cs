/*
 * Supplies the layer menu entry that loads a layer's luminance as a selection, as a LayerAction.
 * isValid asks the layers bridge whether the operation is possible now. action returns the list
 * option with a click action that runs the operation through the bridge and then raises the
 * completion handler given to the constructor.
 */
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;
using System;
using gemini_uwp_bridge;
using gemini_ui;


using gemini_ui.selectList;

namespace GeminiAppUICommon
{
	public class LoadLayerLuminanceAsSelectionAction : LayerAction
	{
		public LoadLayerLuminanceAsSelectionAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{
		}

		public override bool isValid()
		{
			// Asked on every call, so the answer follows the bridge's current state.
			return (bool)_bridgeContainer.LayersBridge<bool>(
				(bridge) => { return bridge.CanLoadLayerLuminanceAsSelection(); }
			);
		}

		public override SelectListOptionAction action()
		{
			return LoadLayerLuminanceAsSelection();
		}

		private SelectListOptionAction LoadLayerLuminanceAsSelection() {
			var option = new SelectListOption() {
				Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_LOAD_LUMINANCE_AS_SELECTION"),
				ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_LOAD_LAYER_LUMINANCE_AS_SELECTION),
				AutomationId = "GEMLayerMoreMenuLoadLuminanceAsSelectionButton"
			};

			var action = new Action(() =>
			{
				// Unlike the alpha variant, no analytics record is sent with this bridge request.
				_bridgeContainer.LayersBridge(
					(bridge) => { bridge.LoadLayerLuminanceAsSelection(); }
				);
        		// Raised after the bridge call returns.
        		_layerActionCompletedEvent?.Invoke();
			});

			return new SelectListOptionAction(option, action);
		}
	}
}
