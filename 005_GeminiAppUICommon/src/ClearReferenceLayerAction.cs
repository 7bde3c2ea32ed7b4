/*
 * Builds the layer menu entry that releases the reference layer. isValid asks the layers bridge
 * whether a reference layer exists. action returns an option whose click handler passes an empty
 * id to SetReferenceLayer with click analytics tagged as coming from the panel, then shows a toast
 * and raises the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
	public class ClearReferenceLayerAction : LayerAction
	{
		public ClearReferenceLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{

		}

		public override bool isValid()
		{
			// Valid only while the bridge reports a reference layer, so there is something to
			// release.
			return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.HasReferenceLayer(); });
		}

		public override SelectListOptionAction action()
		{
			return ClearReferenceLayer();
		}

		private SelectListOptionAction ClearReferenceLayer()
		{
			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RELEASE_REFERENCE_LAYER"),
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_RELEASE_REFERENCE_LAYER),
					AutomationId = "GEMLayerMoreMenuReleaseReferenceLayer"
				},
				() =>
				{
					AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
						AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
					analyticsViewDataModel.UIViewType = AnalyticsUIViewType.Panel;
					_bridgeContainer.LayersBridge((bridge) =>
					{
						// Passes an empty string where SetReferenceLayerAction passes the selected
						// layer's Guid.
						bridge.SetReferenceLayer("", analyticsViewDataModel);
					});
					ToastItem toastItem = new ToastItem("GEM_REFERENCE_LAYER_RELEASED_TOAST_MESSAGE_TEXT", "ms-appx:///gemini_ui/Assets/Layers/ReleaseReferenceLayer.png");
					ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
					// Raised after the bridge call and the toast; the null-conditional call skips
					// it when no handler was given.
					_layerActionCompletedEvent?.Invoke();
				});
		}
	}
}
