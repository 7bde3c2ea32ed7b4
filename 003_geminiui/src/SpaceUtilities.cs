/*
 * Shows a dialog for creating a new space or editing an existing one, then starts the matching
 * asynchronous bridge operation and reports the result with toast notifications.
 * CreateAndShowSpaceDialog chooses edit mode when an existing space is passed. Its cancel, create
 * and edit events all hide the dialog first and then hand off to CreateSpaceHandler or
 * EditSpaceHandler. Each handler builds an AsyncProgressBridge and subscribes a finished handler
 * that removes itself when it runs, then starts the call. Creation shows a spinner and selects the
 * new space on success; editing posts a toast through CreateSpaceFinishedHelper.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Controls;
using gemini_uwp_bridge.athena_model;

namespace gemini_ui
{
    public sealed class SpaceUtilities
    {
        public static void CreateAndShowSpaceDialog(TeamBridge team, SpaceBridge currSpace = null)
        {
            var isEdit = currSpace != null;
            // In edit mode this team-based dialog is discarded and replaced by one built from the
            // existing space.
            var spaceDialog = new SpaceCreationDialog(team);
            if (isEdit == true)
            {
                spaceDialog = null;
                spaceDialog = new SpaceCreationDialog(currSpace);
            }

            var dialog = new Dialog()
            {
                Content = spaceDialog
            };
            dialog.ShowDialogAfterDelay(0.0d);

            spaceDialog.CancelActionEvent += () =>
            {
                // The lambdas capture the same dialog variable, and HideSpaceDialog sets it to
                // null through ref, so whichever event fires later finds null and does not hide
                // again.
                HideSpaceDialog(ref dialog);
            };

            if (isEdit == true)
            {
                spaceDialog.EditSpaceEvent += delegate (SpaceBridge space, string spaceName, ColorValueBridge color, SpaceAccess access, string description)
                {
                    // The dialog is hidden before the handler runs, so the bridge call starts with
                    // the dialog already closed.
                    HideSpaceDialog(ref dialog);
                    EditSpaceHandler(space, spaceName, color, access, description);
                };
            }
            else
            {   // create
                spaceDialog.CreateSpaceEvent += delegate (string spaceName, ColorValueBridge color, TeamBridge selectedTeam, SpaceAccess access, string description)
                {
                    HideSpaceDialog(ref dialog);
                    CreateSpaceHandler(spaceName, color, selectedTeam, access, description);
                };
            }

            dialog.ShowDialogAfterDelay(0.0d);
        }

        private static void CreateSpaceHandler(string spaceName, ColorValueBridge color, TeamBridge selectedTeam,
            SpaceAccess access, string description)
        {
            // Declared before the finished handler so the closure can close the spinner. It is
            // assigned just before CreateSpaceAsync starts, so it is set once the operation is
            // running.
            AppPopup popupSpinner = null;
            // Captured by the finished handler so that a successful create can select this team
            // together with the new space.
            var teamID = "";
            // With no selected team nothing happens: no spinner, no bridge call and no toast.
            if (selectedTeam != null)
            {
                teamID = selectedTeam.TeamID;

                var asyncResults = new AsyncProgressBridge(true);
                // Declared as null first so the delegate can refer to itself and unsubscribe once
                // it has run.
                FinishedEventHandler finishedHandler = null;
                finishedHandler = delegate (AsyncProgressBridge sender, bool finished, ErrorBridge error)
                {
                    popupSpinner.IsOpen = false;
                    sender.FinishedEvent -= finishedHandler;

                    if (error != null)
                    {
                        ToastItem item = null;

                        // A name conflict maps to the duplicate-project toast and full cloud
                        // storage maps to the quota toast. Any other error gets the generic
                        // cannot-create toast, and all three are red alert toasts.
                        if (error.ErrorCode == ErrorBridge.ConflictOfSamePathOrNameError())
                        {
                            item = CreateToastWithText("GEM_DUPLICATED_PROJECT", true);
                        }
                        else if (error.ErrorCode == ErrorBridge.FullCloudStorageError())
                        {
                            item = CreateToastWithText("GEM_CLOUD_MENU_ERROR_QUOTA_EXCEEDED_TOAST", true);
                        }
                        else
                        {
                            item = CreateToastWithText("GEM_CANNOT_CREATE_PROJECT", true);
                        }
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", item);
                    }
                    else
                    {
                        var listBridge = TeamListBridge.Instance;
                        // On success the new space's ID is read from the finished operation and
                        // selected together with its team. No toast is shown on this path.
                        listBridge.SetSelectedTeamIDAndSpaceID(teamID, sender.SpaceId());
                    }
                };
                asyncResults.FinishedEvent += finishedHandler;

                popupSpinner = PopupSpinner.ShowSpinnerForOperation(LocalizationUtils.GetLocalizedString("GEMUI_CREATING_NEW_PROJECT"), 1, null, null);
                selectedTeam.CreateSpaceAsync(spaceName, access, description, color, asyncResults);
            }
        }

        private static void EditSpaceHandler(SpaceBridge space, string spaceName, ColorValueBridge color,
            SpaceAccess access, string description)
        {
            // A null space is ignored without any toast.
            if (space != null)
            {
                var asyncResults = new AsyncProgressBridge(true);
                // A static handler is used here, and EditSpaceFinishedEventHandler removes it from
                // this operation after it reports.
                asyncResults.FinishedEvent += EditSpaceFinishedEventHandler;
                space.EditSpaceAsync(spaceName, description, color, access, asyncResults);
            }
        }

        static private void EditSpaceFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // Passes true so a successful edit shows the update message rather than the create
            // message.
            CreateSpaceFinishedHelper(true, sender, finished, error);
            sender.FinishedEvent -= EditSpaceFinishedEventHandler;
        }

        /// <summary>
        /// Error codes map to the same three red toasts as the create path. Without an error, a
        /// blue progress toast is posted, and exactly one toast is sent either way.
        /// </summary>
        static private void CreateSpaceFinishedHelper(bool isEdit, AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            ToastItem item = null;
            if (error != null)
            {
                if (error.ErrorCode == ErrorBridge.ConflictOfSamePathOrNameError())
                {
                    item = CreateToastWithText("GEM_DUPLICATED_PROJECT", true);
                }
                else if (error.ErrorCode == ErrorBridge.FullCloudStorageError())
                {
                    item = CreateToastWithText("GEM_CLOUD_MENU_ERROR_QUOTA_EXCEEDED_TOAST", true);
                }
                else
                {
                    item = CreateToastWithText("GEM_CANNOT_CREATE_PROJECT", true);
                }
            }
            else
            {
                if (isEdit)
                {
                    // This key is localized here before being put on the toast, while the other
                    // keys are passed to the toast unchanged.
                    item = CreateToastWithText("GEMUI_UPDATE_PROJECT_PROGRESS".LocalizedString(), false);
                }
                else
                {
                    item = CreateToastWithText("GEM_CLOUD_CREATE_PROJECT_IN_PROGRESS", false);
                }
            }
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", item);
        }

        /// <summary>
        /// Because the parameter is ref, the caller's variable is set to null, so repeated calls
        /// for the same dialog do nothing.
        /// </summary>
        private static void HideSpaceDialog(ref Dialog spaceDialog)
        {
            if (spaceDialog != null)
            {
                // The space-key notification is sent before the dialog is hidden.
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                spaceDialog.Hide();
                spaceDialog = null;
            }
        }

        /// <summary>
        /// The text goes onto the toast unchanged. Alert toasts get a red background and all others
        /// get a blue one.
        /// </summary>
        public static ToastItem CreateToastWithText(string text, bool isAlertType)
        {
            var item = new ToastItem();
            item.ToastText = text;
            if (isAlertType == true)
            {
                item.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            }
            else
            {
                item.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue;
            }
            return item;
        }

        /// <summary>
        /// Both flags are read from FeatureAvailabilityBridge on every access and are not cached.
        /// </summary>
        public static bool InCCSpaces { get { return FeatureAvailabilityBridge.CCSpaces(); } }
        public static bool MultipleAssetSelection { get { return FeatureAvailabilityBridge.MultipleAssetSelection(); } }
    }
}
