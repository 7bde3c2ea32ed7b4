/*
 * Shows a modal overlay where the user picks a destination folder among their own files, a team or
 * a space, then raises a copy or move event. That event carries the source asset set, the selected
 * indices and the folder that is current at click time. The constructor records the repo path of
 * the source folder. Loaded subscribes to notifications and bridge events, sets the UAP display
 * status and opens the view for the selected team or space; Unloaded undoes those steps and
 * restores the earlier current folder. The right panel holds one of three browsers, swapped by
 * OnSpaceAssetPickerNavigationViewButtonClicked, and the team and space browsers are created on
 * first use and then reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace GeminiAppUICommon {
    /// <summary>
    /// Both delegates share one signature: the source set, the indices of the chosen items within
    /// it, and the destination folder taken from the current context.
    /// </summary>
    public delegate void CopyToSpacesAssetPickerHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder);
    public delegate void MoveToSpacesAssetPickerHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder);

    public sealed partial class SpacesAssetPickerViewContainer : UserControl {
        #region Fields

        private TeamDocumentBrowser _teamDocumentBrowser = null;
        private SpacesDocumentBrowserContainer _spacesDocumentBrowserContainer = null;
        /// <summary>
        /// Tracks which view fills the right panel; UpdateSpaceAndTeam reads it to choose between
        /// rebinding the visible browser and switching views, and Unloaded resets it to None.
        /// </summary>
        private GalleryNavigationViewButtonInfo _currentViewType = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.None);
        private bool _moveOperation;
        private AssetSetPtrWrapper _docsToCopyOrMove;
        private List<int> _docIndicesToCopyOrMove;
        /// <summary>
        /// Repo path of the folder that is current when the picker is built, that is, where the
        /// documents come from; the Move button stays disabled while the current folder still has
        /// this path.
        /// </summary>
        private string _docsToCopyOrMoveParentFolderRepoPath;
        /// <summary>
        /// Captured in Loaded and restored in Unloaded, so browsing inside the picker does not
        /// leave the app on a different current folder.
        /// </summary>
        private AdobeAssetWrapper _previousAssetFolder;
        private bool _fromYourFiles;
        /// <summary>
        /// The Your Files browser is built eagerly with an all-assets source and set up in the
        /// constructor, unlike the team and space browsers.
        /// </summary>
        readonly GalleryDocumentBrowser _galleryDocumentBrowser = new GalleryDocumentBrowser(new OrganizerViewDataSource(OrganizerDisplaySource.ALLASSETSDISPLAY));

        #endregion

        #region Events

        public event DismissSpacesAssetPickerHandler DismissSpacesAssetPickerEvent;
        public event MoveToSpacesAssetPickerHandler MoveToSpacesAssetPickerEvent;
        public event CopyToSpacesAssetPickerHandler CopyToSpacesAssetPickerEvent;
        public event SpacesAssetPickerUnloadedHandler SpacesAssetPickerUnloadedEvent;

        #endregion

        public SpacesAssetPickerViewContainer(bool moveOperation, AssetSetPtrWrapper docsToCopyOrMove, List<int> docIndicesToCopyOrMove, bool fromYourFiles) {
            _moveOperation = moveOperation;
            _docsToCopyOrMove = docsToCopyOrMove;
            // Must be read before any navigation in the picker changes the current context, or the
            // Move check would compare against the wrong folder.
            _docsToCopyOrMoveParentFolderRepoPath = SpacesAssetCommands.AssetFolderFromCurrentContext().RepoPath;
            _fromYourFiles = fromYourFiles;
            _docIndicesToCopyOrMove = docIndicesToCopyOrMove;

            InitializeComponent();

            _moveButton.Content = LocalizationUtils.GetLocalizedString("GEM_UAP_PRIMARY_ACTION_BUTTON_MOVE_HERE");
            // Both sides read the same current-context folder moments apart, so this is false and
            // Move starts disabled unless the context changed between the two calls.
            _moveButton.IsEnabled = SpacesAssetCommands.AssetFolderFromCurrentContext().RepoPath != _docsToCopyOrMoveParentFolderRepoPath;
            _copyButton.Content = LocalizationUtils.GetLocalizedString("GEM_UAP_PRIMARY_ACTION_BUTTON_COPY_HERE");
            _cancelButton.Content = LocalizationUtils.GetLocalizedString("GEM_BOTTOM_BAR_TRANSFORM_MODE_CANCEL_BUTTON");

            // Subscriptions wait for Loaded and are undone in Unloaded, so handlers only run while
            // the control is in the visual tree.
            this.Loaded += SpacesAssetPickerViewContainerLoaded;
            this.Unloaded += SpacesAssetPickerViewContainerUnloaded;

            _galleryDocumentBrowser.DisplaySource = OrganizerDisplaySource.ALLASSETSDISPLAY;
            // Hides the batch-select button and shows New Folder, so the user can create a
            // destination folder but not start a new batch selection.
            _galleryDocumentBrowser._sortControlsHeaderView.BatchOperationsSelectButtonVisibility = Visibility.Collapsed;
            _galleryDocumentBrowser._folderHeaderView.NewFolderButtonVisibility = Visibility.Visible;
        }

        #region Event handlers

        /// <summary>
        /// A press on the dimmed area outside the panel closes any dismissible popups and asks the
        /// host to dismiss the picker, the same as Cancel.
        /// </summary>
        private void OverlayAreaPointerPressed(object sender, PointerRoutedEventArgs e) {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissSpacesAssetPickerEvent?.Invoke();
        }

        /// <summary>
        /// Resizes the overlay to the page whenever the XamlRoot changes, so it keeps covering the
        /// whole page.
        /// </summary>
        private void XamlRootPropertyChanged(object sender, XamlRootChangedEventArgs args) {
            _OverlayArea.Height = XamlUtils.PageHeight;
            _OverlayArea.Width = XamlUtils.PageWidth;
        }

        private void SpacesAssetPickerPanelPointerPressed(object sender, PointerRoutedEventArgs e) {
            // Marks the press handled so it stops bubbling further up the tree from inside the
            // panel.
            e.Handled = true;
        }

        /// <summary>
        /// execute code when the SpacesAssetPicker control has loaded.
        /// </summary>
        private void SpacesAssetPickerViewContainerLoaded(object sender, RoutedEventArgs e) {
            _galleryDocumentBrowser.AllAssetsReloadedEvent += OnAllAssetsReloadedEvent;
            ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION", OpenSelectedFolderNotificationHandler);
            ViewNotifications.Subscribe("BACK_BUTTON_CLICKED_NOTIFICATION", NavigationBackButtonClickedHandler);

            _previousAssetFolder = SpacesAssetCommands.AssetFolderFromCurrentContext();
            _OverlayArea.Height = XamlUtils.PageHeight;
            _OverlayArea.Width = XamlUtils.PageWidth;

            // Move takes priority; for a copy, a selection containing a folder gives CopyFile, and
            // one without gives CopyDocument.
            if (_moveOperation) {
                TeamListBridge.Instance.UAPDisplayStatus = UAPStatus.Move;
            } else if (_docsToCopyOrMove.HasFolder) {
                TeamListBridge.Instance.UAPDisplayStatus = UAPStatus.CopyFile;
            } else {
                TeamListBridge.Instance.UAPDisplayStatus = UAPStatus.CopyDocument;
            }

            var selectedTeamID = TeamListBridge.Instance.SelectedTeamID;
            var selectedSpaceID = TeamListBridge.Instance.SelectedSpaceID;
            TeamBridge selectedTeam = TeamListBridge.Instance.TeamWithID(selectedTeamID);
            SpaceBridge selectedSpace = selectedTeam?.SpaceWithID(selectedSpaceID);

            // Opens the view for the bridge's current selection; UpdateSpaceAndTeam then
            // reconciles it, preferring a live space over a live team.
            var navigationButtonInfo = new GalleryNavigationViewButtonInfo(selectedTeam, selectedSpace);
            OnSpaceAssetPickerNavigationViewButtonClicked(null, navigationButtonInfo);
            UpdateSpaceAndTeam();

            // Attached after the initial navigation, so selection changes made during that
            // navigation don't reach TeamListBridgePropertyChanged while loading.
            XamlRoot.Changed += XamlRootPropertyChanged;
            _spacesAssetPickerNavigationView.ButtonClickedEvent += OnSpaceAssetPickerNavigationViewButtonClicked;
            TeamListBridge.Instance.PropertyChanged += TeamListBridgePropertyChanged;

            this.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// execute code when the SpacesAssetPicker control has unloaded.
        /// </summary>
        private void SpacesAssetPickerViewContainerUnloaded(object sender, RoutedEventArgs e) {
            _galleryDocumentBrowser.AllAssetsReloadedEvent -= OnAllAssetsReloadedEvent;
            ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION", OpenSelectedFolderNotificationHandler);
            ViewNotifications.UnSubscribe("BACK_BUTTON_CLICKED_NOTIFICATION", NavigationBackButtonClickedHandler);
            // Clears the display status set in Loaded before the remaining handlers are detached.
            TeamListBridge.Instance.UAPDisplayStatus = UAPStatus.None;
            TeamListBridge.Instance.PropertyChanged -= TeamListBridgePropertyChanged;
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _spacesAssetPickerNavigationView.ButtonClickedEvent -= OnSpaceAssetPickerNavigationViewButtonClicked;

            _currentViewType = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.None);
            // Puts the app back on the folder that was current when the picker loaded, undoing any
            // navigation inside the picker.
            _galleryDocumentBrowser.DataSource.SetAssetFolderAsCurrentFolder(_previousAssetFolder);
            SpacesAssetPickerUnloadedEvent?.Invoke();
        }

        /// <summary>
        /// Handles the AllAssetsReloadedEvent of the gallery document browser.
        /// </summary>
        private void OnAllAssetsReloadedEvent() {
            // Runs after each reload of all assets, passing the indices of the documents being
            // copied or moved to the gallery's disable call.
            _galleryDocumentBrowser.DisableBatchOperationsModeSelectedDocuments(_docIndicesToCopyOrMove);
        }

        private void OpenSelectedFolderNotificationHandler(object index) {
            // Opening a folder changes the current context, so Move is re-evaluated against the
            // source folder's repo path; Copy is not gated this way.
            _moveButton.IsEnabled = SpacesAssetCommands.AssetFolderFromCurrentContext().RepoPath != _docsToCopyOrMoveParentFolderRepoPath;
        }

        private void NavigationBackButtonClickedHandler() {
            // Going back also changes the current folder, so the Move check is repeated here.
            _moveButton.IsEnabled = SpacesAssetCommands.AssetFolderFromCurrentContext().RepoPath != _docsToCopyOrMoveParentFolderRepoPath;
        }

        /// <summary>
        /// Syncs the right panel with the bridge's selection in priority order: space, then team,
        /// then a fall back to Your Files. For example, with a live space selected while the space
        /// view is shown, only the data source is rebound; if the team view was shown, it switches
        /// to the space view.
        /// </summary>
        private void UpdateSpaceAndTeam() {
            var selectedTeamID = TeamListBridge.Instance.SelectedTeamID;
            var selectedSpaceID = TeamListBridge.Instance.SelectedSpaceID;
            TeamBridge selectedTeam = TeamListBridge.Instance.TeamWithID(selectedTeamID);
            SpaceBridge selectedSpace = selectedTeam?.SpaceWithID(selectedSpaceID);

            bool teamsPageVisible = _currentViewType?.Type == GalleryNavigationViewButtonTypeEnum.Team;
            bool spacesPageVisible = _currentViewType?.Type == GalleryNavigationViewButtonTypeEnum.Space;

            if (selectedSpace != null && !selectedSpace.IsDeleted) {
                if (spacesPageVisible && _spacesDocumentBrowserContainer != null) {
                    _spacesDocumentBrowserContainer.DataSource.SpaceBridge = selectedSpace;
                } else {
                    var navigationButtonInfo = new GalleryNavigationViewButtonInfo(null, selectedSpace);
                    OnSpaceAssetPickerNavigationViewButtonClicked(this, navigationButtonInfo);
                }
            } else if (selectedTeam != null && !selectedTeam.IsDeleted) {
                if (teamsPageVisible && _teamDocumentBrowser != null) {
                    _teamDocumentBrowser.SpacesList.Team = selectedTeam;
                    // Asks the team to load its spaces when its list has not been loaded yet, so
                    // the team browser has spaces to show.
                    if (!selectedTeam.SpaceListLoaded) selectedTeam.RefreshSpaces(true);
                } else {
                    var navigationButtonInfo = new GalleryNavigationViewButtonInfo(selectedTeam, null);
                    OnSpaceAssetPickerNavigationViewButtonClicked(this, navigationButtonInfo);
                }
            } else if (teamsPageVisible || spacesPageVisible) {
                var navigationButtonInfo = new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.YourFiles);
                OnSpaceAssetPickerNavigationViewButtonClicked(this, navigationButtonInfo);
            }
        }

        /// <summary>
        /// responds to TeamListBridge viewmodel PropertyChanged events.
        /// </summary>
        /// <param name="e">PropertyChanged event data</param>
        private void TeamListBridgePropertyChanged(object sender, PropertyChangedEventArgs e) {

            // Only selection changes matter; any other bridge property change is ignored.
            if (e.PropertyName != "SelectedTeamID" && e.PropertyName != "SelectedSpaceID")
                return;

            UpdateSpaceAndTeam();
        }

        private void SpaceTapped(object sender, SpaceBridge space) {
            GalleryNavigationViewButtonInfo navigationButtonInfo = new GalleryNavigationViewButtonInfo(null, space);
            OnSpaceAssetPickerNavigationViewButtonClicked(this, navigationButtonInfo);
            // Set after navigating because the Space case resets FromTeamsView to false; reversing
            // the order would lose the flag.
            _spacesDocumentBrowserContainer.TitleHeaderView.FromTeamsView = true;
        }

        /// <summary>
        /// responds to displaying all team assets, all assets, and spaces.
        /// </summary>
        /// <param name="type">the GalleryNavigationViewButtonInfo type event</param>
        private void OnSpaceAssetPickerNavigationViewButtonClicked(object sender, GalleryNavigationViewButtonInfo type) {
            // Skips all work when the incoming button info equals the current view.
            if (_currentViewType == type)
                return;

            switch (type.Type) {
                case GalleryNavigationViewButtonTypeEnum.YourFiles: {
                    _currentViewType = type;

                    // When the gallery is already in the panel, this returns without clearing
                    // children or setting ButtonSelected again.
                    if (_rightGalleryContainer.Children.Contains(_galleryDocumentBrowser))
                        break;

                    _rightGalleryContainer.Children.Clear();
                    _rightGalleryContainer.Children.Add(_galleryDocumentBrowser);
                    SetRelativeViewParams(_galleryDocumentBrowser, left: true, top: true, right: true, bottom: true);

                    _spacesAssetPickerNavigationView.ButtonSelected = type;
                    break;
                }
                case GalleryNavigationViewButtonTypeEnum.Team: {
                    _currentViewType = type;

                    // _currentViewType is already updated even when the team is missing or
                    // deleted; in that case the panel and the selection stay as they were.
                    if (type.Team == null || type.Team.IsDeleted)
                        break;

                    // The team browser is created once, and the SpaceTapped handler is added only
                    // then, so repeat visits do not stack subscriptions.
                    if (_teamDocumentBrowser == null) {
                        _teamDocumentBrowser = new TeamDocumentBrowser();
                        _teamDocumentBrowser.SpaceTappedEvent += SpaceTapped;
                        _teamDocumentBrowser.SpacesList = new SpacesObservableList(SpacesObservableList.ListUsage.Templates, null);
                    }

                    // Choosing a team clears the selected space by passing an empty space ID.
                    TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID(type.Team.TeamID, "");
                    if (!_rightGalleryContainer.Children.Contains(_teamDocumentBrowser)) {
                        _rightGalleryContainer.Children.Clear();
                        _rightGalleryContainer.Children.Add(_teamDocumentBrowser);
                        SetRelativeViewParams(_teamDocumentBrowser, true, true, true, true);
                    }
                    _spacesAssetPickerNavigationView.ButtonSelected = type;
                    break;
                }
                case GalleryNavigationViewButtonTypeEnum.Space: {
                    _currentViewType = type;
                    if (type.Space == null || type.Space.IsDeleted)
                        break;

                    if (_spacesDocumentBrowserContainer == null)
                        _spacesDocumentBrowserContainer = new SpacesDocumentBrowserContainer(new SpaceViewDataSource(OrganizerDisplaySource.ALLASSETSDISPLAY));

                    if (!_rightGalleryContainer.Children.Contains(_spacesDocumentBrowserContainer)) {
                        _rightGalleryContainer.Children.Clear();
                        _rightGalleryContainer.Children.Add(_spacesDocumentBrowserContainer);
                        SetRelativeViewParams(_spacesDocumentBrowserContainer, true, true, true, true);
                    }
                    
                    _spacesAssetPickerNavigationView.ButtonSelected = type;
                    // The team and space IDs are both taken from the space, so the bridge
                    // selection matches the space that is shown.
                    TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID(type.Space.ParentTeam.TeamID, type.Space.SpaceID);
                    _spacesDocumentBrowserContainer.TitleHeaderView.FromTeamsView = false;
                    break;
                }
                // NewSpace leaves _currentViewType and the panel unchanged; for a live team it
                // opens the create-space dialog and shows a progress toast.
                case GalleryNavigationViewButtonTypeEnum.NewSpace:
                    if (type.Team != null && !type.Team.IsDeleted) {
                        ShowNewSpaceDialog(type.Team);
                        break;
                    }
                    break;
                case GalleryNavigationViewButtonTypeEnum.None:
                default:
                    break;
            }
        }

        private void Cancel(object sender, RoutedEventArgs e) {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissSpacesAssetPickerEvent?.Invoke();
        }
        #endregion

        #region Helpers functions

        void ShowNewSpaceDialog(TeamBridge team) {
            SpaceUtilities.CreateAndShowSpaceDialog(team);
            ToastUtils.CreateToastWithText("GEM_CLOUD_CREATE_PROJECT_IN_PROGRESS", false);
        }

        /// <summary>
        /// With every flag true, the element is pinned to all four edges of the RelativePanel and
        /// fills it.
        /// </summary>
        private void SetRelativeViewParams(UIElement element, bool left = true, bool top = true, bool right = true, bool bottom = true) {
            RelativePanel.SetAlignLeftWithPanel(element, left);
            RelativePanel.SetAlignTopWithPanel(element, top);
            RelativePanel.SetAlignRightWithPanel(element, right);
            RelativePanel.SetAlignBottomWithPanel(element, bottom);
        }

        #endregion
        #region DestinationButton

        /// <summary>
        /// Event handler for the 'Move To' button click event.
        /// This method raises the move to spaces asset picker event, passing the chosen assets, their indices and the target folder.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Routed event data.</param>
        private void MoveToButtonClick(object sender, RoutedEventArgs e) {
            // The destination is whatever folder is current when the button is clicked, so it
            // follows any navigation done inside the picker.
            AdobeAssetWrapper outputFolder = SpacesAssetCommands.AssetFolderFromCurrentContext();

            MoveToSpacesAssetPickerEvent?.Invoke(_docsToCopyOrMove, _docIndicesToCopyOrMove, outputFolder);
            // The picker does no moving itself; it hands the operation to subscribers and then
            // asks the host to dismiss it.
            DismissSpacesAssetPickerEvent?.Invoke();
        }

        /// <summary>
        /// Event handler for the 'Copy To' button click event.
        /// This method raises the copy to spaces asset picker event, passing the chosen assets, their indices and the target folder.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">Routed event data.</param>
        private void CopyToButtonClick(object sender, RoutedEventArgs e) {
            AdobeAssetWrapper outputFolder = SpacesAssetCommands.AssetFolderFromCurrentContext();

            CopyToSpacesAssetPickerEvent?.Invoke(_docsToCopyOrMove, _docIndicesToCopyOrMove, outputFolder);
            // As with Move, the copy is raised first and the dismissal follows.
            DismissSpacesAssetPickerEvent?.Invoke();
        }
        #endregion
    }
}
