/*
 * Builds the layer menu entry that duplicates the selection. Its label is chosen when the option
 * is built: one for several layers, one for a single group, one for a single other layer. The
 * click handler hands the work to PerformLayerActions with the DuplicateLayer member of its
 * main-thread-blocking action set. It passes the completion event along instead of raising it
 * here.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;
using Windows.UI;

namespace GeminiAppUICommon
{
	public class DuplicateLayerAction : LayerAction
	{
		public DuplicateLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{
		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((bridge) =>
				{
					ErrorBridge canDuplicateError = bridge.CanDuplicateSelectedLayer();
					bool selectionIsValid = bridge.SelectionIsValid();
					// True only when SelectionIsValid returns false and duplication either reports
					// no error or fails only with the layer-limit code in the layer error domain.
					// For example, a layer-limit error with SelectionIsValid false gives true; any
					// other error gives false.
					return !selectionIsValid && (canDuplicateError.NoError() || (canDuplicateError.Domain == ErrorBridge.LayerErrorDomain() && canDuplicateError.ErrorCode == ErrorBridge.LayerLimitError()));
				});
		}

		public override SelectListOptionAction action()
		{
			return DuplicateLayer();
		}

		private SelectListOptionAction DuplicateLayer()
		{
			SelectListOption option = new SelectListOption();
			// A multiple selection decides the label first; the group check runs only for a single
			// selected layer.
			if (_bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.MultipleLayersSelected; }))
			{
				option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATE_LAYERS");
			}
			else
			{
				if (_bridgeContainer.LayersBridge<LayerType>((bridge) => { return bridge.SelectedLayer.Type; }) == LayerType.group)
				{
					option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATE_LAYER_GROUP");
				}
				else
				{
					option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATE_LAYER");
				}
			}
			option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DUPLICATE_LAYER);
			option.AutomationId = "GEMLayerMoreMenuDuplicateButton";

			return new SelectListOptionAction(
				option,
				() =>
				{
					PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.DuplicateLayer, _layerActionCompletedEvent);					
				});
		}
	}
}
