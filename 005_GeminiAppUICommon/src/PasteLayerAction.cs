/*
 * Offers pasting layers from the pasteboard. isValid accepts either no error from CanPasteLayer or
 * the layer-limit error in the layer domain, so the option still shows when that limit is hit.
 * action() chooses the label and the completion toast key from what the pasteboard holds. The
 * option's action runs PasteLayer through PerformLayerActions.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class PasteLayerAction : LayerAction
    {
        public PasteLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override bool isValid()
        {
            ErrorBridge error = _bridgeContainer.LayersBridge(bridge => bridge.CanPasteLayer());
            // Any other error, or a layer-limit code from a different domain, hides the option.
            return error.NoError() || (error.Domain == ErrorBridge.LayerErrorDomain() && error.ErrorCode == ErrorBridge.LayerLimitError());
        }

        public override SelectListOptionAction action()
        {
            return PasteLayer();
        }

        private SelectListOptionAction PasteLayer()
        {
            SelectListOption pasteLayerOption = new SelectListOption();

            // The checks run in this order: selection, motion layer, layer group, then count. The
            // first match wins, so content matching two checks gets the earlier label.
            if (_bridgeContainer.LayersBridge(bridge => bridge.IsSelectionOnPasteboard()))
            {
                _completionToastText = "GEM_SELECTION_PASTED";
                pasteLayerOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_SELECTION");
            }
            else if (_bridgeContainer.LayersBridge(bridge => bridge.PasteBoardContainsMotionLayer()))
            {
                _completionToastText = "GEM_MOTION_LAYER_PASTED";
                pasteLayerOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_MOTION");
            }
            else if (_bridgeContainer.LayersBridge(bridge => bridge.PasteBoardContainsLayerGroup()))
            {
                _completionToastText = "GEM_LAYER_GROUP_PASTED";
                pasteLayerOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_LAYER_GROUP");
            }
            else if (_bridgeContainer.LayersBridge(bridge => bridge.LayersToPaste()) > 1)
            {
                // Only a count above one takes the plural label. For example, 3 layers gives the
                // plural key, while 1 falls through to the singular branch.
                _completionToastText = "GEM_LAYERS_PASTED";
                pasteLayerOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_LAYERS");
            }
            else
            {
                // This branch also covers a LayersToPaste result of 0.
                _completionToastText = "GEM_LAYER_PASTED";
                pasteLayerOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_LAYER");
            }
            // The icon and automation id are the same whichever label was chosen.
            pasteLayerOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PASTE_LAYER);
            pasteLayerOption.AutomationId = "GEMLayersMoreMenuPasteButton";

            Action pasteLayerAction = () =>
            {
                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.PasteLayer, _layerActionCompletedEvent);
            };

            
            return new SelectListOptionAction(pasteLayerOption, pasteLayerAction);
        }
    }
}
