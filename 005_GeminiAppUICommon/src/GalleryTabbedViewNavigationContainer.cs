/*
 * Shows one document browser at a time inside _topGalleryContainer and switches it when
 * CurrentViewType changes. Requests arrive through the NAVIGATE_GALLERY_NOTIFICATION notification,
 * whose handler sets CurrentViewType. The setter then runs OnGalleryNavigationViewButtonClicked,
 * which swaps the container's child, reports analytics for three of the views and writes the
 * chosen team or space back to TeamListBridge. When CCSpaces is enabled, selection changes
 * reported by TeamListBridge are turned back into navigation notifications. The gallery browser's
 * header is recomputed on load, XamlRoot changes, orientation changes and breadcrumb events, and
 * its batch-operation events are raised again from this control.
 */
using gemini_ui;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.UI;
using Windows.ApplicationModel.Core;
using Windows.Graphics.Display;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// A control that hosts one of the Gallery, Shared, Archived, Team or Spaces document browsers.
    /// This container is used in the context of the navigation bar, where users may be
    /// navigating between the multiple Gallery views without intervening dialogs.
    /// </summary>
    public sealed partial class GalleryTabbedViewNavigationContainer : RelativePanel, INotifyPropertyChanged
    {

        /// <summary>
        /// The view currently requested; setting a new value swaps the displayed browser before
        /// PropertyChanged is raised, so listeners see the new browser already in place.
        /// </summary>
        public GalleryNavigationViewButtonInfo CurrentViewType
        {
            get { return _currentViewType; }
            set
            {
                // Setting a value equal to the current one does nothing: no swap, no header update
                // and no PropertyChanged.
                if (CurrentViewType == value)
                    return;

                _currentViewType = value;
                OnGalleryNavigationViewButtonClicked(null, CurrentViewType);
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentViewType"));
            }
        }

        /// <summary>
        /// Starts with the default enum value and no team or space, so the first Loaded shows
        /// whatever the default type maps to; the Team and Space branches would skip it because
        /// both are null.
        /// </summary>
        private GalleryNavigationViewButtonInfo _currentViewType = new GalleryNavigationViewButtonInfo(default(GalleryNavigationViewButtonTypeEnum), null, null);

        /// <summary>
        /// The archived, gallery and shared browsers are built once with their data sources and
        /// reused on every switch, so each keeps its own state while hidden.
        /// </summary>
        private readonly ArchivedDocumentBrowser _archivedDocumentBrowser = new ArchivedDocumentBrowser(new ArchivedViewDataSource());
        private readonly GalleryDocumentBrowser _galleryDocumentBrowser = new GalleryDocumentBrowser(new OrganizerViewDataSource(OrganizerDisplaySource.Gallery));
        private readonly SharedDocumentBrowser _sharedDocumentBrowser = new SharedDocumentBrowser(new SharedViewDataSource());
        /// <summary>
        /// Created lazily by the Team branch on first navigation, and null until then, which is why
        /// later code checks it before use.
        /// </summary>
        private TeamDocumentBrowser _teamDocumentBrowser;
        /// <summary>
        /// Backing field for SpacesBrowser, created lazily by the Space branch.
        /// </summary>
        private SpacesDocumentBrowserContainer _spacesDocumentBrowserContainer;

        /// <summary>
        /// Read once in the constructor; it decides whether TeamListBridge selection changes are
        /// listened to at all.
        /// </summary>
        private bool _featureCCSpacesEnabled;
        public GalleryDocumentBrowser GalleryBrowser
        {
            get { return _galleryDocumentBrowser; }
        }
        public TeamDocumentBrowser TeamBrowser
        {
            get { return _teamDocumentBrowser; }
        }
        /// <summary>
        /// Raises PropertyChanged only when a different container is assigned, which happens the
        /// first time a space is opened.
        /// </summary>
        public SpacesDocumentBrowserContainer SpacesBrowser
        {
            get { return _spacesDocumentBrowserContainer; }
            set
            {
                if (_spacesDocumentBrowserContainer == value)
                    return;

                _spacesDocumentBrowserContainer = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpacesBrowser"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event BatchOperationsModeEnabledHandler BatchOperationsModeEnabledEvent;

        public event BatchOperationsDocumentsSelectionChangedHandler BatchOperationsDocumentsSelectionChangedEvent;

        public GalleryTabbedViewNavigationContainer()
        {
            this.InitializeComponent();
            this.Loaded += GalleryDocumentBrowserLoaded;
            this.Unloaded += GalleryDocumentBrowserUnloaded;

            _featureCCSpacesEnabled = FeatureAvailabilityBridge.CCSpaces();

            _galleryDocumentBrowser.DisplaySource = OrganizerDisplaySource.Gallery;

            if (_featureCCSpacesEnabled)
            {
                // Only with this subscription does a team or space selection made elsewhere move
                // this control to that team or space.
                TeamListBridge.Instance.PropertyChanged += TeamListBridgePropertyChanged;
            }

            // Subscribed in the constructor rather than in Loaded, so navigation requests update
            // CurrentViewType even while the control is not loaded.
            ViewNotifications.Subscribe("NAVIGATE_GALLERY_NOTIFICATION", NavigateTabbedGallery);
        }

        private void NavigateTabbedGallery(object info)
        {
            if (info is GalleryNavigationViewButtonInfo)//if someone fires this notification with something that cant be handled here just ignore it
                CurrentViewType = info as GalleryNavigationViewButtonInfo;
        }

        /// <summary>
        /// Re-applies the current view, then attaches the handlers that Unloaded detaches, so
        /// repeated load and unload cycles do not stack duplicate subscriptions.
        /// </summary>
        private void GalleryDocumentBrowserLoaded(object sender, RoutedEventArgs e)
        {
            OnGalleryNavigationViewButtonClicked(null, CurrentViewType);

            _galleryDocumentBrowser.BreadCrumbVisibilityEvent += BreadCrumbVisibilityEventHandler;
            this.XamlRoot.Changed += XamlRootPropertyChanged;
            _galleryDocumentBrowser.BatchOperationsModeEnabledEvent += BatchOperationsModeEnabledEventHandler;
            _galleryDocumentBrowser.BatchOperationsDocumentsSelectionChangedEvent += BatchOperationsDocumentsSelectionChangedEventHandler;
            UpdatedHeaderAndTabbedView(this.XamlRoot);
        }

        private void GalleryDocumentBrowserUnloaded(object sender, RoutedEventArgs e)
        {
            this.XamlRoot.Changed -= XamlRootPropertyChanged;
            _galleryDocumentBrowser.BreadCrumbVisibilityEvent -= BreadCrumbVisibilityEventHandler;
            _galleryDocumentBrowser.BatchOperationsModeEnabledEvent -= BatchOperationsModeEnabledEventHandler;
            _galleryDocumentBrowser.BatchOperationsDocumentsSelectionChangedEvent -= BatchOperationsDocumentsSelectionChangedEventHandler;
        }

        /// <summary>
        /// Reacts only to SelectedTeamID and SelectedSpaceID changes while the display status is
        /// Normal. A live space wins over its team; a live team is used otherwise; if neither is
        /// live and a team or space view is showing, it falls back to Home. Finally, the data of
        /// whichever team or space browser is not shown is cleared.
        /// </summary>
        private void TeamListBridgePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "SelectedTeamID" && e.PropertyName != "SelectedSpaceID")
                return;

            if (TeamListBridge.Instance.UAPDisplayStatus != UAPStatus.Normal)
                return;

            string selectedTeamId = TeamListBridge.Instance.SelectedTeamID;
            string selectedSpaceId = TeamListBridge.Instance.SelectedSpaceID;

            TeamBridge selectedTeam = TeamListBridge.Instance.TeamWithID(selectedTeamId);
            SpaceBridge selectedSpace = selectedTeam?.SpaceWithID(selectedSpaceId);

            // Null-conditional reads keep these false rather than throwing if CurrentViewType is
            // null.
            bool teamViewShown = CurrentViewType?.Type == GalleryNavigationViewButtonTypeEnum.Team;
            bool spacesViewShown = CurrentViewType?.Type == GalleryNavigationViewButtonTypeEnum.Space;

            // For example, a live team whose selected space is deleted fails this check and falls
            // through to the team branch.
            if (selectedSpace != null && !selectedSpace.IsDeleted)
            {
                ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(null, selectedSpace));
                spacesViewShown = true;
                SpacesBrowser.DataSource.SpaceBridge = selectedSpace;
            }
            else if (selectedTeam != null && !selectedTeam.IsDeleted)
            {
                ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(selectedTeam, null));
                teamViewShown = true;
                _teamDocumentBrowser.SpacesList.Team = selectedTeam;
                
                // Asks the team to load its spaces when they have not been loaded yet, so the team
                // browser's list can be filled.
                if (!selectedTeam.SpaceListLoaded)
                {
                    selectedTeam.RefreshSpaces(true);
                }
            }
            else if (teamViewShown || spacesViewShown)
            {
                // Only a team or space view falls back to Home; Shared, Deleted or Home views stay
                // as they are when the selection becomes invalid.
                ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Home));
                spacesViewShown = teamViewShown = false;
            }
            
            // Detaches the space from the hidden spaces browser; the null check is needed because
            // the container is created only on first use.
            if (!spacesViewShown && SpacesBrowser != null)
            {
                SpacesBrowser.DataSource.SpaceBridge = null;
            }

            // Likewise empties the hidden team browser's spaces list if that browser has been
            // created.
            if (!teamViewShown && _teamDocumentBrowser != null)
            {
                _teamDocumentBrowser.SpacesList.Team = null;
            }
        }

        /// <summary>
        /// Handles a space tapped inside the team browser by requesting navigation to that space.
        /// </summary>
        private void SpaceTapped(object sender, SpaceBridge space)
        {
            ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(null, space));
            // The Space branch of OnGalleryNavigationViewButtonClicked writes false to this flag,
            // so it is set here after the navigation request to mark the space as opened from the
            // team view.
            SpacesBrowser.TitleHeaderView.FromTeamsView = true;
        }

        /// <summary>
        /// Applies a view request, doing nothing at all, not even a header update, unless the
        /// display status is Normal. The argument is dereferenced, so it must not be null.
        /// </summary>
        private void OnGalleryNavigationViewButtonClicked(object sender, GalleryNavigationViewButtonInfo type)
        {
            if (TeamListBridge.Instance.UAPDisplayStatus != UAPStatus.Normal)
                return;

            switch (type.Type)
            {
                // "Your files" is the gallery's own document browser, the one Home shows here.
                case GalleryNavigationViewButtonTypeEnum.Home:
                case GalleryNavigationViewButtonTypeEnum.YourFiles:

                    // The Contains check makes reselecting the shown view leave the container
                    // untouched and send no analytics; Clear then Add keeps exactly one child.
                    if (!_topGalleryContainer.Children.Contains(_galleryDocumentBrowser))
                    {
                        _topGalleryContainer.Children.Clear();

                        _topGalleryContainer.Children.Add(_galleryDocumentBrowser);

                        // Stretches the browser to all four panel edges using the defaults of
                        // SetRelativeViewParams.
                        SetRelativeViewParams(_galleryDocumentBrowser);
                        SendAnalyticsEventForPageRender(AnalyticsWorkflowType.Home);
                    }
                    break;

                case GalleryNavigationViewButtonTypeEnum.SharedWithYou:

                    if (!_topGalleryContainer.Children.Contains(_sharedDocumentBrowser))
                    {
                        _topGalleryContainer.Children.Clear();

                        _topGalleryContainer.Children.Add(_sharedDocumentBrowser);

                        SetRelativeViewParams(_sharedDocumentBrowser);
                        SendAnalyticsEventForPageRender(AnalyticsWorkflowType.Share);
                    }
                    break;

                case GalleryNavigationViewButtonTypeEnum.Deleted:

                    if (!_topGalleryContainer.Children.Contains(_archivedDocumentBrowser))
                    {
                        _topGalleryContainer.Children.Clear();

                        _topGalleryContainer.Children.Add(_archivedDocumentBrowser);

                        SetRelativeViewParams(_archivedDocumentBrowser);
                        SendAnalyticsEventForPageRender(AnalyticsWorkflowType.Deleted);
                    }
                    break;

                case GalleryNavigationViewButtonTypeEnum.Team:

                    // A null or deleted team leaves the current browser in place, though the
                    // header update at the end still runs.
                    if (type.Team != null && !type.Team.IsDeleted)
                    {
                        if (_teamDocumentBrowser == null)
                        {
                            _teamDocumentBrowser = new TeamDocumentBrowser();
                            _teamDocumentBrowser.SpaceTappedEvent += SpaceTapped;
                            // The list starts with no team; TeamListBridgePropertyChanged assigns
                            // the selected team later.
                            _teamDocumentBrowser.SpacesList = new SpacesObservableList(SpacesObservableList.ListUsage.Spaces, null);
                        }

                        if (!_topGalleryContainer.Children.Contains(_teamDocumentBrowser))
                        {
                            _topGalleryContainer.Children.Clear();

                            _topGalleryContainer.Children.Add(_teamDocumentBrowser);

                            SetRelativeViewParams(_teamDocumentBrowser);
                        }

                        // Records the team as the bridge selection with an empty space ID, meaning
                        // a team is selected without a space.
                        TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID(type.Team.TeamID, "");
                    }
                    break;

                case GalleryNavigationViewButtonTypeEnum.Space:
                    // A null or deleted space leaves the displayed browser unchanged.
                    if (type.Space != null && !type.Space.IsDeleted)
                    {
                        if (this.SpacesBrowser == null)
                        {
                            this.SpacesBrowser = new SpacesDocumentBrowserContainer(new SpaceViewDataSource(OrganizerDisplaySource.Gallery)
                            );
                        }

                        if (!_topGalleryContainer.Children.Contains(SpacesBrowser))
                        {
                            _topGalleryContainer.Children.Clear();

                            _topGalleryContainer.Children.Add(this.SpacesBrowser);

                            SetRelativeViewParams(this.SpacesBrowser);
                        }

                        // The space's ParentTeam is dereferenced here, so a space reaching this
                        // point must have one.
                        TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID(type.Space.ParentTeam.TeamID, type.Space.SpaceID);
                        SpacesBrowser.TitleHeaderView.FromTeamsView = false;
                    }
                    break;
            }

            // Runs after every request, including unchanged and skipped ones, because the header
            // layout depends on the current view.
            UpdatedHeaderAndTabbedView(this.XamlRoot);
        }

        private void SendAnalyticsEventForPageRender(AnalyticsWorkflowType workflowType)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Navigation, AnalyticsSubEventType.Launched, AnalyticsSubcategoryType.NavigationPage, workflowType));
        }

        /// <summary>
        /// With every flag at its default of true, the element fills the panel; passing false
        /// releases that edge.
        /// </summary>
        private void SetRelativeViewParams(UIElement element, bool left = true, bool top = true, bool right = true, bool bottom = true)
        {
            RelativePanel.SetAlignLeftWithPanel(element, left);
            RelativePanel.SetAlignTopWithPanel(element, top);
            RelativePanel.SetAlignRightWithPanel(element, right);
            RelativePanel.SetAlignBottomWithPanel(element, bottom);
        }

        /// <summary>
        /// Called from outside when the screen orientation changes, since the compact-view decision
        /// depends on it.
        /// </summary>
        public void OnScreenOrientationChanged(DisplayOrientations currOrientation)
        {
            UpdatedHeaderAndTabbedView(this.XamlRoot);
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            UpdatedHeaderAndTabbedView(sender);
        }

        private void BreadCrumbVisibilityEventHandler()
        {
            UpdatedHeaderAndTabbedView(this.XamlRoot);
        }

        /// <summary>
        /// Sets whether the gallery browser's header shows its breadcrumb. Deleted and
        /// SharedWithYou return early, but Team and Space views still update the gallery browser
        /// while it is hidden. In compact view the header follows the browser's own breadcrumb
        /// visibility; otherwise it is always passed false.
        /// </summary>
        private void UpdatedHeaderAndTabbedView(XamlRoot xamlRoot)
        {
            if (CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.Deleted || CurrentViewType.Type == GalleryNavigationViewButtonTypeEnum.SharedWithYou)
                return;

            if(CompactViewUtils.ShouldShowBreadCrumbInCompactView(xamlRoot, DisplayUtils.CurrentOrientation))
            {
                // For example, in compact view with the breadcrumb visible this passes true;
                // outside compact view, or with the breadcrumb hidden, it passes false.
                _galleryDocumentBrowser.UpdateHeaderViewOnResizing((_galleryDocumentBrowser.GetBreadCrumbVisibility()));
            }
            else
                _galleryDocumentBrowser.UpdateHeaderViewOnResizing(false);

        }

        /// <summary>
        /// Raises the gallery browser's batch-mode change again to subscribers of this control; the
        /// other browsers are not wired to it.
        /// </summary>
        private void BatchOperationsModeEnabledEventHandler(bool enabled)
        {
            this.BatchOperationsModeEnabledEvent?.Invoke(enabled);
        }

        /// <summary>
        /// Raises the gallery browser's selected-document count again, unchanged, for subscribers
        /// of this control.
        /// </summary>
        private void BatchOperationsDocumentsSelectionChangedEventHandler(int countOfSelectedDocuments)
        {
            this.BatchOperationsDocumentsSelectionChangedEvent?.Invoke(countOfSelectedDocuments);
        }
    }
}
