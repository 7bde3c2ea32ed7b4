/*
 * Builds the layer menu entry that adds a mask to the selected layer, either from the current
 * selection or empty, and runs it when picked. The bridge's selection state is read twice: once
 * when the option is built, to pick its label, and again when the option is chosen, to pick the
 * mask type. As in the other mask actions, the callback either defers to MaskLayerDialog, asks for
 * confirmation on text or vector layers, or creates the mask directly. The direct path ends with
 * analytics, a toast and the completion event.
 */
using System;
using Windows.System;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    public class CreateMaskAction : LayerAction
    {
        #region Construction and Destruction

        public CreateMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // Offered only when CanAddLayerMask reports no error.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanAddLayerMask().NoError());
        }

        public override SelectListOptionAction action()
        {
            return CreateMask();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction CreateMask()
        {
            var option = new SelectListOption();
            // The label is fixed when the option is built, not when it is clicked. With no
            // selection it reads as adding an empty mask, otherwise as adding a mask, so a list
            // built earlier keeps the label for the selection state at that moment.
            if (_bridgeContainer.LayersBridge(bridge => bridge.DoesSelectionExist()) == false)
            {
                option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_EMPTY_MASK_LAYER");
            }
            else
            {
                option.Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_MASK_LAYER");
            }
            option.ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MASK_LAYER);
            option.AutomationId = "GEMLayerMoreMenuAddMaskButton";
            return new SelectListOptionAction(option, () =>
            {
                var layerType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);

                if (_bridgeContainer.LayersBridge(bridge => bridge.PasteMaskRequiresRasterization()))
                {
                    // The selection is checked again at click time: an existing selection gives
                    // MaskFromSelection, none gives BlankMask.
                    MaskType maskType = _bridgeContainer.LayersBridge(bridge => bridge.DoesSelectionExist()) ? MaskType.MaskFromSelection : MaskType.BlankMask;
                    var maskLayerDialog = new MaskLayerDialog(_bridgeContainer, maskType);
                    maskLayerDialog.ShowMaskLayerDialog();
                }
                else
                {
                    if (layerType == LayerType.vector || layerType == LayerType.text)
                    {
                        string dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_TITLE");
                        string dialogText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_BODY");
                        string positiveButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_MASK");
                        string negativeButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT");

                        // Declared as null first so the button lambdas can capture it and hide the
                        // dialog once it is assigned.
                        gemini_ui.Dialog dialogAlert = null;
                        // The positive handler hides the dialog and passes CreateEmptyMask to
                        // PerformLayerAction along with the completion handler. The negative
                        // handler only hides the dialog.
                        dialogAlert = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation, dialogTitle, dialogText, positiveButtonText, negativeButtonText, null,
                            (senderDialog, e) =>
                            {
                                dialogAlert.Hide();
                                // blocking the main thread is fine here cause the user has chosen
                                // to convert a ppo layer or text layer to add a mask.
                                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CreateEmptyMask, _layerActionCompletedEvent);
                            },
                            (senderDialog, e) =>
                            {
                                dialogAlert.Hide();
                            });
                        DialogManager.GetInstance().ShowAsync(dialogAlert);
                        // The early return keeps the toast and completion event below from firing
                        // before the user answers.
                        return;
                    }
                    else
                    {
                        // Only the direct path builds analytics, tagging the call as a button
                        // click within layer operations before CreateMaskForLayer runs.
                        var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations)
                        {
                            UIViewType = AnalyticsUIViewType.Button
                        };
                        _bridgeContainer.LayersBridge(bridge => bridge.CreateMaskForLayer(analyticsData));
                    }

                    // Reached only after CreateMaskForLayer, so the toast and completion event
                    // follow a mask created without any dialog.
                    var toastItem = new ToastItem
                    {
                        ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT",
                        ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png"
                    };
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    _layerActionCompletedEvent?.Invoke();
                }
            });
        }

        #endregion
    }
}
