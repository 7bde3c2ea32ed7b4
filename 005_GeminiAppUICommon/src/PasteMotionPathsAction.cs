/*
 * Offers pasting motion paths when CanPasteMotionPaths holds. Its action calls PasteMotionPaths on
 * the layers bridge directly, without PerformLayerActions, and then raises the completion
 * callback.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class PasteMotionPathsAction : LayerAction
    {
        public PasteMotionPathsAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.CanPasteMotionPaths());
        }

        public override SelectListOptionAction action()
        {
            return PasteMotionPathsLayer();
        }

        private SelectListOptionAction PasteMotionPathsLayer()
        {
            // The key is set at build time so PasteActionGroup can read it after action(). Because
            // motion paths are checked last there, this key replaces any image or layer text.
            _completionToastText = "GEM_MOTION_PATHS_PASTED";
            SelectListOption pasteLayerOption = new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_PATHS"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PASTE_LAYER),
                AutomationId = "GEMLayersMoreMenuPasteMotionPathsButton"
            };

            Action pasteLayerAction = () =>
            {
                _bridgeContainer.LayersBridge(bridge => bridge.PasteMotionPaths());
                // The callback is raised after PasteMotionPaths returns, and is skipped when none
                // was passed in.
                _layerActionCompletedEvent?.Invoke();
            };

            return new SelectListOptionAction(pasteLayerOption, pasteLayerAction);
        }
    }
}
