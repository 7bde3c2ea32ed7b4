/*
 * Builds the layer menu entry for unlocking, offered when CanUnlockLayers is true. The label is
 * chosen when the option is built, from whether several layers are selected and whether a single
 * selected layer is a group. On click it calls ToggleSelectedLayersLocked with panel click
 * analytics. It then applies the same selection rules to pick the toast text, shows the toast and
 * raises the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
	public class UnlockLayerAction : LayerAction
	{
		public UnlockLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanUnlockLayers(); });
		}

		public override SelectListOptionAction action()
		{
			return UnlockLayer();
		}

		private SelectListOptionAction UnlockLayer()
		{
			SelectListOption option = new SelectListOption();
			if (_bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.MultipleLayersSelected; }))
			{
				option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNLOCK_LAYERS");
			}
			else
			{
				if (_bridgeContainer.LayersBridge<LayerType>((bridge) => { return bridge.SelectedLayer.Type; }) == LayerType.group)
				{
					option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNLOCK_LAYER_GROUP");
				}
				else
				{
					option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNLOCK_LAYER");
				}
			}
			option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_UNLOCK_LAYER);
			option.AutomationId = "GEMLayerMoreMenuUnlockButton";

			return new SelectListOptionAction(
				option,
				() =>
				{
					AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
						AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
					analyticsViewDataModel.UIViewType = AnalyticsUIViewType.Panel;
					_bridgeContainer.LayersBridge((bridge) =>
					{
						// LockLayerAction makes this same toggle call; this entry differs in being
						// gated by CanUnlockLayers and in its labels, icon and toast.
						bridge.ToggleSelectedLayersLocked(analyticsViewDataModel);
					});

					string locKey;

					// The selection is read again after the toggle. Several layers and a single
					// non-group layer both get the layer message; only a single group gets the
					// group message.
					if (_bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.MultipleLayersSelected; }))
					{
						locKey = "GEM_LAYER_UNLOCKED_TOAST_MESSAGE_TEXT";
					}
					else
					{
						if (_bridgeContainer.LayersBridge<LayerType>((bridge) => { return bridge.SelectedLayer.Type; }) == LayerType.group)
						{
							locKey = "GEM_GROUP_UNLOCKED_TOAST_MESSAGE_TEXT";
						}
						else
						{
							locKey = "GEM_LAYER_UNLOCKED_TOAST_MESSAGE_TEXT";
						}
					}

					ToastItem toastItem = new ToastItem(locKey, "ms-appx:///gemini_ui/Assets/Layers/LockOpen.png");
					ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
					// Raised last, after the toast notification is posted.
					_layerActionCompletedEvent?.Invoke();
				});
		}
	}
}
