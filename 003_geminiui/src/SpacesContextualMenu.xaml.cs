/*
 * Builds and runs a dropdown of actions for one space, such as invite, view or edit info,
 * favorite, leave and delete. A button click reads the current `SpaceBridge` flags into `Items`
 * and shows a matching `SelectList` in a popup through a view notification. A selection is looked
 * up in `Items` by index and dispatched. Favorite changes go straight to the bridge, and invite
 * goes out as a notification. Leave and delete each pass through a confirmation dialog and then a
 * spinner, and finish with a toast or an error dialog. The flows share `_dialog`, `_spinner` and
 * `Toggled`, and `Items` must be rebuilt by the list builder before a click can index it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Windows.UI.Core;

using gemini_ui.selectList;

namespace gemini_ui
{
    public sealed partial class SpacesContextualMenu : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only by the `Toggled` setter, and only when the value actually changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Posted with the `SpaceBridge` as payload when Invite is chosen; receivers match on this
        /// exact string.
        /// </summary>
        public const string kInviteProjectsTappedNotification = "INVITE_PROJECTS_TAPPED_NOTIFICATION";

        /// <summary>
        /// Read each time the list is built, so a change takes effect on the next open, not in a
        /// popup already showing.
        /// </summary>
        public bool ShowInviteItem { get; set; }

        /// <summary>
        /// Must be set before the button is clicked: building the list reads `CanDelete`, `Role`,
        /// `IsFavorite` and `CanLeave` without a null check, while only the edit path tests for
        /// null.
        /// </summary>
        public gemini_uwp_bridge.SpaceBridge SpaceBridge { get; set; }

        /// <summary>
        /// `Items` holds these values in display order, so an entry's position in `Items` equals
        /// the index of its option in the `SelectList`.
        /// </summary>
        public enum ContextualItem
        {
            Invite = 0,
            ViewInfo,
            EditInfo,
            Favorite,
            Unfavorite,
            Leave,
            Delete
        }

        public SpacesContextualMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no argument the compiler supplies the calling member's name; `Toggled` passes its
        /// name explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// True from the button click until the popup's `Closed` event, which keeps a second popup
        /// from opening while one is showing.
        /// </summary>
        private bool Toggled
        {
            get => _toggled;
            set
            {
                if (value == _toggled)
                {
                    return;
                }

                _toggled = value;
                NotifyPropertyChanged(nameof(Toggled));
            }
        }

        private const string kCancelLocalizationKey = "GEMUI_ACTIVITY_CANCEL";
        private const double kPopupHorizontalOffset = 4;
        private const double kPopupVerticalOffset = 4;

        private const string kLeaveDialogTitleLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_DIALOG_TITLE";
        private const string kLeaveDialogDescriptionLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_DIALOG_DESCRIPTION";
        private const string kLeaveDialogLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_DIALOG_LEAVE";

        private const string kDeleteDialogTitleLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DELETE_DIALOG_TITLE";
        private const string kDeleteDialogDescriptionLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DELETE_DIALOG_DESCRIPTION";
        private const string kDeleteDialogLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DELETE_DIALOG_DELETE";

        private const string kCantLeaveLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_CANT_LEAVE";
        private const string kLeaveOnlyMemberErrorDescriptionLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_ONLY_MEMBER_ERROR_DESCRIPTION";
        private const string kLeaveOwnerCannotBeModifiedLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_OWNER_CANNOT_BE_MODIFIED_ERROR_DESCRIPTION";
        private const string kLeaveIsAdminLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_IS_ADMIN_ERROR_DESCRIPTION";
        private const string kLeaveMemberOfGroupLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE_MEMBER_OF_GROUP_ERROR_DESCRIPTION";
        private const string kOKLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DIALOG_OK";

        private const string kLeftSpaceLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEFT_PROJECT";
        private const string kDeletedSpaceLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DELETED_PROJECT";
        private const string kGenericCloudOperationFailedLocalizationKey = "GEMUI_GENERIC_CLOUD_OPERATION_FAILED";

        private const string kToastCheckMarkImagePath = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png";
        private const string kToastAlertImagePath = "ms-appx:///gemini_ui/Assets/Home/S_AlertCircleFilled_22_N.png";

        /// <summary>
        /// Shared as the `ToastDuration` of every toast this control posts, success and failure
        /// alike.
        /// </summary>
        private const int kToastLongDuration = 5000;

        private const string kLeavingSpaceLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVING_PROJECT";
        private const string kDeletingSpaceLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DELETING_PROJECT";

        /// <summary>
        /// Passed with each spinner request to `PopupSpinner` as its display delay.
        /// </summary>
        private const int kSpinnerDisplayDelay = 1;

        private const string kInviteImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Invite_22_N.png";
        private const string kViewInfoImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Info_22_N.png";
        private const string kEditInfoImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Edit_22_N.png";
        private const string kFavoriteImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Star_22_N.png";
        private const string kUnfavoriteImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_StarOutline_22_N.png";
        private const string kLeaveImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Leave_22_N.png";
        private const string kDeleteImagePath = "ms-appx:///gemini_ui/Assets/CCSpaces/S_Delete_22_N.png";

        private const string kInviteLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_INVITE";
        private const string kViewInfoLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_VIEW_INFO";
        private const string kEditInfoLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_EDIT_INFO";
        private const string kFavoriteLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_FAVORITE";
        private const string kUnfavoriteLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_UNFAVORITE";
        private const string kLeaveLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_LEAVE";
        private const string kDeleteLocalizationKey = "GEMUI_PROJECTS_CONTEXTUAL_DELETE";

        bool _toggled;
        /// <summary>
        /// Holds the one dialog currently shown. Each show overwrites it, and `HideDialog` hides it
        /// and sets it to null.
        /// </summary>
        private Dialog _dialog;
        /// <summary>
        /// Non-null while a spinner popup is open. `ShowSpinner` does nothing while it is set, and
        /// the finish handlers clear it through `HideSpinner`.
        /// </summary>
        private AppPopup _spinner;

        /// <summary>
        /// Success toasts are green with a checkmark; all toasts reach the UI only through the
        /// `SHOW_TOAST_NOTIFICATION` notification.
        /// </summary>
        private void ShowSpaceLeftToast()
        {
            ToastItem item = new ToastItem();
            item.ToastText = LocalizationUtils.GetLocalizedString(kLeftSpaceLocalizationKey);
            item.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGreen;
            item.ToastDuration = kToastLongDuration;
            item.ToastImageUri = kToastCheckMarkImagePath;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", item);
        }

        private void ShowSpaceDeletedToast()
        {
            ToastItem item = new ToastItem();
            item.ToastText = LocalizationUtils.GetLocalizedString(kDeletedSpaceLocalizationKey);
            item.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGreen;
            item.ToastDuration = kToastLongDuration;
            item.ToastImageUri = kToastCheckMarkImagePath;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", item);
        }

        /// <summary>
        /// Red alert toast used for any delete failure and for leave failures that are not one of
        /// the four mapped space errors.
        /// </summary>
        private void ShowGenericCloudOperationToast()
        {
            ToastItem item = new ToastItem();
            item.ToastText = LocalizationUtils.GetLocalizedString(kGenericCloudOperationFailedLocalizationKey);
            item.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            item.ToastDuration = kToastLongDuration;
            item.ToastImageUri = kToastAlertImagePath;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", item);
        }

        /// <summary>
        /// `dialog` is a localization key, not text. The leave and delete work lives in
        /// `dispatchedHandler`, so it is handed to `PopupSpinner` only here. While `_spinner` is
        /// set, a further call opens no spinner and does not pass its handler on.
        /// </summary>
        private void ShowSpinner(string dialog, DispatchedHandler dispatchedHandler)
        {
            if (_spinner == null)
            {   
                _spinner = PopupSpinner.ShowSpinnerForOperation(LocalizationUtils.GetLocalizedString(dialog), kSpinnerDisplayDelay, dispatchedHandler);
            }
        }

        /// <summary>
        /// Closes the popup and clears the field, so the next `ShowSpinner` can create a fresh
        /// spinner.
        /// </summary>
        private void HideSpinner()
        {
            if (_spinner!=null)
            {
                _spinner.IsOpen = false;
                _spinner = null;
            }
        }

        private void HideDialog()
        {
            if (_dialog != null)
            {
                _dialog.Hide();
                _dialog = null;
            }
        }

        private void ShowInformationDialog(string titleLocalizationKey, string descriptionLocalizationKey)
        {
            // The OK callback captures a weak reference rather than `this`, so the dialog does not
            // keep the control alive; if the control is gone, pressing OK does nothing here.
            var weakRef = new WeakReference<SpacesContextualMenu>(this);
            _dialog = new Dialog(
                Adobe.SpectrumComponents.Controls.SpectrumDialogType.WithCloseButton,
                LocalizationUtils.GetLocalizedString(titleLocalizationKey),
                LocalizationUtils.GetLocalizedString(descriptionLocalizationKey),
                LocalizationUtils.GetLocalizedString(kOKLocalizationKey),
                null,
                null,
                (senderDialog, e) =>
                {
                    if (weakRef != null && weakRef.TryGetTarget(out SpacesContextualMenu contextMenu))
                    {
                        contextMenu.HideDialog();
                    }
                },
                null,
                null
                );
            // `ShowAsync` is not awaited; `_dialog` stays set until the OK callback calls
            // `HideDialog`.
            DialogManager.GetInstance().ShowAsync(_dialog);
        }

        /// <summary>
        /// The four error dialogs share the can't-leave title and differ only in their description
        /// key.
        /// </summary>
        private void ShowOnlyMemberErrorDialog()
        {
            ShowInformationDialog(kCantLeaveLocalizationKey, kLeaveOnlyMemberErrorDescriptionLocalizationKey);
        }

        private void ShowOwnerCannotBeModifiedErrorDialog()
        {
            ShowInformationDialog(kCantLeaveLocalizationKey, kLeaveOwnerCannotBeModifiedLocalizationKey);
        }

        private void ShowIsAdminErrorDialog()
        {
            ShowInformationDialog(kCantLeaveLocalizationKey, kLeaveIsAdminLocalizationKey);
        }

        private void ShowMemberOfGroupErrorDialog()
        {
            ShowInformationDialog(kCantLeaveLocalizationKey, kLeaveMemberOfGroupLocalizationKey);
        }

        /// <summary>
        /// The bridge's leave does not proceed until `continuation` runs, and that happens inside
        /// the spinner's handler. The result arrives through the `FinishedEvent` attached in
        /// `LeaveSpaceAsyncProgress`.
        /// </summary>
        private void LeaveSpaceWithSpinner(gemini_uwp_bridge.AwaitConfirmationContinuation continuation)
        {
            DispatchedHandler dispatchedHandler = delegate () {
                continuation();
            };

            ShowSpinner(kLeavingSpaceLocalizationKey, dispatchedHandler);
        }

        private void DeleteSpaceWithSpinner()
        {
            DispatchedHandler dispatchedHandler = delegate () {
                // The progress object is created inside the handler, so nothing reaches the bridge
                // until the spinner dispatches it.
                gemini_uwp_bridge.AsyncProgressBridge asyncProgress = new gemini_uwp_bridge.AsyncProgressBridge(true);
                // Whatever the outcome, the spinner is closed first; the `error` argument is not
                // inspected, so every failure gets the generic toast.
                asyncProgress.FinishedEvent += new gemini_uwp_bridge.FinishedEventHandler((sender, finished, error) => {
                    HideSpinner();

                    if (finished)
                    {
                        ShowSpaceDeletedToast();
                    }
                    else
                    {
                        ShowGenericCloudOperationToast();
                    }
                });

                this.SpaceBridge.DiscardSpaceAsync(asyncProgress);
            };

            ShowSpinner(kDeletingSpaceLocalizationKey, dispatchedHandler);
        }

        /// <summary>
        /// Built before `LeaveSpaceAsync` is called, so the finish handler is attached before the
        /// operation can report.
        /// </summary>
        private gemini_uwp_bridge.AsyncProgressBridge LeaveSpaceAsyncProgress()
        {
            gemini_uwp_bridge.AsyncProgressBridge asyncProgress = new gemini_uwp_bridge.AsyncProgressBridge(true);
            asyncProgress.FinishedEvent += new gemini_uwp_bridge.FinishedEventHandler((sender, finished, error) => {
                HideSpinner();

                if (finished)
                {
                    ShowSpaceLeftToast();
                }
                else
                {
                    // A specific dialog is shown only when both the domain and the code match. For
                    // example, a space-domain `IsAdminError` opens the admin dialog and returns
                    // early, while the same code from another domain, or an unmapped space code,
                    // falls through to the generic toast.
                    if (error.Domain == gemini_uwp_bridge.ErrorBridge.SpaceErrorDomain())
                    {
                        if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.OnlyContributorError())
                        {
                            ShowOnlyMemberErrorDialog();
                            return;
                        }
                        else if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.OwnerCannotBeModifiedError())
                        {
                            ShowOwnerCannotBeModifiedErrorDialog();
                            return;
                        }
                        else if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.IsAdminError())
                        {
                            ShowIsAdminErrorDialog();
                            return;
                        }
                        else if (error.ErrorCode == gemini_uwp_bridge.ErrorBridge.MemberOfGroupError())
                        {
                            ShowMemberOfGroupErrorDialog();
                            return;
                        }
                    }
                    
                    ShowGenericCloudOperationToast();
                }
            });

            return asyncProgress;
        }

        /// <summary>
        /// `LeaveSpaceAsync` starts right away; the confirmation dialog appears only when the
        /// bridge invokes this callback with its continuation. Confirming runs the continuation
        /// under a spinner. Cancelling only hides the dialog, so the continuation is never called.
        /// </summary>
        private void ShowLeaveSpaceDialog()
        {
            gemini_uwp_bridge.AsyncProgressBridge asyncProgress = LeaveSpaceAsyncProgress();
            SpaceBridge.LeaveSpaceAsync(asyncProgress, (continuation) => {
                var weakRef = new WeakReference<SpacesContextualMenu>(this);
                _dialog = new Dialog(
                    Adobe.SpectrumComponents.Controls.SpectrumDialogType.WithTextboxAndCloseButton,
                    string.Format(LocalizationUtils.GetLocalizedString(kLeaveDialogTitleLocalizationKey), SpaceBridge.Name),
                    string.Format(LocalizationUtils.GetLocalizedString(kLeaveDialogDescriptionLocalizationKey), SpaceBridge.Name),
                    LocalizationUtils.GetLocalizedString(kLeaveDialogLocalizationKey),
                    LocalizationUtils.GetLocalizedString(kCancelLocalizationKey),
                    null,
                    (senderDialog, e) =>
                    {
                        if (weakRef != null && weakRef.TryGetTarget(out SpacesContextualMenu contextMenu))
                        {
                            // The dialog is cleared before the spinner opens, so `_dialog` never
                            // points at a closed dialog while the leave runs.
                            contextMenu.HideDialog();
                            contextMenu.LeaveSpaceWithSpinner(continuation);
                        }
                    },
                    (senderDialog, e) =>
                    {
                        if (weakRef != null && weakRef.TryGetTarget(out SpacesContextualMenu contextMenu))
                        {
                            contextMenu.HideDialog();
                        }
                    },
                    null
                    );
                DialogManager.GetInstance().ShowAsync(_dialog);
            });
        }

        /// <summary>
        /// Unlike leave, nothing is sent to the bridge until the user confirms; confirming starts
        /// `DeleteSpaceWithSpinner`.
        /// </summary>
        private void ShowDeleteSpaceDialog()
        {
            var weakRef = new WeakReference<SpacesContextualMenu>(this);
            _dialog = new Dialog(
                Adobe.SpectrumComponents.Controls.SpectrumDialogType.WithTextboxAndCloseButton,
                string.Format(LocalizationUtils.GetLocalizedString(kDeleteDialogTitleLocalizationKey), SpaceBridge.Name),
                string.Format(LocalizationUtils.GetLocalizedString(kDeleteDialogDescriptionLocalizationKey), SpaceBridge.Name),
                LocalizationUtils.GetLocalizedString(kDeleteDialogLocalizationKey),
                LocalizationUtils.GetLocalizedString(kCancelLocalizationKey),
                 null,
                (senderDialog, e) =>
                {
                    if (weakRef != null && weakRef.TryGetTarget(out SpacesContextualMenu contextMenu))
                    {
                        contextMenu.HideDialog();
                        contextMenu.DeleteSpaceWithSpinner();
                    }
                },
                (senderDialog, e) =>
                {
                    if (weakRef != null && weakRef.TryGetTarget(out SpacesContextualMenu contextMenu))
                    {
                        contextMenu.HideDialog();
                    }
                },
                null
                );
            DialogManager.GetInstance().ShowAsync(_dialog);
        }

        /// <summary>
        /// Serves both ViewInfo and EditInfo; whether the shown dialog allows editing is decided by
        /// `SpaceUtilities`, not here. A null `SpaceBridge` makes it a no-op.
        /// </summary>
        private void ShowEditSpaceDialog()
        {
            if (SpaceBridge != null)
            {
                SpaceUtilities.CreateAndShowSpaceDialog(this.SpaceBridge.ParentTeam, this.SpaceBridge);
            }
        }

        /// <summary>
        /// Wired to the popup's `Closed` event, so any dismissal, including a light dismiss, allows
        /// the button to open the list again.
        /// </summary>
        private void ContextualDropdownDismissed(object dismisser, RoutedEventArgs args)
        {
            Toggled = false;
        }

        /// <summary>
        /// All popups are closed before the range check, so even an out-of-range index dismisses
        /// the list. For example, with invite hidden, a Contributor, not a favorite, `CanLeave`
        /// true and `CanDelete` false, `Items` is [ViewInfo, Favorite, Leave], and index 2 opens
        /// the leave flow.
        /// </summary>
        private void ContextualDropdownItemClicked(SelectList list, int selectedIndex)
        {
            ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
            if (selectedIndex < 0 || selectedIndex >= Items.Count)
            {
                return;
            }

            ContextualItem item = Items[selectedIndex];
            switch (item)
            {
                case ContextualItem.Leave:
                    {
                        ShowLeaveSpaceDialog();
                        break;
                    }
                case ContextualItem.Delete:
                    {
                        ShowDeleteSpaceDialog();
                        break;
                    }
                case ContextualItem.Favorite:
                    {
                        // Favorite changes call the bridge directly, with no spinner, dialog or
                        // toast.
                        SpaceBridge.SetIsFavorite(true);
                        break;
                    }
                case ContextualItem.Unfavorite:
                    {
                        SpaceBridge.SetIsFavorite(false);
                        break;
                    }
                case ContextualItem.Invite:
                    {
                        ViewNotifications.Notify(kInviteProjectsTappedNotification, SpaceBridge);
                        break;
                    }
                // Both items take the same path.
                case ContextualItem.ViewInfo:
                case ContextualItem.EditInfo:
                    {
                        ShowEditSpaceDialog();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns early while `Toggled` is set. Otherwise a new `SelectList` is built on every
        /// open, so its options reflect the space's current flags and the network status at that
        /// moment.
        /// </summary>
        private void ContextualDropdownButtonClicked(object sender, RoutedEventArgs e)
        {
            if (Toggled)
            {
                return;
            }

            Toggled = true;

            SelectList selectList = new SelectList(ContextualDropdownListOptions(), null, SelectListItemSelectedIndicatorType.CheckMark);
            selectList.ItemClick += ContextualDropdownItemClicked;

            // The popup is anchored to the clicked control, opens below it aligned to the leading
            // edge with `kPopupHorizontalOffset`, and closes on an outside click.
            AthenaPopup popup = new AthenaPopup(
                (sender as Control),
                Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.SlidingAndOpacity
                )
            {
                PopupContent = selectList,
                Padding = new Thickness(0, 0, 0, 0),
                HorizontalOffset = kPopupHorizontalOffset,
                VerticalOffset = 0,
                LightDismissalOption = true,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Leading
            };

            // Pairs with `Toggled = true` above; the popup's close is the only thing that sets it
            // back to false.
            popup.Closed += ContextualDropdownDismissed;

            var geminiPopup = new GeminiPopup(popup, sender as FrameworkElement, GeminiPopupType.None);

            // The popup is not opened directly: it is wrapped in a `GeminiPopup` and posted as a
            // notification for whatever host shows popups.
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", geminiPopup);
        }

        /// <summary>
        /// Maps each enum value to its label key and icon; every `ContextualItem` value has a case,
        /// so both strings are always set.
        /// </summary>
        private SelectListOption ContextualItemToSelectListOption(ContextualItem item)
        {
            string labelKey = "";
            string imageUri = "";

            switch (item)
            {
                case ContextualItem.Invite:
                    {
                        labelKey = kInviteLocalizationKey;
                        imageUri = kInviteImagePath;
                        break;
                    }
                case ContextualItem.ViewInfo:
                    {
                        labelKey = kViewInfoLocalizationKey;
                        imageUri = kViewInfoImagePath;
                        break;
                    }
                case ContextualItem.EditInfo:
                    {
                        labelKey = kEditInfoLocalizationKey;
                        imageUri = kEditInfoImagePath;
                        break;
                    }
                case ContextualItem.Favorite:
                    {
                        labelKey = kFavoriteLocalizationKey;
                        imageUri = kFavoriteImagePath;
                        break;
                    }
                case ContextualItem.Unfavorite:
                    {
                        labelKey = kUnfavoriteLocalizationKey;
                        imageUri = kUnfavoriteImagePath;
                        break;
                    }
                case ContextualItem.Leave:
                    {
                        labelKey = kLeaveLocalizationKey;
                        imageUri = kLeaveImagePath;
                        break;
                    }
                case ContextualItem.Delete:
                    {
                        labelKey = kDeleteLocalizationKey;
                        imageUri = kDeleteImagePath;
                        break;
                    }
            }

            // Computed once per option at build time: when offline, every option is disabled, and
            // an open list is not refreshed if the network state changes.
            bool enabled = (gemini_uwp_bridge.OrganizerViewBridge.Instance.NetworkStatus != gemini_uwp_bridge.NetworkState.Offline);

            return new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString(labelKey),
                ImageUri = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri(imageUri, UriKind.Absolute)),
                IsEnabled = enabled
            };
        }

        /// <summary>
        /// Replaced on each list build and read by the click handler, which indexes it with the
        /// selected position.
        /// </summary>
        private List<ContextualItem> Items { get; set; }

        /// <summary>
        /// Items are added in a fixed order: optional Invite, then ViewInfo or EditInfo, then
        /// Favorite or Unfavorite, then Leave if allowed and Delete if allowed, giving two to five
        /// entries.
        /// </summary>
        private List<SelectListOption> ContextualDropdownListOptions()
        {
            Items = new List<ContextualItem>();

            if (ShowInviteItem)
            {
                Items.Add(ContextualItem.Invite);
            }

            // Only give the user the option to edit if they have adequate privilges
            if (!SpaceBridge.CanDelete || this.SpaceBridge.Role == gemini_uwp_bridge.SpaceRole.Contributor)
            {
                // EditInfo appears only when `CanDelete` is true and the role is not Contributor;
                // for example, a Contributor with `CanDelete` true still gets ViewInfo.
                Items.Add(ContextualItem.ViewInfo);
            }
            else
            {
                Items.Add(ContextualItem.EditInfo);
            }

            if (SpaceBridge.IsFavorite)
            {
                Items.Add(ContextualItem.Unfavorite);
            }
            else
            {
                Items.Add(ContextualItem.Favorite);
            }

            if (SpaceBridge.CanLeave)
            {
                Items.Add(ContextualItem.Leave);
            }

            if (SpaceBridge.CanDelete)
            {
                Items.Add(ContextualItem.Delete);
            }

            // Options are made in the same order as `Items`, which keeps list indexes and `Items`
            // positions aligned.
            var options = new List<SelectListOption>();
            foreach (var item in Items)
            {
                options.Add(ContextualItemToSelectListOption(item));
            }

            return options;
        }
    }
}
