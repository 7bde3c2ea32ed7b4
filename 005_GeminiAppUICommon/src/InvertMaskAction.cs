/*
 * Builds the layer menu entry that inverts the selected layer's mask. The callback calls the
 * bridge's InvertMask and then raises the completion event.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class InvertMaskAction : LayerAction
    {
        #region Construction and Destruction

        public InvertMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered whenever CanRemoveMask is true, the same condition RemoveMaskAction checks.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanRemoveMask());
        }

        public override SelectListOptionAction action()
        {
            return InvertMask();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction InvertMask()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_INVERT_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_INVERT_LAYER),
                AutomationId = "GEMLayerMoreMenuInvertMaskButton"
            }, () =>
            {
                // There is no dialog, analytics or toast here. The bridge call is followed
                // directly by the completion event, which is skipped if no handler was supplied.
                _bridgeContainer.LayersBridge(bridge => bridge.InvertMask());
                _layerActionCompletedEvent?.Invoke();
            });
        }

        #endregion
    }
}
