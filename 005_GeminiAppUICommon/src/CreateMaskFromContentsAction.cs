/*
 * Builds the layer menu entry that adds a mask built from the selected layer's contents, and runs
 * it when picked. The entry is offered whenever the bridge says a mask can be added. Its callback
 * picks a path at click time. Layers needing rasterization go to MaskLayerDialog with
 * MaskFromLayerContents. Text and vector layers first show a confirmation whose positive answer
 * runs MaskFromContents through PerformLayerActions. Any other layer calls the bridge directly
 * with analytics, then shows a toast and raises the completion event.
 */
using System;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    public class CreateMaskFromContentsAction : LayerAction
    {
        #region Construction and Destruction

        public CreateMaskFromContentsAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        public override bool isValid()
        {
            // The same gate as CreateMaskAction: CanAddLayerMask must report no error.
            return _bridgeContainer.LayersBridge(bridge => bridge.CanAddLayerMask().NoError());
        }

        public override SelectListOptionAction action()
        {
            return CreateMaskFromContents();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction CreateMaskFromContents()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_MASK_FROM_LAYER_CONTENTS"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_LAYER_CONTENT_MASK),
                AutomationId = "GEMLayerMoreMenuMaskFromLayerContentsButton"
            }, () =>
            {
                var layerType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);

                // Rasterization path: the dialog owns the rest of the flow, so no toast or
                // completion event is raised from this callback.
                if (_bridgeContainer.LayersBridge(bridge => bridge.PasteMaskRequiresRasterization()))
                {
                    var maskLayerDialog = new MaskLayerDialog(_bridgeContainer, MaskType.MaskFromLayerContents);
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

                        // Declared as null first so both handlers can capture it and call Hide
                        // after the constructor assigns it.
                        gemini_ui.Dialog dialogAlert = null;
                        // Confirming passes MaskFromContents and the completion handler to
                        // PerformLayerAction. Go back only closes the dialog.
                        dialogAlert = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation, dialogTitle, dialogText, positiveButtonText, negativeButtonText, null,
                            (senderDialog, e) =>
                            {
                                dialogAlert.Hide();
                                // blocking the main thread is fine here cause the user has chosen
                                // to convert a ppo layer or text layer to add a mask.
                                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.MaskFromContents, _layerActionCompletedEvent);
                            },
                            (senderDialog, e) =>
                            {
                                dialogAlert.Hide();
                            });
                        DialogManager.GetInstance().ShowAsync(dialogAlert);
                        // The early return skips the toast and completion event until the user
                        // confirms.
                        return;
                    }
                    else
                    {
                        // The analytics payload marks this as a button click in layer operations
                        // and is passed into CreateMaskFromLayerContents.
                        var analyticsData = new AnalyticsViewDataModel(AnalyticsEventType.Click, AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations)
                        {
                            UIViewType = AnalyticsUIViewType.Button
                        };
                        _bridgeContainer.LayersBridge(bridge => bridge.CreateMaskFromLayerContents(analyticsData));
                    }

                    // Only the direct path reaches the toast, and the completion event is raised
                    // last, after the notification is sent.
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
