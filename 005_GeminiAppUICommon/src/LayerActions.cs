/*
 * Builds the general layer-menu options: add a layer, show or hide the selected layers, show or
 * hide all other layers, and clear the selected layer. Each class pairs an isValid check against
 * the layers bridge with an action that returns a menu option. Clicking the option performs the
 * change, records analytics where a model is built, and then raises the completion handler if one
 * was supplied. Labels and icons are picked from the layer state when action builds the option,
 * not when it is clicked. Clearing a motion frame first asks the user to confirm.
 */
using gemini_uwp_bridge;
using gemini_ui;
using gemini_ui.selectList;
using System;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public class AddLayerAction : LayerAction
    {
        public AddLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            // CanAddLayer reports an error object instead of a bool. The option counts as valid
            // when there is no error or when the error is the layer-domain limit error, so the
            // option stays listed when the layer limit is reached.
            ErrorBridge error = _bridgeContainer.LayersBridge((bridge) => {
                return bridge.CanAddLayer();
            });
            // LayerLimitError is not a failure for the intentions of this method.
            return error.NoError() ||
                   (error.Domain == ErrorBridge.LayerErrorDomain() &&
                                    error.ErrorCode == ErrorBridge.LayerLimitError());
        }

        public override SelectListOptionAction action() {
            return AddLayer();
        }

        private SelectListOptionAction AddLayer()
        {
            return new SelectListOptionAction(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ADD_LAYER),
                AutomationId = "GEMLayerMoreMenuAddLayerButton"
            }, () => {
                // Any error returned by adding the layer is shown to the user, and the completion
                // handler runs either way.
                var error = _bridgeContainer.LayersBridge((bridge) => {
                    return bridge.AddUntypedLayer(new AnalyticsViewDataModel());
                });
                if (error != null) {
                    ErrorPresenter.PresentError(error);
                }
                _layerActionCompletedEvent?.Invoke();
            });
        }
    }

    public class HideShowLayerAction : LayerAction
    {
        public HideShowLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                return bridge.CanShowSelectedLayers() || bridge.CanHideSelectedLayers();
            });
        }

        public override SelectListOptionAction action() {
            return HideShowLayer();
        }

        private SelectListOptionAction HideShowLayer()
        {
            SelectListOption selectListOption = new SelectListOption();

            // When the selected layers can be shown, the option offers Show, otherwise Hide; the
            // group wording depends only on the selected layer's type.
            if (_bridgeContainer.LayersBridge((bridge) => {
                return bridge.CanShowSelectedLayers();
            })) {
                selectListOption.Label = _bridgeContainer.LayersBridge((bridge) => { return bridge.SelectedLayer.Type; }) == LayerType.group ? LocalizationUtils.GetLocalizedString("GEM_TASKBAR_SHOW_LAYER_GROUP") : LocalizationUtils.GetLocalizedString("GEM_TASKBAR_SHOW_LAYER");
                selectListOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_SHOW_LAYER);
                selectListOption.AutomationId = "GEMLayerMoreMenuShowLayerButton";
            }
            else
            {
                selectListOption.Label = _bridgeContainer.LayersBridge((bridge) => { return bridge.SelectedLayer.Type; }) == LayerType.group ? LocalizationUtils.GetLocalizedString("GEM_TASKBAR_HIDE_LAYER_GROUP") : LocalizationUtils.GetLocalizedString("GEM_TASKBAR_HIDE_LAYER");
                selectListOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_HIDE_LAYER);
                selectListOption.AutomationId = "GEMLayerMoreMenuHideLayerButton";
            }
            // The click toggles the selected layers' visibility; it does not pass on the Show or
            // Hide choice made for the label.
            return new SelectListOptionAction(selectListOption, () => {
                AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
                analyticsViewDataModel.UIViewType = AnalyticsUIViewType.List;
                _bridgeContainer.LayersBridge((bridge) => {
                    bridge.ToggleSelectedLayersVisibility(analyticsViewDataModel);
                });
                _layerActionCompletedEvent?.Invoke();
            });
        }
    }

    public class HideShowUnselectedLayersAction : LayerAction
    {
        public HideShowUnselectedLayersAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                // A none state means there is nothing to show or hide among the other layers, so
                // the option is left out.
                return bridge.CanShowOrHideUnSelectedLayers() != LayerVisibleStateType.none;
            });
        }

        public override SelectListOptionAction action() {
            return HideShowUnselectedLayers();
        }

        private SelectListOptionAction HideShowUnselectedLayers()
        {
            SelectListOption selectListOption = new SelectListOption();
            // The state is read once when the option is built and captured by the click handler,
            // which reuses it instead of asking the bridge again.
            LayerVisibleStateType showOrHideUnSelectedLayersType = _bridgeContainer.LayersBridge((bridge) => {
                return bridge.CanShowOrHideUnSelectedLayers();
            });
            // A hide state leads to a Show offer and a show state to a Hide offer. The none state
            // matches neither branch, so the option keeps its default label, and isValid keeps
            // that state from being offered.
            if (showOrHideUnSelectedLayersType == LayerVisibleStateType.hide)
            {
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_SHOW_OTHER_LAYERS");
                selectListOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_SHOW_ALL_OTHER_LAYERS);
                selectListOption.AutomationId = "GEMShowOtherLayers";
            }
            else if (showOrHideUnSelectedLayersType == LayerVisibleStateType.show)
            {
                selectListOption.Label = LocalizationUtils.GetLocalizedString("GEM_HIDE_OTHER_LAYERS");
                selectListOption.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_HIDE_ALL_OTHER_LAYERS);
                selectListOption.AutomationId = "GEMHideOtherLayers";
            }
            return new SelectListOptionAction(selectListOption, () => {
                AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
                analyticsViewDataModel.UIViewType = AnalyticsUIViewType.List;
                _bridgeContainer.LayersBridge((bridge) => {
                    // Passes true exactly when the captured state is hide, which is the case whose
                    // label offers Show Other Layers.
                    bridge.ToggleUnSelectedLayersVisibility((showOrHideUnSelectedLayersType == LayerVisibleStateType.hide), analyticsViewDataModel);
                });
                _layerActionCompletedEvent?.Invoke();
            });
        }
    }

    public class ClearLayerAction : LayerAction
    {
        public ClearLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) :
            base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        public override bool isValid() {
            return _bridgeContainer.LayersBridge((bridge) => {
                return bridge.CanClearLayer();
            });
        }

        public override SelectListOptionAction action() {
            return ClearLayer();
        }

        private void ClearMotionLayer(string layerGuid, AnalyticsViewDataModel analyticsViewDataModel)
        {
            string dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLEAR_MOTION_LAYER_TITLE");
            string dialogBodyText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CLEAR_MOTION_LAYER_BODY");
            string okButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_OK_TEXT");
            string cancelButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT");
            Dialog dialogAlert = null;
            // dialogAlert is declared before the dialog is built so the button handlers can
            // capture it and hide the dialog they belong to.
            dialogAlert = new Dialog(SpectrumDialogType.Information, dialogTitle, dialogBodyText, okButtonText, cancelButtonText,
                null,
                (object senderDialog, Microsoft.UI.Xaml.RoutedEventArgs e) =>
                {
                    // handle the OK button being pressed
                    dialogAlert.Hide();
                    // The layer is cleared only on OK, after the dialog is hidden; Cancel only
                    // hides the dialog and clears nothing.
                    _bridgeContainer.LayersBridge((bridge) => {
                        bridge.ClearLayer(layerGuid, analyticsViewDataModel);
                    });
                },
                (object senderDialog, Microsoft.UI.Xaml.RoutedEventArgs e) =>
                {
                    // handle the Cancel button being pressed
                    dialogAlert.Hide();
                },
                null);
            // ShowAsync is not awaited, so this method returns as soon as the dialog is requested.
            DialogManager.GetInstance().ShowAsync(dialogAlert, null);
        }

        private SelectListOptionAction ClearLayer()
        {
            string completedToastId = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_CLEAR_LAYER");
            string selectedLayerGuid = _bridgeContainer.LayersBridge((bridge) => {
                return bridge.SelectedLayer.Guid;
            });

            return new SelectListOptionAction(new SelectListOption()
            {
                Label = completedToastId,
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_CLEAR_LAYER),
                AutomationId = "GEMLayerMoreMenuClearLayerButton"
            }, () =>
            {
                AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
                analyticsViewDataModel.UIViewType = AnalyticsUIViewType.List;
                _bridgeContainer.LayersBridge((bridge) => {
                    _bridgeContainer.MotionBridge((motionBridge) => {
                        // If the selected layer is a motion layer we need to check for whether or not
                        // there is Undo history saved and let the user know before we clear the
                        // layer.
                        LayerBridge selectedLayerBridge = bridge.SelectedLayer;
                        string layerGuid = selectedLayerBridge.Guid;
                        if (motionBridge.IsMotionFrame(layerGuid))
                        {
                            // For a motion frame, the guid passed on belongs to the layer that
                            // MotionBridge.LayerForFrame returns for the frame, not to the frame
                            // itself, and clearing waits on the confirmation dialog.
                            ClearMotionLayer(MotionBridge.LayerForFrame(selectedLayerBridge).Guid, analyticsViewDataModel);
                        }
                        else
                        {
                            // A layer that is not a motion frame is cleared at once, with no
                            // prompt.
                            bridge.ClearLayer(bridge.SelectedLayer.Guid, analyticsViewDataModel);
                        }
                        // The completion handler runs right after the clear or the dialog request,
                        // so for a motion frame it fires before the user has answered.
                        _layerActionCompletedEvent?.Invoke();
                    });
                });
            });
        }
    }
}
