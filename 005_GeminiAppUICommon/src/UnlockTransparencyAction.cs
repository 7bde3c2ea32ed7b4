/*
 * Builds the layer menu entry that unlocks layer transparency, offered when
 * CanUnLockLayerTransparency is true. Its click handler calls UnlockLayerTransparency with click
 * analytics tagged as a Layer Operations click from the panel. It then posts a toast and raises
 * the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
	public class UnlockTransparencyAction : LayerAction
	{
		public UnlockTransparencyAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			// The gate and the action are separate bridge methods: CanUnLockLayerTransparency
			// here, UnlockLayerTransparency in the click handler.
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanUnLockLayerTransparency(); });
		}

		public override SelectListOptionAction action()
		{
			return UnlockTransparency();
		}

		private SelectListOptionAction UnlockTransparency()
		{
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNLOCK_LAYER_TRANSPARENCY"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_LOCK_UNLOCK_TRANSPARENCY_LAYER),
					AutomationId = "GEMLayerMoreMenuUnlockTransparencyButton"
				},
				() =>
				{
					AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
						AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
					analyticsViewDataModel.UIViewType = AnalyticsUIViewType.Panel;
					_bridgeContainer.LayersBridge((bridge) =>
					{
						bridge.UnlockLayerTransparency(analyticsViewDataModel);
					});
					// Shares the icon and toast image with LockTransparencyAction; only the
					// message key tells the two toasts apart.
					ToastItem toastItem = new ToastItem("GEM_UNLOCKED_TRANSPARENCY_TOAST_MESSAGE_TEXT", "ms-appx:///gemini_ui/Assets/Layers/S_LockTransparency_22_N.png");
					ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
					_layerActionCompletedEvent?.Invoke();
				});
		}
	}
}
