/*
 * Builds the layer menu entry that links the selected layer's mask. When picked, it sends
 * analytics with the bridge call, shows a confirmation toast, and raises the completion event, in
 * that order.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class LinkMaskAction : LayerAction
    {
        #region Construction and Destruction

        public LinkMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered only while CanLinkMask is true.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanLinkMask());
        }

        public override SelectListOptionAction action()
        {
            return LinkMask();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction LinkMask()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_LINK_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_LINK_MASK_LAYER),
                AutomationId = "GEMLayerMoreMenuLinkMaskButton"
            }, () =>
            {
                // The analytics payload tags the link as a button click in layer operations and is
                // passed straight to LinkMask.
                var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations)
                {
                    UIViewType = AnalyticsUIViewType.Button
                };
                _bridgeContainer.LayersBridge(bridge => bridge.LinkMask(analyticsData));
                // The toast is posted through ViewNotifications after LinkMask returns. It uses
                // the linked-mask message and the LinkMask icon rather than the shared mask-added
                // toast.
                var toastItem = new ToastItem
                {
                    ToastText = "GEM_LAYER_MASK_LINKED_TOAST_MESSAGE_TEXT",
                    ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_LinkMask_22_N.png"
                };
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                _layerActionCompletedEvent?.Invoke();
            });
        }

        #endregion
    }
}
