/*
 * Builds the layer menu entry whose label and icon are the apply-mask ones. When picked, it calls
 * ApplyLayerMaskToLayer on the bridge with analytics and then raises the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class RemoveMaskAction : LayerAction
    {
        #region Construction and Destruction

        public RemoveMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered while CanRemoveMask is true, the same gate InvertMaskAction uses.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanRemoveMask());
        }

        public override SelectListOptionAction action()
        {
            return RemoveMask();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction RemoveMask()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_APPLY_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_APPLY_MASK_LAYER),
                AutomationId = "GEMLayerMoreMenuApplyMaskButton"
            }, () =>
            {
                // The analytics payload marks the operation as a button click in layer operations
                // and is passed into ApplyLayerMaskToLayer.
                var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations)
                {
                    UIViewType = AnalyticsUIViewType.Button
                };
                _bridgeContainer.LayersBridge(bridge => bridge.ApplyLayerMaskToLayer(analyticsData));
                // No toast is shown for this operation; only the completion event follows the
                // bridge call.
                _layerActionCompletedEvent?.Invoke();
            });
        }

        #endregion
    }
}
