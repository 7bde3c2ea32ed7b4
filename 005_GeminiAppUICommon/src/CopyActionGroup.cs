/*
 * Picks one copy command for the current state, trying the mask first, then the selection, then
 * the whole layer. actions() returns a one-item list holding the first valid candidate, or an
 * empty list, and writes that candidate's completion text into Toast when a toast exists.
 * performPrioritizedAction creates the toast first, then runs the chosen action or shows a
 * cannot-copy toast.
 */
using System.Collections.Generic;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class CopyActionGroup : LayerActionGroup
    {
        public CopyActionGroup(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent) {}

        public override void performPrioritizedAction()
        {
            // The toast is created before actions() runs so that the chosen action's completion
            // text is written into it.
            this.Toast = new ToastItem();
            var actionsList = this.actions();
            if (actionsList.Count > 0)
            {
                // Only the first entry is run; actions() never returns more than one.
                actionsList[0].ListItemAction();
            }
            else
            {
                // No copy applies, so the toast is shown at once with the cannot-copy key.
                this.Toast.ToastText = "GEM_CANNOT_COPY";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", this.Toast);
            }
        }

        public override List<SelectListOptionAction> actions()
        {
            List<SelectListOptionAction> options = new List<SelectListOptionAction>();

            var copyMaskAction = new CopyMaskAction(this._bridgeContainer, this._layerActionCompletedEvent);
            LayerAction action = copyMaskAction;
            if (copyMaskAction.isValid())
            {
                options.Add(action.action());
                // In this class, Toast is only created by performPrioritizedAction, so list
                // builders that call actions() directly may find it null.
                if(this.Toast != null)
                    this.Toast.ToastText = action.completionToastText();
                return options;
            }

            var copySelectionAction = new CopySelectionAction(this._bridgeContainer, this._layerActionCompletedEvent);
             action = copySelectionAction;
            if (copySelectionAction.isValid())
            {
                options.Add(action.action());
                if(this.Toast != null)
                    this.Toast.ToastText = action.completionToastText();
                return options;
            }

            var copyLayerAction = new CopyLayerAction(this._bridgeContainer, this._layerActionCompletedEvent);
            action = copyLayerAction;
            if (copyLayerAction.isValid())
            {
                options.Add(action.action());
                if(this.Toast != null)
                    this.Toast.ToastText = action.completionToastText();
                return options;
            }
            // Nothing is valid, so the list is empty; performPrioritizedAction treats that as the
            // cannot-copy case.
            return options;
        }
    }
}
