using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{

    // Providers an executable action and a determination of whether or not
    // it is valid in the current context.
    public abstract class LayerActionAsync {
        protected LayerActionCompletedEventHandler _layerActionCompletedEvent;
        protected BridgeContainer _bridgeContainer;
        /// <summary>
        /// Stays null until a subclass builds its option; completionToastText() returns null before
        /// that.
        /// </summary>
        protected string _completionToastText;

        protected LayerActionAsync(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) {
            _bridgeContainer = bridgeContainer;
            _layerActionCompletedEvent = layerActionCompletedEvent;
            _completionToastText = null;
        }

        public abstract SelectListOptionAction action();
        public abstract void isValidAsync(LayerActionValidHandler layerActionValidHandler);
        /// <summary>
        /// Only meaningful after action() has run.
        /// </summary>
        public string completionToastText() { return _completionToastText; }
    }

    // Providers an executable action and a determination of whether or not
    // it is valid in the current context.
    public abstract class LayerAction {
        protected LayerActionCompletedEventHandler _layerActionCompletedEvent;
        protected BridgeContainer _bridgeContainer;
        /// <summary>
        /// Null until action() runs; actions without a completion toast, such as add layer, leave
        /// it null.
        /// </summary>
        protected string _completionToastText;

        protected LayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) {
            _bridgeContainer = bridgeContainer;
            _layerActionCompletedEvent = layerActionCompletedEvent;
            _completionToastText = null;
        }

        public abstract SelectListOptionAction action();
        public abstract bool isValid();
        /// <summary>
        /// Meaningful only after action() has been called on this instance.
        /// </summary>
        public string completionToastText() { return _completionToastText; }
    }

    // Returns a valid executable action and a determination of whether or not
    // any of the actions provide are valid in the current context.
    public abstract class LayerActionGroupAsync {
        protected BridgeContainer _bridgeContainer;
        protected LayerActionCompletedEventHandler _layerActionCompletedEvent;
        /// <summary>
        /// Public so the group can write the toast text of the chosen action into it; the code here
        /// never creates it.
        /// </summary>
        public ToastItem Toast;

        protected LayerActionGroupAsync(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) {
            _bridgeContainer = bridgeContainer;
            _layerActionCompletedEvent = layerActionCompletedEvent;
        }

        public abstract void performPrioritizedAction();
        public abstract void actions(LayerActionGroupCreatedHandler layerActionGroupCreatedHandler);
    }

    // Returns a valid executable action and a determination of whether or not
    // any of the actions provide are valid in the current context.
    public abstract class LayerActionGroup {
        protected BridgeContainer _bridgeContainer;
        protected LayerActionCompletedEventHandler _layerActionCompletedEvent;
        /// <summary>
        /// May be null; groups check for null before writing the toast text.
        /// </summary>
        public ToastItem Toast;

        protected LayerActionGroup(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) {
            _bridgeContainer = bridgeContainer;
            _layerActionCompletedEvent = layerActionCompletedEvent;
        }

        public abstract void performPrioritizedAction();
        /// <summary>
        /// Returns only the entries that are valid right now, in priority order.
        /// </summary>
        public abstract System.Collections.Generic.List<SelectListOptionAction> actions();
    }
}
