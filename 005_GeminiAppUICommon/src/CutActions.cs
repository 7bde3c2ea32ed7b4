/*
 * Defines the three cut options: cut the selection, cut the raster mask, or cut the selected layer
 * or group. Each isValid asks the layers bridge whether that cut applies now. Each action returns
 * a menu option that, when clicked, runs the matching blocking cut through PerformLayerActions
 * with the completion handler it was given. action also records the toast key that the group reads
 * through completionToastText.
 */
using gemini_uwp_bridge;
using gemini_ui;
using gemini_ui.selectList;
using System;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public class CutSelectionAction : LayerAction
    {
        public CutSelectionAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid()  {
            return _bridgeContainer.LayersBridge((bridge) => {
                // Exactly one selected layer is required unless the multi-layer selection feature
                // is on, in which case several selected layers also pass.
                return  (FeatureAvailabilityBridge.MultiLayerSelectionArea() || bridge.LayerSelection.Size == 1) &&
                        bridge.SelectionIsValid() &&
                        bridge.CanCutSelection();
            });
        }

        public override SelectListOptionAction action() {
            return CutSelection();
        }

        private SelectListOptionAction CutSelection()
        {
            // The toast key is set here, not at construction, so completionToastText returns null
            // until action has been called.
            _completionToastText = "GEM_SELECTION_CUT";
            return new SelectListOptionAction(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUT_SELECTION"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CUT_LAYER),
                AutomationId = "GEMLayersMoreMenuCutButton"
            }, () =>{
                PerformLayerActions.PerformLayerAction( _bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CutSelection, _layerActionCompletedEvent);
            });
        }
    }

    public class CutMaskAction : LayerAction
    {
        public CutMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                // Mask cut needs one selected layer that is editing its raster mask; selecting a
                // second layer makes it invalid.
                return  bridge.LayerSelection.Size == 1 &&
                        bridge.SelectedLayer.EditingTarget == LayerTarget.rasterMask &&
                        bridge.CanCutMask();
            });
        }

        public override SelectListOptionAction action() {
            return CutMask();
        }

        private SelectListOptionAction CutMask()
        {
            _completionToastText = "GEM_MASK_CUT";
            return new SelectListOptionAction(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUT_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CUT_LAYER),
                AutomationId = "GEMLayerMoreMenuCutMaskButton"
            }, () =>{
                PerformLayerActions.PerformLayerAction( _bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CutMask, _layerActionCompletedEvent);
            });
        }
    }

    public class CutLayerAction : LayerAction
    {
        public CutLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                // Valid only when there is no valid selection, so it never competes with the
                // selection cut for the same state.
                return  !bridge.SelectionIsValid() &&
                        bridge.CanCutSelectedLayer();
            });
        }

        public override SelectListOptionAction action() {
            return CutLayer();
        }

        private SelectListOptionAction CutLayer()
        {
            SelectListOption selectListOption = new SelectListOption();
            // Only the selected layer's type is checked, so the label reads as a group only when
            // that layer is a group; the click runs the same CutLayer either way.
            if (_bridgeContainer.LayersBridge((bridge) => { return bridge.SelectedLayer.Type; }) != LayerType.group)
            {
                _completionToastText = "GEM_LAYER_CUT";
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUT_LAYER");
            }
            else
            {
                _completionToastText = "GEM_LAYER_GROUP_CUT";
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CUT_LAYER_GROUP");
            }
            selectListOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CUT_LAYER);
            selectListOption.AutomationId = "GEMLayersMoreMenuCutButton";
            return new SelectListOptionAction(selectListOption, () =>{
                PerformLayerActions.PerformLayerAction( _bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CutLayer, _layerActionCompletedEvent);
            });
        }
    }
}
