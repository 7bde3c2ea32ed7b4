/*
 * Supplies the layer menu entry that loads a layer's alpha as a selection, as a LayerAction.
 * isValid asks the layers bridge whether the operation is possible right now. action returns the
 * list option paired with its click action. That action builds an analytics record, runs the
 * operation through the bridge, then raises the completion handler passed to the constructor.
 */
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;
using System;
using gemini_uwp_bridge;
using gemini_ui;


using gemini_ui.selectList;

namespace GeminiAppUICommon
{
	public class LoadLayerAlphaAsSelectionAction : LayerAction
	{
		public LoadLayerAlphaAsSelectionAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{
		}

		public override bool isValid()
		{
			// Queried on every call, so the answer follows the bridge's current state.
			return (bool)_bridgeContainer.LayersBridge<bool>(
				(bridge) => { return bridge.CanLoadLayerAlphaAsSelection(); }
      		);
		}

		public override SelectListOptionAction action()
		{
			return LoadLayerAlphaAsSelection();
		}

		private SelectListOptionAction LoadLayerAlphaAsSelection() {
			var option = new SelectListOption() {
				Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_LOAD_ALPHA_AS_SELECTION"),
				ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_LOAD_LAYER_ALPHA_AS_SELECTION),
				AutomationId = "GEMLayerMoreMenuLoadAlphaAsSelectionButton"
			};

			var action = new Action(() =>
			{
				// A fresh record is built for each click, describing a list-view click in the
				// layer-operations workflow, and is passed with the bridge request.
				AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
						AnalyticsSubcategoryType.Layer,
						AnalyticsWorkflowType.LayerOperations);
				analyticsViewDataModel.UIViewType = AnalyticsUIViewType.List;

				_bridgeContainer.LayersBridge(
					(bridge) => { bridge.LoadLayerAlphaAsSelection(analyticsViewDataModel); }
				);
        		// Raised after the bridge call returns, for the handler the base class received.
        		_layerActionCompletedEvent?.Invoke();
			});

			return new SelectListOptionAction(option, action);
		}
	}
}
