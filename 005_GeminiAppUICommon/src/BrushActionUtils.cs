/*
 * Builds the contextual action menu for one brush or one brush collection, and carries out the
 * chosen action through the tools bridge. ShowBrushActionsPopup asks the bridge which actions are
 * enabled, lists them in a SelectList inside a secondary popup, and dispatches each click by the
 * option's AutomationId. Rename opens a RenameAssetDialog and delete may go through a confirmation
 * dialog. Move and Save As New swap the menu for a BrushMoveAndDuplicatePanel inside the same
 * popup, and that panel can open a further dialog to name a new library. Results are reported as
 * toasts, and popups are shown and hidden by ViewNotifications messages rather than by direct
 * calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.System;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Static helpers with no fields of their own: all state for one open menu lives in locals
    /// captured by the lambdas of ShowBrushActionsPopup and the methods it calls.
    /// </summary>
    public static class BrushActionUtils
    {
        /// <summary>
        /// Failure toasts use this alert icon; success toasts use the checkmark on the next line.
        /// </summary>
        private const string kToastAlertImagePath = "ms-appx:///gemini_ui/Assets/Home/S_AlertCircleFilled_22_N.png";
        private const string kToastInfoImagePath = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png";
        /// <summary>
        /// Display time given to every toast built in this class, in whatever unit
        /// ToastItem.ToastDuration expects.
        /// </summary>
        private const int kToastLongDuration = 5000;

        /// <summary>
        /// Shifts the menu sideways from its anchor control; the vertical offset is left at zero.
        /// </summary>
        private const double kPopupHorizontalOffset = 4.0;

        /// <summary>
        /// Each ID is set as the AutomationId of its menu option and is also the key ItemClick
        /// compares against to choose the action, so both uses must change together.
        /// </summary>
        private const string kBrushActionSaveAsNewID = "GEMBrushActionsMenuSaveAsNewBrushButton";
        private const string kBrushActionRenameID = "GEMBrushActionsMenuRenameBrushButton";
        private const string kBrushActionUpdateID = "GEMBrushActionsMenuUpdateBrushButton";
        private const string kBrushActionMoveID = "GEMBrushActionsMenuMoveBrushButton";
        private const string kBrushActionViewInCollectionID = "GEMBrushActionsMenuViewInCollectionButton";
        private const string kBrushActionHideID = "GEMBrushActionsMenuHideBrushButton";
        private const string kBrushActionDeleteID = "GEMBrushActionsMenuDeleteBrushButton";

        /// <summary>
        /// Collection IDs differ from the brush ones so the shared click handler can tell a
        /// collection rename or hide from a brush rename or hide.
        /// </summary>
        private const string kBrushCollectionActionRenameID = "GEMBrushActionsMenuRenameBrushCollectionButton";
        private const string kBrushCollectionActionHideID = "GEMBrushActionsMenuHideBrushCollectionButton";

        /// <summary>
        /// Resource keys for toast text; the success strings are used as string.Format patterns
        /// with a name placed at {0}.
        /// </summary>
        private const string kBrushToastSaveAsNewFailedLocalizationKey = "GEM_BRUSH_MANAGEMENT_SAVE_AS_NEW_FAILED";
        private const string kBrushToastSaveAsNewSucceededLocalizationKey = "GEM_BRUSH_MANAGEMENT_SAVE_AS_NEW_SUCCEEDED";

        private const string kBrushToastRenameFailedLocalizationKey = "GEM_BRUSH_MANAGEMENT_RENAME_FAILED";
        private const string kBrushToastRenameSucceededLocalizationKey = "GEM_BRUSH_MANAGEMENT_RENAME_SUCCEEDED";

        private const string kBrushToastMoveFailedLocalizationKey = "GEM_BRUSH_MANAGEMENT_MOVE_FAILED";
        private const string kBrushToastMoveSucceededLocalizationKey = "GEM_BRUSH_MANAGEMENT_MOVE_SUCCEEDED";

        /// <summary>
        /// Hide has only a success key because the hide calls below report no result that is
        /// checked.
        /// </summary>
        private const string kBrushToastHideSucceededLocalizationKey = "GEM_BRUSH_MANAGEMENT_HIDE_SUCCEEDED";

        private const string kBrushToastDeleteFailedLocalizationKey = "GEM_BRUSH_MANAGEMENT_DELETE_FAILED";
        private const string kBrushToastDeleteSucceededLocalizationKey = "GEM_BRUSH_MANAGEMENT_DELETE_SUCCEEDED";

        /// <summary>
        /// Shows the menu for exactly one target, anchored to sourceControl, and returns the
        /// wrapping popup. It returns null when bridgeContainer or sourceControl is null, or when
        /// neither or both of brushItem and collectionItem are given. A sourcePanelType of
        /// BrushPanel is passed to the bridge's View in Collection check, and isUIFromBrushSettings
        /// is passed through to Save As New.
        /// </summary>
        public static GeminiPopup ShowBrushActionsPopup(BridgeContainer bridgeContainer, BrushItemData brushItem, BrushCollectionItemData collectionItem, Control sourceControl, PanelType sourcePanelType, bool isUIFromBrushSettings)
        {
            if (bridgeContainer == null || sourceControl == null || (brushItem == null && collectionItem == null) || (brushItem != null && collectionItem != null))
            {
                return null;
            }

            // Declared before onDeleteConfirmed so that handler can hide the dialog: the lambda
            // captures the variable, not its current null value, and sees the dialog assigned
            // later in the click handler.
            AlertDialogView deleteConfirmationDialog = null;

            AthenaPopup contextualMenuPopup = null;

            // Built once here; ItemClick indexes this same list, so the index the SelectList
            // reports maps to the option that was shown.
            List<SelectListOption> options;
            if (brushItem != null)
            {
                options = ContextualMenuForBrush(bridgeContainer, brushItem, sourcePanelType == PanelType.BrushPanel);
            }
            else
            {
                options = ContextualMenuForBrushCollection(bridgeContainer, collectionItem);
            }

            SelectList selectList = new SelectList(options, null, SelectListItemSelectedIndicatorType.CheckMark)
            {
                Width = 256,
            };
            // LightDismissalOption starts false and ItemClick sets it true once an action is
            // picked. The content is a RelativePanel, which lets CreateMoveAndDuplicatePanel later
            // swap the menu for its panel inside the same popup.
            contextualMenuPopup = new AthenaPopup(sourceControl, SpectrumPopoverAnimation.Stretch)
            {
                LightDismissalOption = false,
                PopupContent = WrapUIElementInContainer(selectList),
                Padding = new Thickness(0, 0, 0, 0),
                HorizontalOffset = kPopupHorizontalOffset,
                VerticalOffset = 0,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Right
            };

            // This wrapper is what gets shown, hidden and returned. Most actions hide it at once;
            // Move and Save As New hide it only when their panel or library dialog completes.
            SecondaryGeminiPopup brushActionsPopup = new SecondaryGeminiPopup(contextualMenuPopup, sourceControl, sourcePanelType, GeminiPopupType.eRenameDialog);

            // Handles the delete confirmation, also when the confirmation dialog is suppressed.
            AlertDialogConfirmEventHandler onDeleteConfirmed = (bool confirm, bool isCheckboxChecked) =>
            {
                sourceControl.Focus(FocusState.Programmatic);
                ViewNotifications.Notify("PAYWALL_POPUP_OPENED_NOTIFICATION");

                // Null on the suppressed path, where no dialog was built, so the call is
                // conditional.
                deleteConfirmationDialog?.HideDialog();

                // The ticked checkbox is stored before the confirm check, so it takes effect even
                // when the user cancels and later deletes skip the dialog.
                if (isCheckboxChecked)
                {
                    AppSettingsBridge.SetSuppressBrushDeletionDialog();
                }

                if (confirm)
                {
                    // The bridge's result chooses the toast: success names the brush, failure
                    // shows the fixed delete-failed text. Only brushItem is deleted, since the
                    // collection menu offers no delete entry.
                    bridgeContainer.ToolsBridge((bridge) =>
                    {
                        // Delete the brush.
                        if (bridge.deleteBrush(brushItem))
                        {
                            ShowBrushDeleteSucceededToast(brushItem.Name);
                        }
                        else
                        {
                            ShowBrushDeleteFailedToast();
                        }
                    });
                }
            };

            // Hook up callbacks.
            selectList.ItemClick += (SelectList sender, int selectedIndex) =>
            {
                // Once any action is picked, the popup allows light dismissal, including while a
                // Move or Save As New panel replaces the menu.
                contextualMenuPopup.LightDismissalOption = true;

                // Dispatch is by AutomationId rather than position, so the order or presence of
                // other options does not change which action runs.
                string selectedCmdID = options[selectedIndex].AutomationId;
                bridgeContainer.ToolsBridge((bridge) =>
                {
                    if (selectedCmdID == kBrushActionSaveAsNewID)
                    {
                        // Save As New and Move keep the popup open and replace its content with
                        // the move/duplicate panel, so they skip the focus and hide steps that the
                        // other actions take here.
                        CreateMoveAndDuplicatePanel(bridgeContainer, brushItem, brushActionsPopup, BrushMoveAndDuplicatePanel.OperationType.SaveAsNew, sourceControl, isUIFromBrushSettings);
                    }
                    else if (selectedCmdID == kBrushActionRenameID)
                    {
                        // Focus returns to the anchor before the popup hides, then the rename
                        // dialog opens for the brush, with the collection argument null.
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        CreateRenameDialog(bridgeContainer, sourceControl, brushItem, null);
                    }
                    if (selectedCmdID == kBrushCollectionActionRenameID)
                    {
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        // Same flow as the brush rename, but the brush argument is null, so
                        // CreateRenameDialog renames the collection.
                        CreateRenameDialog(bridgeContainer, sourceControl, null, collectionItem);
                    }
                    else if (selectedCmdID == kBrushActionMoveID)
                    {
                        CreateMoveAndDuplicatePanel(bridgeContainer, brushItem, brushActionsPopup, BrushMoveAndDuplicatePanel.OperationType.Move, sourceControl, isUIFromBrushSettings);
                    }
                    else if (selectedCmdID == kBrushActionUpdateID)
                    {
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        // The outcome of the update is not checked here and no toast is shown for
                        // it.
                        bridge.updateCloudBrush(brushItem);
                    }
                    else if (selectedCmdID == kBrushActionViewInCollectionID)
                    {
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        // Navigation is requested by a bare notification; no brush identity
                        // travels with it.
                        ViewNotifications.Notify("NAV_TO_SELECTED_BRUSH_NOTIFICATION");
                    }
                    else if (selectedCmdID == kBrushActionHideID)
                    {
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        // Hides the brush within its parent collection with both flags true, then
                        // shows the success toast without checking a result.
                        bridge.setBrushIsHidden(brushItem.ParentGuid, brushItem.Guid, true /*hidden*/, true /*sync*/);

                        ShowBrushHideSucceededToast(brushItem.Name);
                    }
                    else if (selectedCmdID == kBrushCollectionActionHideID)
                    {
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        // Collection hide passes only the collection guid, and the toast uses the
                        // collection's name.
                        bridge.setBrushCollectionIsHidden(collectionItem.CollectionGuid, true /*hidden*/, true /*sync*/);

                        ShowBrushHideSucceededToast(collectionItem.CollectionName);
                    }
                    else if (selectedCmdID == kBrushActionDeleteID)
                    {
                        sourceControl.Focus(FocusState.Programmatic);
                        ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                        // When the setting says the dialog is suppressed, the shared handler runs
                        // at once as a confirmed delete with the checkbox unticked, which leaves
                        // the setting unchanged.
                        if (AppSettingsBridge.IsBrushDeletionDialogSuppressed())
                        {
                            // Delete the brush without confirmation.
                            onDeleteConfirmed(true, false);
                        }
                        else
                        {
                            // The dialog gets localized title, body, continue and cancel labels
                            // plus a don't-show-again checkbox. Its confirm event routes to
                            // onDeleteConfirmed, which reads both the choice and the checkbox
                            // state.
                            deleteConfirmationDialog = new AlertDialogView();
                            deleteConfirmationDialog.InitializeLabels(LocalizationUtils.GetLocalizedString("GEM_DIALOG_BRUSH_ACTION_DELETE_TITLE"), LocalizationUtils.GetLocalizedString("GEM_DIALOG_BRUSH_ACTION_DELETE_BODY"), LocalizationUtils.GetLocalizedString("GEM_DIALOG_BRUSH_ACTION_DELETE_CONTINUE"), LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"), "", false /* needsUpsell*/, false /* closeOnBackTap */);

                            deleteConfirmationDialog.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_BRUSH_ACTION_DELETE_DONT_SHOW"));

                            deleteConfirmationDialog.DialogConfirmEvent += onDeleteConfirmed;
                        }
                    }
                });
            };

            // The popup is shown by notification rather than directly, then focus moves into the
            // list so the menu receives keyboard input.
            ViewNotifications.Notify("SHOW_SECONDARY_POPUP_NOTIFICATION", brushActionsPopup);
            selectList.Focus(FocusState.Programmatic);

            return brushActionsPopup;
        }

        /// <summary>
        /// Does nothing when bridgeContainer, brushItem or brushActionsPopup is null. Otherwise it
        /// builds the panel for the given operation, wires its save and create-library events, and
        /// puts it into the open popup in place of the menu.
        /// </summary>
        private static void CreateMoveAndDuplicatePanel(BridgeContainer bridgeContainer, BrushItemData brushItem, SecondaryGeminiPopup brushActionsPopup, BrushMoveAndDuplicatePanel.OperationType operationType, Control sourceControl, bool isUIFromBrushSettings)
        {
            if (bridgeContainer == null || brushItem == null || brushActionsPopup == null)
            {
                return;
            }

            var bpUiPopUp = new BrushMoveAndDuplicatePanel(bridgeContainer, brushItem, operationType);

            // Hook up the save callback.
            bpUiPopUp.BrushMoveAndDuplicatePanelSaveBrushEvent += (object panel, string brushName, string targetCollectionGuid, string targetCollectionName, bool embedColorInBrush) =>
            {
                // Saving hides the whole popup and hands the chosen name, target collection and
                // color flag to MoveOrDuplicateBrush.
                sourceControl.Focus(FocusState.Programmatic);
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);
                MoveOrDuplicateBrush(bridgeContainer, operationType, brushItem, brushName, targetCollectionGuid, targetCollectionName, embedColorInBrush, isUIFromBrushSettings);
            };

            // Create-library opens a naming dialog over the panel. The popup stays open until a
            // name is confirmed, and cancelling only closes the dialog, which leaves the panel in
            // place.
            bpUiPopUp.BrushMoveAndDuplicatePanelCreateLibraryEvent += (object panel, string brushName, bool embedColorInBrush) =>
            {
                sourceControl.Focus(FocusState.Programmatic);

                // The Library rename type is used here, unlike the existing-asset type used by
                // CreateRenameDialog.
                var renameAssetView = new RenameAssetDialog("", RenameAssetDialog.RenameType.Library);
                var customDialog = new Dialog
                {
                    Content = renameAssetView
                };

                // Set UI hierarchy context for space key handling.
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

                renameAssetView.CancelActionEvent += () =>
                {
                    sourceControl.Focus(FocusState.Programmatic);

                    HideRenameDialog(customDialog);
                };

                renameAssetView.RenameAssetEvent += (string newLibraryName) =>
                {
                    sourceControl.Focus(FocusState.Programmatic);

                    HideRenameDialog(customDialog);

                    // Hide outer parent menu.
                    ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", brushActionsPopup);

                    // New library name can't be empty as checked by the UI component. Blank creation target guid implies we need to create a new library.
                    MoveOrDuplicateBrush(bridgeContainer, operationType, brushItem, brushName, "", newLibraryName, embedColorInBrush, isUIFromBrushSettings);
                };

                // Shown after its handlers are attached. The false sent above is undone by
                // HideRenameDialog on both confirm and cancel.
                customDialog.ShowDialogAfterDelay(0);
            };

            // PopupContent is the RelativePanel set in ShowBrushActionsPopup, so the helper clears
            // the menu out of it and adds the panel; the returned container is that same panel.
            var bpContainer = WrapUIElementInContainer(bpUiPopUp, (brushActionsPopup.Popup.PopupContent as RelativePanel));
        }

        /// <summary>
        /// Makes element the only child of container, stretched to all four edges. With no
        /// container a new RelativePanel is created; with one, its existing children are removed
        /// first, which is how the move/duplicate panel replaces the menu.
        /// </summary>
        private static RelativePanel WrapUIElementInContainer(UIElement element, RelativePanel container = null)
        {
            if (container == null)
            {
                container = new RelativePanel();
            }
            else
            {
                container.Children.Clear();
            }

            container.Children.Add(element);
            RelativePanel.SetAlignTopWithPanel(element, true);
            RelativePanel.SetAlignBottomWithPanel(element, true);
            RelativePanel.SetAlignLeftWithPanel(element, true);
            RelativePanel.SetAlignRightWithPanel(element, true);

            return container;
        }

        /// <summary>
        /// Shows the failure toast that matches the operation; any type other than Move and
        /// SaveAsNew gets no toast.
        /// </summary>
        private static void FailOperation(BrushMoveAndDuplicatePanel.OperationType operationType)
        {
            switch (operationType)
            {
                case BrushMoveAndDuplicatePanel.OperationType.Move:
                    ShowBrushMoveFailedToast();
                    break;
                case BrushMoveAndDuplicatePanel.OperationType.SaveAsNew:
                    ShowBrushSaveAsNewFailedToast();
                    break;
            }
        }

        /// <summary>
        /// Runs a move or save-as-new into a target collection, creating that collection first when
        /// no guid is given. For example, with an empty guid and the name set,
        /// CreateLibraryBrushCollection supplies the guid; if it returns empty, the failure toast
        /// shows and nothing moves.
        /// </summary>
        private static void MoveOrDuplicateBrush(BridgeContainer bridgeContainer, BrushMoveAndDuplicatePanel.OperationType operationType, BrushItemData brushItemData, string newBrushName, string targetCollectionGuid, string targetCollectionName, bool embedColorInBrush, bool isUIFromBrushSettings)
        {
            // An empty name fails before any bridge call. The create-library dialog is expected to
            // block empty names, as its call site notes.
            if (targetCollectionName == "")
            {
                FailOperation(operationType);
                return;
            }

            if (targetCollectionGuid == "")
            {
                // To create a new library, call into tools bridge with the new library name.
                targetCollectionGuid = bridgeContainer.ToolsBridge((bridge) =>
                {
                    return bridge.CreateLibraryBrushCollection(targetCollectionName);
                });
                if (targetCollectionGuid == "")
                {
                    FailOperation(operationType);
                    return;
                }
            }

            // Computed once and read both when starting the operation and in the completion
            // handler.
            bool moveOp = (operationType == BrushMoveAndDuplicatePanel.OperationType.Move);
            // Completion comes back through this object's FinishedEvent. The handler is attached
            // before the async call starts, so a completion raised early still reaches it.
            var asyncProgressBridge = new AsyncProgressBridge(true /* cancellable */);
            asyncProgressBridge.FinishedEvent += (sender, finished, error) =>
            {
                // When finished, the bridge records the target guid, a success toast shows and
                // navigation to the selected brush is requested. Any unfinished outcome gets the
                // operation's failure toast instead.
                if (finished)
                {
                    bridgeContainer.ToolsBridge((bridge) =>
                    {
                        bridge.setLastBrushTargetCollectionGuid(targetCollectionGuid);
                    });

                    if (moveOp)
                    {
                        ShowBrushMoveSucceededToast(newBrushName, targetCollectionName);
                    }
                    else
                    {
                        ShowBrushSaveAsNewSucceededToast(newBrushName, targetCollectionName);
                    }

                    ViewNotifications.Notify("NAV_TO_SELECTED_BRUSH_NOTIFICATION");
                }
                else
                {
                    FailOperation(operationType);
                }
            };

            // Execute the operation.
            bridgeContainer.ToolsBridge((bridge) =>
            {
                if (moveOp)
                {
                    // Move passes only the brush and target. Save As New also passes the new name,
                    // the color-embedding choice and whether the UI came from brush settings.
                    bridge.moveBrushAsync(brushItemData, targetCollectionGuid, asyncProgressBridge);
                }
                else
                {
                    bridge.saveAsNewBrushAsync(brushItemData, newBrushName, targetCollectionGuid, embedColorInBrush, isUIFromBrushSettings, asyncProgressBridge);
                }
            });
        }

        /// <summary>
        /// Returns the enabled brush actions in fixed order: Save As New, Update, Rename, Move,
        /// View in Collection, Hide, Delete. Each entry is added only when its bridge check passes,
        /// so the list can be empty. fromBrushPanel affects only the View in Collection check.
        /// </summary>
        private static List<SelectListOption> ContextualMenuForBrush(BridgeContainer bridgeContainer, BrushItemData brushItem, bool fromBrushPanel)
        {
            var brushActionsList = new List<SelectListOption>();

            bridgeContainer.ToolsBridge((bridge) =>
            {
                // Save As New.
                if (bridge.IsSaveAsNewBrushActionEnabled(brushItem, ""))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_BRUSH_SAVE_AS_MENU_OPTION"),
                        AutomationId = kBrushActionSaveAsNewID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DUPLICATE)
                    });
                }

                // Update
                if (bridge.IsUpdateCloudBrushActionEnabled(brushItem))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_UPDATE_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushActionUpdateID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_CLOUD_UPDATE)
                    });
                }

                // Rename
                if (bridge.IsRenameBrushActionEnabled(brushItem))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_RENAME_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushActionRenameID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_RENAME)
                    });
                }

                // Move to...
                if (bridge.IsMoveBrushActionEnabled(brushItem, ""))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_MOVE_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushActionMoveID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_MOVE)
                    });
                }

                // View in my collection...
                if (bridge.IsViewInCollectionBrushActionEnabled(brushItem, fromBrushPanel))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_VIEW_IN_COLLECTION_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushActionViewInCollectionID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_VIEW_IN)
                    });
                }

                // View hide...
                if (bridge.IsHideBrushActionEnabled(brushItem))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_HIDE_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushActionHideID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_HIDE_LAYER)
                    });
                }

                // Delete
                if (bridge.IsDeleteBrushActionEnabled(brushItem))
                {
                    brushActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_DELETE_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushActionDeleteID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DELETE)
                    });
                }
            });
            return brushActionsList;
        }

        /// <summary>
        /// Returns Rename and then Hide for a collection, each added only when the bridge allows
        /// it. Rename reuses the brush rename label, but its own AutomationId routes the click to
        /// the collection path.
        /// </summary>
        private static List<SelectListOption> ContextualMenuForBrushCollection(BridgeContainer bridgeContainer, BrushCollectionItemData collectionItem)
        {
            var collectionActionsList = new List<SelectListOption>();

            bridgeContainer.ToolsBridge((bridge) =>
            {
                // Rename
                if (bridge.IsRenameBrushCollectionActionEnabled(collectionItem))
                {
                    collectionActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_RENAME_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushCollectionActionRenameID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_RENAME)
                    });
                }

                // Hide
                if (bridge.IsHideBrushCollectionActionEnabled(collectionItem))
                {
                    collectionActionsList.Add(new SelectListOption
                    {
                        Label = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSHES_HIDE_BRUSH_MENU_OPTION"),
                        AutomationId = kBrushCollectionActionHideID,
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_HIDE_LAYER)
                    });
                }
            });
            return collectionActionsList;
        }

        /// <summary>
        /// Failure toasts use the red background and alert icon with fixed, unformatted text.
        /// </summary>
        private static void ShowBrushRenameFailedToast()
        {
            var toastItem = new ToastItem
            {
                ToastText = LocalizationUtils.GetLocalizedString(kBrushToastRenameFailedLocalizationKey),
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastAlertImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Success toasts use the Dynamic background and checkmark icon, and the localized pattern
        /// gets the new name at {0}. Brush and collection renames both use this toast.
        /// </summary>
        private static void ShowBrushRenameSucceededToast(string newBrushName)
        {
            string localizedString = LocalizationUtils.GetLocalizedString(kBrushToastRenameSucceededLocalizationKey);
            var toastItem = new ToastItem
            {
                ToastText = string.Format(localizedString, newBrushName),
                BackgroundColor = ToastItem.ToastBackgroundColor.Dynamic,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastInfoImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        private static void ShowBrushSaveAsNewFailedToast()
        {
            var toastItem = new ToastItem
            {
                ToastText = LocalizationUtils.GetLocalizedString(kBrushToastSaveAsNewFailedLocalizationKey),
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastAlertImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// The localized pattern is formatted with the collection name at {0}.
        /// </summary>
        private static void ShowBrushSaveAsNewSucceededToast(string brushName, string collectionName)
        {
            string localizedString = LocalizationUtils.GetLocalizedString(kBrushToastSaveAsNewSucceededLocalizationKey);
            var toastItem = new ToastItem
            {
                ToastText = string.Format(localizedString, collectionName),
                BackgroundColor = ToastItem.ToastBackgroundColor.Dynamic,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastInfoImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        private static void ShowBrushMoveFailedToast()
        {
            var toastItem = new ToastItem
            {
                ToastText = LocalizationUtils.GetLocalizedString(kBrushToastMoveFailedLocalizationKey),
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastAlertImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// As with Save As New, the pattern receives the collection name at {0}.
        /// </summary>
        private static void ShowBrushMoveSucceededToast(string brushName, string collectionName)
        {
            string localizedString = LocalizationUtils.GetLocalizedString(kBrushToastMoveSucceededLocalizationKey);
            var toastItem = new ToastItem
            {
                ToastText = string.Format(localizedString, collectionName),
                BackgroundColor = ToastItem.ToastBackgroundColor.Dynamic,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastInfoImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Brush and collection hides both use this toast, and each caller passes whichever name
        /// applies.
        /// </summary>
        private static void ShowBrushHideSucceededToast(string brushName)
        {
            string localizedString = LocalizationUtils.GetLocalizedString(kBrushToastHideSucceededLocalizationKey);
            var toastItem = new ToastItem
            {
                ToastText = string.Format(localizedString, brushName),
                BackgroundColor = ToastItem.ToastBackgroundColor.Dynamic,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastInfoImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        private static void ShowBrushDeleteFailedToast()
        {
            var toastItem = new ToastItem
            {
                ToastText = LocalizationUtils.GetLocalizedString(kBrushToastDeleteFailedLocalizationKey),
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastAlertImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// The deleted brush's name is captured before the delete call and placed at {0}.
        /// </summary>
        private static void ShowBrushDeleteSucceededToast(string brushName)
        {
            string localizedString = LocalizationUtils.GetLocalizedString(kBrushToastDeleteSucceededLocalizationKey);
            var toastItem = new ToastItem
            {
                ToastText = string.Format(localizedString, brushName),
                BackgroundColor = ToastItem.ToastBackgroundColor.Dynamic,
                ToastDuration = kToastLongDuration,
                ToastImageUri = kToastInfoImagePath
            };
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Opens a rename dialog prefilled with the brush name, or with the collection name when no
        /// brush is given, and returns it. It returns null without showing anything when that name
        /// is null. Confirming hides the dialog and renames through the bridge with a success or
        /// failure toast; cancelling only hides it.
        /// </summary>
        private static Dialog CreateRenameDialog(BridgeContainer bridgeContainer, Control sourceControl, BrushItemData brushItemData, BrushCollectionItemData collectionItemData)
        {
            var originalText = (brushItemData != null) ? brushItemData.Name : collectionItemData?.CollectionName;
            if (originalText == null)
            {
                return null;
            }

            var renameAssetView = new RenameAssetDialog(originalText, RenameAssetDialog.RenameType.eExistingAsset);
            var customDialog = new Dialog
            {
                Content = renameAssetView
            };

            // Set UI hierarchy context for space key handling.
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

            renameAssetView.CancelActionEvent += () =>
            {
                sourceControl.Focus(FocusState.Programmatic);

                HideRenameDialog(customDialog);
            };

            renameAssetView.RenameAssetEvent += (string newName) =>
            {
                sourceControl.Focus(FocusState.Programmatic);

                HideRenameDialog(customDialog);

                bridgeContainer.ToolsBridge((bridge) =>
                {
                    // The brush takes priority: the collection branch runs only when no brush item
                    // was given.
                    if (brushItemData != null)
                    {
                        if (bridge.renameBrush(brushItemData, newName))
                        {
                            ShowBrushRenameSucceededToast(newName);
                        }
                        else
                        {
                            ShowBrushRenameFailedToast();
                        }
                    }
                    else if (collectionItemData != null)
                    {
                        // Collections are renamed by guid, while brushes are renamed by passing
                        // the item itself.
                        if (bridge.renameCollection(collectionItemData.CollectionGuid, newName))
                        {
                            ShowBrushRenameSucceededToast(newName);
                        }
                        else
                        {
                            ShowBrushRenameFailedToast();
                        }
                    }
                });
            };

            customDialog.ShowDialogAfterDelay(0);

            return customDialog;
        }

        /// <summary>
        /// Re-enables the space key, undoing the false sent when a rename or library dialog opened,
        /// then hides the dialog. A null dialog does neither, so the space key stays disabled in
        /// that case.
        /// </summary>
        private static void HideRenameDialog(Dialog customDialog)
        {
            if (customDialog != null)
            {
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                customDialog.Hide();
            }
        }
    }
}
