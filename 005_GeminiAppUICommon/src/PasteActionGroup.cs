/*
 * Gathers the paste options that apply right now. For a direct paste it runs the first of them, or
 * shows a nothing-to-paste toast when there are none. The flow starts with PasteImageAction's
 * asynchronous clipboard check. That check's callback queues the remaining checks on the
 * dispatcher queue. There, at most one of mask, image or layer paste is added, in that priority,
 * then motion-path paste is tested separately, and the list goes to the caller's handler. When
 * Toast is set, it ends up holding the completion text of the last added option that sets one.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using System.Collections.Generic;
using Windows.UI.Core;


namespace GeminiAppUICommon
{
    public class PasteActionGroup : LayerActionGroupAsync
    {
        public PasteActionGroup(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override void performPrioritizedAction()
        {
            // Toast is created before actions() runs so the builder can write the chosen option's
            // completion text into it.
            Toast = new ToastItem();
            
            LayerActionGroupCreatedHandler layerActionGroupCreatedHandler = actions =>
            {
                if (actions.Count > 0)
                {
                    // Index 0 holds the highest-priority option. For example, a clipboard image
                    // plus motion paths yields [image, motion paths], and the image paste is the
                    // one that runs.
                    actions[0].ListItemAction();
                }
                else
                {
                    // The list is empty only when none of the checks passed, so the builder never
                    // set any text on this Toast.
                    Toast.ToastText = "GEM_NOTHING_TO_PASTE";
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", Toast);
                }
            };

            this.actions(layerActionGroupCreatedHandler);
        }

        public override void actions(LayerActionGroupCreatedHandler layerActionGroupCreatedHandler)
        {
            List<SelectListOptionAction> actions = new List<SelectListOptionAction>();
            var pasteImageAction = new PasteImageAction(_bridgeContainer, _layerActionCompletedEvent);

            // canPasteFromClipboard is true only when the bridge's asynchronous check finished
            // without an error.
            LayerActionValidHandler layerActionValidHandler = canPasteFromClipboard =>
            {
                // The remaining checks run inside a dispatcher-queue callback. The list is
                // therefore built and handed on after the clipboard callback has returned, not on
                // the thread that callback arrived on.
                DispatchedHandler dispatchedHandler = () => {
                    PasteMaskAction pasteMaskAction = new PasteMaskAction(_bridgeContainer, _layerActionCompletedEvent);
                    // Mask paste outranks both image and layer paste, and only one of these three
                    // is ever added.
                    if (pasteMaskAction.isValid())
                    {
                        actions.Add(pasteMaskAction.action());
                    }
                    else if (canPasteFromClipboard)
                    {
                        actions.Add(pasteImageAction.action());

                        if (Toast != null)
                        {
                            Toast.ToastText = pasteImageAction.completionToastText();
                        }
                    }
                    else
                    {
                        PasteLayerAction pasteLayerAction = new PasteLayerAction(_bridgeContainer, _layerActionCompletedEvent);
                        if (pasteLayerAction.isValid())
                        {
                            actions.Add(pasteLayerAction.action());

                            if (Toast != null)
                            {
                                Toast.ToastText = pasteLayerAction.completionToastText();
                            }
                        }
                    }

                    // Motion paths are checked outside the chain above, so they can be added
                    // alongside any of those options. When added, their toast text replaces the
                    // earlier text.
                    PasteMotionPathsAction pasteMotionPathsAction = new PasteMotionPathsAction(_bridgeContainer, _layerActionCompletedEvent);
                    if (pasteMotionPathsAction.isValid())
                    {
                        actions.Add(pasteMotionPathsAction.action());

                        if (Toast != null)
                        {
                            Toast.ToastText = pasteMotionPathsAction.completionToastText();
                        }
                    }

                    // The handler always receives the list, even when it is empty.
                    layerActionGroupCreatedHandler(actions);
                };
                new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () => { dispatchedHandler(); return true; });
            };

            pasteImageAction.isValidAsync(layerActionValidHandler);
        }
    }
}
