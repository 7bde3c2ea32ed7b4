/*
 * Builds the layer menu entry that deletes the current selection and picks its label from that
 * selection when the menu is built. isValid defers to the bridge's CanDeleteLayer. The click
 * handler branches on the live selection. If the layer's contents are being edited and the
 * selection holds animation frames, it asks for confirmation in a destructive dialog before
 * deleting. Otherwise it deletes the whole multi-selection, or the single selected layer with
 * panel click analytics.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
	public class DeleteLayerAction : LayerAction
	{
		public DeleteLayerAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
		{
		}

		public override bool isValid()
		{
			return _bridgeContainer.LayersBridge<bool>((trueReferenceBridge) => { return trueReferenceBridge.CanDeleteLayer(); });
		}

		public override SelectListOptionAction action()
		{
			return DeleteLayer();
		}

		/// <summary>
		/// Shows a destructive confirmation dialog and returns without waiting for the user's
		/// answer; layers are deleted only from the OK handler, and cancel just hides the dialog.
		/// </summary>
		private void DeleteLayersContainingMotion(LayerSelectionBridge layerSelection)
		{
			string dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_DELETE_MOTION_LAYER_TITLE");
			string deleteMessage = LocalizationUtils.GetLocalizedString("GEM_DIALOG_DELETE_MOTION_LAYER_BODY");
			string okText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_OK_TEXT");
			string cancelText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT");

			// Declared before the handlers so both lambdas can capture it; it is assigned below
			// before the dialog is shown, and the handlers can only run after that.
			Dialog dialogAlert = null;

			EventHandler<Microsoft.UI.Xaml.RoutedEventArgs> okClickedHandler = (senderDialog, e) =>
			{
				// Hides the dialog first, then deletes the selection that was captured when the
				// dialog was opened.
				dialogAlert.Hide();
				_bridgeContainer.LayersBridge((bridge) =>
				{
					bridge.DeleteLayers(layerSelection);
				});
			};
			EventHandler<Microsoft.UI.Xaml.RoutedEventArgs> cancelClickedHandler = (senderDialog, e) =>
			{
				dialogAlert.Hide();
			};

			dialogAlert = new Dialog(SpectrumDialogType.Destructive, dialogTitle, deleteMessage, okText, cancelText, null,
				okClickedHandler, cancelClickedHandler, null);

			DialogManager.GetInstance().ShowAsync(dialogAlert, null);
		}

		/// <summary>
		/// Reads the view mode and the selection once, when the option is built, to choose one of
		/// four labels: several layers, mask, group or plain layer.
		/// </summary>
		private SelectListOptionAction DeleteLayer()
		{
			GeminiEventSource.LogPanelOpenEvent();
			string label = "";

			bool multiSelectMode = false;
			// multiSelectMode is also captured by the click handler below, so it holds the mode at
			// build time, not at click time.
			_bridgeContainer.LayersBridge((bridge) =>
			{
				multiSelectMode = bridge.LayersViewMode() == LayersViewMode.MultiSelect;

				if (bridge.MultipleLayersSelected)
				{
					label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DELETE_LAYERS");
				}
				else
				{
					LayerBridge selectedLayer = bridge.SelectedLayer;
					// The mask label needs a single selection outside multi-select mode, a raster
					// mask that exists, and that mask being the editing target; a masked layer
					// whose contents are being edited falls through to the group or layer label.
					if (!multiSelectMode && selectedLayer.RasterMask != null && selectedLayer.EditingTarget == LayerTarget.rasterMask)
					{
						label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DELETE_MASK_LAYER");
					}
					else
					{
						if (bridge.SelectedLayer.Type == LayerType.group)
						{
							label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DELETE_LAYER_GROUP");
						}
						else
						{
							label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_DELETE_LAYER");
						}
					}
				}
			});

			return new SelectListOptionAction(
				new SelectListOption
				{
					Label = label,
					ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_DELETE_LAYER),
					AutomationId = "GEMLayerMoreMenuDeleteLayerButton"
				},
				() =>
				{
					_bridgeContainer.LayersBridge((bridge) =>
					{
						// Checked against the live selection at click time, unlike the label.
						if (bridge.SelectedLayer.EditingTarget == LayerTarget.contents && bridge.LayerSelectionContainsAnyAnimationFrames())
						{
							DeleteLayersContainingMotion(bridge.LayerSelection);
						}
						else
						{
							if (multiSelectMode)
							{
								bridge.DeleteLayers(bridge.LayerSelection);
							}
							else
							{
								AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click,
									AnalyticsSubcategoryType.Layer, AnalyticsWorkflowType.LayerOperations);
								analyticsViewDataModel.UIViewType = AnalyticsUIViewType.Panel;
								bridge.DeleteSelectedSingleLayer(analyticsViewDataModel);
							}
						}
						// Fires on every branch, including right after the motion dialog is shown,
						// before the user confirms or cancels.
						_layerActionCompletedEvent?.Invoke();
					});
				});
		}
	}
}
