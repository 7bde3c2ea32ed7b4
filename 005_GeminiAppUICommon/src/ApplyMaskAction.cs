/*
 * Supplies a layer-menu option that calls ApplyLayerMaskToLayer on the layers bridge and then
 * raises the completion callback. Whether the option is offered depends on the bridge's
 * CanRemoveMask result, so isValid should be checked before action() builds the option.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class ApplyMaskAction : LayerAction
    {
        public ApplyMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override bool isValid()
        {
            // The check uses CanRemoveMask, not a separate apply check, and returns the bridge's
            // answer unchanged.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanRemoveMask());
        }

        public override SelectListOptionAction action()
        {
            return ApplyMask();
        }

        private SelectListOptionAction ApplyMask()
        {
            SelectListOption applyMaskOption = new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_APPLY_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_APPLY_MASK_LAYER),
                AutomationId = "GEMLayerMoreMenuApplyMaskButton"
            };

            // The lambda runs only when the option is chosen, not when it is built. Analytics data
            // and the bridge call are therefore produced once for each selection.
            Action applyMaskActionAction = () =>
            {
                var viewData = new AnalyticsViewDataModel(AnalyticsEventType.Click,
                                                                    AnalyticsSubcategoryType.Mask,
                                                                    AnalyticsWorkflowType.LayerOperations);
                viewData.UIViewType = AnalyticsUIViewType.Panel;
                _bridgeContainer.LayersBridge(bridge => bridge.ApplyLayerMaskToLayer(viewData));
                // The callback is raised after the bridge call returns. If no handler was passed
                // in, the null-conditional skips it.
                _layerActionCompletedEvent?.Invoke();
            };

            return new SelectListOptionAction(applyMaskOption, applyMaskActionAction);
        }
    }
}
