/*
 * Offers pasting an image from the clipboard, and finds out asynchronously whether that is
 * possible. isValidAsync attaches a one-shot finished handler to a new progress bridge and asks
 * the layers bridge to check the pasteboard. It reports true when the check ends without an error
 * and false otherwise. action() sets the completion toast key and returns an option whose action
 * hands PasteFromClipboard to PerformLayerActions.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class PasteImageAction : LayerActionAsync
    {
        public PasteImageAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {
            
        }

        public override void isValidAsync(LayerActionValidHandler layerActionValidHandler)
        {
            AsyncProgressBridge pasteBridge = new AsyncProgressBridge(false);
            FinishedEventHandler pasteFinishedHandler = null;
            // On its first run the handler unsubscribes itself and clears the local variable, so
            // the bridge's event stops referencing it.
            pasteFinishedHandler = (sender, finished, error) =>
            {
                if (pasteFinishedHandler != null)
                {
                    sender.FinishedEvent -= pasteFinishedHandler;
                    pasteFinishedHandler = null;
                }

                // Only the error argument decides the result; the finished flag is not read.
                if (error == null)
                {
                    layerActionValidHandler(true);
                }
                else
                {
                    layerActionValidHandler(false);
                }
            };
            // The handler is subscribed before the check starts, so the finish event cannot fire
            // before a handler is attached.
            pasteBridge.FinishedEvent += pasteFinishedHandler;
            _bridgeContainer.LayersBridge(bridge => bridge.CanPasteImageFromPasteboardAsync(pasteBridge));
        }

        public override SelectListOptionAction action()
        {
            return PasteImageFromClipboard();
        }

        private SelectListOptionAction PasteImageFromClipboard()
        {
            // The key is set only while the option is being built. completionToastText() therefore
            // reflects this option only after action() has run, which is the order
            // PasteActionGroup uses.
            _completionToastText = "GEM_PASTED_FROM_CLIPBOARD";

            SelectListOption selectOption = new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_FROM_CLIPBOARD"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PASTE_LAYER),
                AutomationId = "GEMLayersMoreMenuPasteFromClipboardButton"
            };

            Action pasteImageActionAction = () =>
            {
                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.PasteFromClipboard, _layerActionCompletedEvent);
            };

            return new SelectListOptionAction(selectOption, pasteImageActionAction);
        }
    }
}
