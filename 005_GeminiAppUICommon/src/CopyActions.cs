/*
 * Builds the three copy options of the layers menu: copy the current selection, copy the raster
 * mask, or copy whole layers. Each class checks in isValid whether its copy is possible for the
 * current layer state. Its action builds a labelled menu option with an icon, and clicking that
 * option runs the matching blocking copy through PerformLayerActions with the shared completion
 * handler. action also stores the toast text to show once the copy is done, so completionToastText
 * returns it only after action has run. Selection copy and layer copy exclude each other, since
 * one needs a valid selection and the other needs none.
 */
using gemini_uwp_bridge;
using gemini_ui;
using gemini_ui.selectList;
using System;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public class CopySelectionAction : LayerAction
    {
        public CopySelectionAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                // With the multi-layer selection feature on, any number of selected layers may be
                // copied from; with it off, exactly one layer must be selected, so two selected
                // layers make the option invalid.
                return (FeatureAvailabilityBridge.MultiLayerSelectionArea() || bridge.LayerSelection.Size == 1)  &&
                        bridge.SelectionIsValid() &&
                        bridge.CanCopySelection();
            });
        }

        public override SelectListOptionAction action() {
            return CopySelection();
        }

        private SelectListOptionAction CopySelection()
        {
            // The toast key is set before the option is built, so a caller reading
            // completionToastText after action gets "GEM_SELECTION_COPIED".
            _completionToastText = "GEM_SELECTION_COPIED";
            return new SelectListOptionAction(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPY_SELECTION"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_COPY_LAYER),
                AutomationId = "GEMLayersMoreMenuCopyButton"
            }, () => {
                PerformLayerActions.PerformLayerAction( _bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CopySelection, _layerActionCompletedEvent);
            });
        }
    }

    public class CopyMaskAction : LayerAction
    {
        public CopyMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                // Mask copy needs exactly one selected layer whose editing target is its raster
                // mask; with two layers selected it is invalid even if each has a mask.
                return  bridge.LayerSelection.Size == 1 &&
                        bridge.SelectedLayer.EditingTarget == LayerTarget.rasterMask &&
                        bridge.CanCopyMask();
            });
        }

        public override SelectListOptionAction action() {
            return CopyMask();
        }

        private SelectListOptionAction CopyMask()
        {
            _completionToastText = "GEM_MASK_COPIED";
            return new SelectListOptionAction(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPY_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_COPY_LAYER),
                AutomationId = "GEMLayerMoreMenuCopyMaskButton"
            }, () => {
                PerformLayerActions.PerformLayerAction( _bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CopyMask, _layerActionCompletedEvent);
            });
        }
    }

    public class CopyLayerAction : LayerAction
    {
        public CopyLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                // Offered only when there is no valid selection; with a valid selection the
                // selection copy applies instead.
                return  !bridge.SelectionIsValid() &&
                        bridge.CanCopySelectedLayer();
            });
        }

        public override SelectListOptionAction action() {
            return CopyLayer();
        }

        private SelectListOptionAction CopyLayer()
        {
            // Label and toast key are chosen in three cases: several layers selected, one
            // non-group layer, or one group. The multi-layer test comes first, so several selected
            // groups still read as layers.
            SelectListOption selectListOption = new SelectListOption();
            if (_bridgeContainer.LayersBridge((bridge) => {
                return bridge.MultipleLayersSelected;
             }))
            {
                _completionToastText = "GEM_LAYERS_COPIED";
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPY_LAYERS");
            }
            else if (_bridgeContainer.LayersBridge((bridge) => {
                return bridge.SelectedLayer.Type;
            }) != LayerType.group)
            {
                _completionToastText = "GEM_LAYER_COPIED";
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPY_LAYER");
            }
            else
            {
                _completionToastText = "GEM_LAYER_GROUP_COPIED";
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_COPY_LAYER_GROUP");
            }
            selectListOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_COPY_LAYER);
            selectListOption.AutomationId = "GEMLayersMoreMenuCopyButton";
            // The click runs the same CopyLayer operation for all three labels; only the wording
            // differs.
            return new SelectListOptionAction(selectListOption, () => {
                PerformLayerActions.PerformLayerAction( _bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CopyLayer, _layerActionCompletedEvent);
            });
        }
    }
}
