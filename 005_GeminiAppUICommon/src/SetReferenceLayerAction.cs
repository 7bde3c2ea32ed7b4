/*
 * Builds the layer menu entry that makes the selected layer the reference layer, offered when
 * CanSetReferenceLayer is true. Its click passes the selected layer's Guid to SetReferenceLayer
 * with panel click analytics. It then records a coaching event, shows a toast and raises the
 * completion event. ClearReferenceLayerAction calls the same bridge method with an empty id.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class SetReferenceLayerAction : LayerAction
    {
        public SetReferenceLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge<bool>((bridge) => { return bridge.CanSetReferenceLayer(); });
        }

        public override SelectListOptionAction action()
        {
            return SetReferenceLayer();
        }

        private SelectListOptionAction SetReferenceLayer()
	{
	    return new SelectListOptionAction(
		new SelectListOption
		{
		    Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_SET_REFERENCE_LAYER"),
		    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_SET_REFERENCE_LAYER),
		    AutomationId = "GEMLayerMoreMenuSetReferenceLayer"
		},
		() =>
		{
		    AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
			AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
		    analyticsViewDataModel.UIViewType = AnalyticsUIViewType.Panel;
		    _bridgeContainer.LayersBridge((bridge) =>
		    {
			// The Guid is read inside the callback, so it comes from the selection at click time,
			// not at build time.
			bridge.SetReferenceLayer(bridge.SelectedLayer.Guid, analyticsViewDataModel);
		    });

		    /// Record the coaching user event
		    CoachingContextBridge.Instance().RecordUserEvent(CoachingUserEventType.setReferenceLayer);

		    // The toast follows both the bridge call and the coaching event, and the completion
		    // event comes last.
		    ToastItem toastItem = new ToastItem("GEM_REFERENCE_LAYER_SET_TOAST_MESSAGE_TEXT", "ms-appx:///gemini_ui/Assets/Layers/SetReferenceLayer.png");
		    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
		    _layerActionCompletedEvent?.Invoke();
		});
        }
    }
}
