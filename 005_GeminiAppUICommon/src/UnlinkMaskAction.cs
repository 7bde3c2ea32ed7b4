/*
 * Builds the layer menu entry that unlinks the selected layer's mask. When picked, it sends
 * analytics with the bridge call, posts an unlinked-mask toast, and raises the completion event.
 * This mirrors LinkMaskAction with the opposite bridge call.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class UnlinkMaskAction : LayerAction
    {
        #region Construction and Destruction

        public UnlinkMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered only while CanUnlinkMask is true.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanUnlinkMask());
        }

        public override SelectListOptionAction action()
        {
            return UnlinkMask();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction UnlinkMask()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_UNLINK_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_UNLINK_MASK_LAYER),
                AutomationId = "GEMLayerMoreMenuUnlinkMaskButton"
            }, () =>
            {
                // The analytics payload tags the unlink as a button click in layer operations and
                // goes straight into UnlinkMask.
                var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations)
                {
                    UIViewType = AnalyticsUIViewType.Button
                };
                _bridgeContainer.LayersBridge(bridge => bridge.UnlinkMask(analyticsData));
                // The toast uses the unlinked-mask message and the UnlinkMask icon, and it is
                // posted only after UnlinkMask returns.
                var toastItem = new ToastItem
                {
                    ToastText = "GEM_LAYER_MASK_UNLINKED_TOAST_MESSAGE_TEXT",
                    ToastImageUri = "ms-appx:///gemini_ui/Assets/TaskBar/S_UnlinkMask_22_N.png"
                };
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                // The completion event comes last and is skipped when no handler was given.
                _layerActionCompletedEvent?.Invoke();
            });
        }

        #endregion
    }
}
