/*
 * Chooses the one cut operation that fits the current layer state, trying mask cut, then selection
 * cut, then layer cut. It either runs the chosen cut or shows a toast saying nothing can be cut.
 * Toast holds the completion text of the chosen cut.
 */
using gemini_ui;
using gemini_uwp_bridge;
using System.Collections.Generic;

namespace GeminiAppUICommon
{

    // Returns the approptiate one of: CutMask, CutSelection or CutLayer
    // depending upon what is selected and what is possible.
    public class CutActionGroup : LayerActionGroup
    {
        public CutActionGroup(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        /// <summary>
        /// A fresh ToastItem is made before actions() runs so that actions() can fill in the chosen
        /// cut's completion text; with an empty list the text is replaced by "GEM_CANNOT_CUT" and
        /// the toast is shown at once.
        /// </summary>
        public override void performPrioritizedAction() {
            Toast = new ToastItem();
            var actionList = actions();
            if (actionList.Count > 0)
            {
                actionList[0].ListItemAction();
            }
            else
            {
                Toast.ToastText = "GEM_CANNOT_CUT";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", Toast);
            }
       }

        /// <summary>
        /// The list holds zero or one option, because the first valid action in priority order
        /// wins. With a single layer editing its raster mask, the mask cut is chosen even when a
        /// selection is also valid.
        /// </summary>
        public override List<SelectListOptionAction> actions() {
            List<SelectListOptionAction> actions = new List<SelectListOptionAction>();

            var cutMaskAction = new CutMaskAction(_bridgeContainer, _layerActionCompletedEvent);
            LayerAction layerAction = cutMaskAction;
            if (cutMaskAction.isValid())
            {
                actions.Add(layerAction.action());
                // action() must run before completionToastText(), since action is where the toast
                // key is set; read earlier, the text would still be null.
                if (Toast != null) Toast.ToastText = layerAction.completionToastText();
            }
            else
            {
                var cutSelectionAction = new CutSelectionAction(_bridgeContainer, _layerActionCompletedEvent);
                layerAction = cutSelectionAction;
                if (cutSelectionAction.isValid())
                {
                    actions.Add(layerAction.action());
                    if (Toast != null) Toast.ToastText = layerAction.completionToastText();
                }
                else
                {
                    var cutLayerOrGroupAction = new CutLayerAction(_bridgeContainer, _layerActionCompletedEvent);
                    layerAction = cutLayerOrGroupAction;
                    if (cutLayerOrGroupAction.isValid())
                    {
                        actions.Add(layerAction.action());
                        if (Toast != null) Toast.ToastText = layerAction.completionToastText();
                    }
                }
            }
            return actions;
        }
    }
}
