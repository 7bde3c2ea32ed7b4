/*
 * Builds the layer menu entry that locks layer transparency, offered when CanLockLayerTransparency
 * is true. Its click handler calls LockLayerTransparency with click analytics tagged as a Layer
 * Operations click from the panel. It then posts a toast and raises the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
	public class LockTransparencyAction : LayerAction
	{
		public LockTransparencyAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanLockLayerTransparency(); });
		}

		public override SelectListOptionAction action()
		{
			return LockTransparency();
		}

		private SelectListOptionAction LockTransparency()
		{
			// Uses the same icon as UnlockTransparencyAction; the label, automation id, bridge
			// call and toast text tell the two apart.
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_LOCK_LAYER_TRANSPARENCY"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_LOCK_UNLOCK_TRANSPARENCY_LAYER),
					AutomationId = "GEMLayerMoreMenuLockTransparencyButton"
				},
				() =>
				{
					AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
						AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
					analyticsViewDataModel.UIViewType = AnalyticsUIViewType.Panel;
					_bridgeContainer.LayersBridge((bridge) =>
					{
						// The analytics model built above is passed with the call, so the bridge
						// records the panel as the source.
						bridge.LockLayerTransparency(analyticsViewDataModel);
					});

					ToastItem toastItem = new ToastItem("GEM_LOCKED_TRANSPARENCY_TOAST_MESSAGE_TEXT", "ms-appx:///gemini_ui/Assets/Layers/S_LockTransparency_22_N.png");
					ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
					// Raised after the toast is posted, whatever the bridge call did.
					_layerActionCompletedEvent?.Invoke();
				});
		}
	}
}
