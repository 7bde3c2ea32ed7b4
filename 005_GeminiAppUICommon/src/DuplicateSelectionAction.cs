/*
 * Provides a select-list option that duplicates the current selection. isValid asks the layers
 * bridge whether the selection is valid and can be duplicated. action builds the localized option,
 * whose callback forwards DuplicateSelection to PerformLayerActions.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public class DuplicateSelectionAction : LayerAction
    {
        public DuplicateSelectionAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge((bridge) =>
            {
                // Both checks must pass; && skips CanDuplicateSelection entirely when
                // SelectionIsValid returns false.
                return bridge.SelectionIsValid() && bridge.CanDuplicateSelection();
            });
        }

        public override SelectListOptionAction action()
        {
            return DuplicateSelection();
        }

        #region Private Methods
        SelectListOptionAction DuplicateSelection()
        {
            return new SelectListOptionAction(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DUPLICATE_SELECTION"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DUPLICATE_LAYER),
                AutomationId = "GEMLayerMoreMenuDuplicateButton"
            }, () =>
            {
                // Runs when the option is chosen, not when it is built, and passes on the
                // completion handler received by the constructor.
                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.DuplicateSelection, _layerActionCompletedEvent);
            });
        }
        #endregion
    }
}
