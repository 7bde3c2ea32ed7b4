/*
 * Keeps the lasso bar's close button enabled only when LassoCommandsBridge.LassoBigEnough reports
 * true for the current document. Drawing-area, undo-count, transform-type and drawing-scale events
 * all go to a debouncer with a 0.1 interval, which runs the check once a burst of events settles.
 * Subscriptions are made on Loaded and removed with the same method groups on Unloaded. While a
 * document save runs, a flag plus a cancel hold the check back, and the completion notification
 * clears the flag and re-checks at once. Lasso bar clicks become cancel or end of lasso mode on
 * the tools bridge, each carrying a click analytics record.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using System;
using System.Linq;
using System.Numerics;


namespace GeminiAppUICommon
{
    public sealed partial class LassoBarContainer : UserControl, IComponentConnector
    {
        private BridgeContainer _bridgeContainer;
        private DebounceDispatcher _debouncer;
        /// <summary>
        /// True between the save-begin and save-completed notifications;
        /// UpdateCloseButtonStateInternal returns early while it is set, so a debounced call that
        /// still fires during a save leaves the bar untouched.
        /// </summary>
        private bool _cancelledDebouncerOnSave = false;
        public Action HideLassoBarEvent { get; set; }

        public LassoBarContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _debouncer = new DebounceDispatcher(0.1, UpdateCloseButtonStateInternal);
            Loaded += (sender, e) =>
            {
                // Unloaded sets the debouncer to null, so a control that is loaded again needs a
                // new one before the events below are wired.
                if (_debouncer == null)
                    _debouncer = new DebounceDispatcher(0.1, UpdateCloseButtonStateInternal);
                _lassoBar.ButtonClickedEvent += OnLassoBarButtonClicked;

                // event handler should be updated on before or after geometry changed
                // it is not matter on debouncer event yet
                _bridgeContainer.DocBridge(bridge => bridge.FigureDrawingAreaChangedEvent += UpdateCloseButtonState);
                _bridgeContainer.EditStateBridge(bridge =>
                {
                    bridge.UndoCountChangeEvent += UpdateCloseButtonState;
                    bridge.TransformTypeChangeEvent += UpdateCloseButtonState;
                });
                _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingScaleChangedEvent += UpdateCloseButtonState);
                // Queues one check straight away so the button matches the current lasso before
                // any bridge event arrives.
                UpdateCloseButtonState();

                // stop the UI from updating and refreshing whilst the document is saving
                ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
                ViewNotifications.Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableUIAfterSavingFailed);
            };

            Unloaded += (sender, e) =>
            {
                _debouncer?.CancelAndRemove();
                // After this, the null-conditional Debounce calls in the three overloads turn any
                // late event into a no-op.
                _debouncer = null;

                _lassoBar.ButtonClickedEvent -= OnLassoBarButtonClicked;
                _bridgeContainer.DocBridge(bridge => bridge.FigureDrawingAreaChangedEvent -= UpdateCloseButtonState);
                _bridgeContainer.EditStateBridge(bridge =>
                {
                    bridge.UndoCountChangeEvent -= UpdateCloseButtonState;
                    bridge.TransformTypeChangeEvent -= UpdateCloseButtonState;
                });
                _bridgeContainer.DrawingViewBridge(bridge => bridge.DrawingScaleChangedEvent -= UpdateCloseButtonState);

                ViewNotifications.UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
                ViewNotifications.UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableUIAfterSavingFailed);
            };

        }

        private void OnLassoBarButtonClicked(FrameworkElement sender, LassoBarButtonType type)
        {
            var analyticsViewModel = new AnalyticsViewDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubcategoryType.Lasso,
                AnalyticsWorkflowType.None
            );
            analyticsViewModel.UIViewType = AnalyticsUIViewType.QuickActionOptionPreview;

            switch (type)
            {
                case LassoBarButtonType.Cancel:
                    _bridgeContainer.ToolsBridge(bridge => bridge.CancelLassoMode(analyticsViewModel));
                    break;
                case LassoBarButtonType.Close:
                    _bridgeContainer.ToolsBridge(bridge => bridge.EndLassoMode(analyticsViewModel));
                    break;
            }
        }

        private void UpdateCloseButtonStateInternal()
        {
            if (_cancelledDebouncerOnSave)
                return;

            // DocBridge hands back the bool the lambda returns.
            bool enableFinish = _bridgeContainer.DocBridge(bridge => LassoCommandsBridge.LassoBigEnough(bridge));
            _lassoBar.UpdateCloseButtonState(enableFinish);
        }

        private void UpdateCloseButtonState()
        {
            _debouncer?.Debounce();
        }

        /// <summary>
        /// The overloads exist only to fit the differing event signatures; their arguments are
        /// ignored and every one just restarts the debounce.
        /// </summary>
        private void UpdateCloseButtonState(object sender, bool enabled)
        {
            _debouncer?.Debounce();
        }

        private void UpdateCloseButtonState(double scale, Vector2 compositionScale)
        {
            _debouncer?.Debounce();
        }

        /// <summary>
        /// save operation happen on main thread
        /// the active UI would be useless at that moment
        /// we should cancel on-going UI action to save performance
        /// </summary>
        private void StopPendingActions()
        {
            _cancelledDebouncerOnSave = true;
            _debouncer?.Cancel();
        }

        private void EnableUIAfterSavingFailed()
        {
            _cancelledDebouncerOnSave = false;
            // Runs the check directly instead of through the debouncer, because the cancel at save
            // start may have dropped a pending update.
            UpdateCloseButtonStateInternal();
        }
    }
}
