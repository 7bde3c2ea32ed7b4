using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    /// <summary>
    /// Converters of the spaces and teams views.
    /// </summary>
    public static class SpacesConverters
    {
        private const double kDisabledOpacity = 0.5;
        private const string kSpacesAssetsPath = "ms-appx:///gemini_ui/Assets/CCSpaces/";
        private const string kDocumentBrowserAssetsPath = "ms-appx:///gemini_ui/Assets/documentBrowser/";

        /// <summary>
        /// The light artwork's path while the app theme is light, else the dark one's.
        /// </summary>
        public static string ImagePathForAppMode(string imagePathLight, string imagePathDark)
        {
            return ThemeManager.Instance.IsCurrentThemeLight ? imagePathLight : imagePathDark;
        }

        public static string TeamNameFromTeamBridge(TeamBridge team)
        {
            return team?.Name ?? string.Empty;
        }

        // Team status and network: the refresh button, its spinner and the team browser's views.

        public static bool TeamStatusNetStatusToBoolean(SpacesStatus status, NetworkState networkState)
        {
            return status != SpacesStatus.Loading && GeneralMultiValueConverters.NetworkStateOnlineToBoolean(networkState);
        }

        public static Visibility TeamStatusNetStatusAndShowToVisibility(SpacesStatus status, NetworkState networkState, bool showSpinnerWhenLoading)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(showSpinnerWhenLoading && status == SpacesStatus.Loading && GeneralMultiValueConverters.NetworkStateOnlineToBoolean(networkState));
        }

        public static Visibility InvertedTeamStatusNetStatusAndShowToVisibility(SpacesStatus status, NetworkState networkState, bool showSpinnerWhenLoading)
        {
            return TeamStatusNetStatusAndShowToVisibility(status, networkState, showSpinnerWhenLoading) == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        public static Visibility StatusLoadingToVisibility(SpacesStatus status, NetworkState networkState)
        {
            return TeamStatusNetStatusAndShowToVisibility(status, networkState, true);
        }

        /// <summary>
        /// Done means the team's spaces are loaded, with or without more pages to come.
        /// </summary>
        private static bool IsStatusDone(SpacesStatus status)
        {
            return status == SpacesStatus.ReadyHasMorePages || status == SpacesStatus.ReadyFullyLoaded;
        }

        public static Visibility StatusDoneAndEmptyToVisibility(SpacesStatus status, bool isEmpty, NetworkState networkState)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(IsStatusDone(status) && isEmpty && GeneralMultiValueConverters.NetworkStateOnlineToBoolean(networkState));
        }

        public static Visibility StatusDoneAndNotEmptyToVisibility(SpacesStatus status, bool isEmpty, NetworkState networkState)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(IsStatusDone(status) && !isEmpty && GeneralMultiValueConverters.NetworkStateOnlineToBoolean(networkState));
        }

        public static Visibility NoNetworkStateToVisibility(NetworkState networkState)
        {
            return GeneralMultiValueConverters.InvertedBooleanToVisibility(GeneralMultiValueConverters.NetworkStateOnlineToBoolean(networkState));
        }

        public static Visibility AssetMoreMenuVisibility(Visibility isShowMoreButtonVisible, NetworkState networkState)
        {
            return GeneralMultiValueConverters.NetworkStateOnlineToBoolean(networkState) ? isShowMoreButtonVisible : Visibility.Collapsed;
        }

        // Display source: the asset picker (ALLASSETSDISPLAY) browses a space to copy or move into
        // it, so the space's own controls (info, invite, menu, favourite) stay hidden there.

        public static Visibility DisplaySourceVisibility(OrganizerDisplaySource displaySource)
        {
            // Favourites list assets of many spaces, so no one space's title is shown.
            return GeneralMultiValueConverters.BooleanToVisibility(displaySource != OrganizerDisplaySource.Favorites);
        }

        public static Visibility DisplaySourceToButtonVisibility(OrganizerDisplaySource displaySource)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(displaySource != OrganizerDisplaySource.ALLASSETSDISPLAY);
        }

        public static Visibility DisplaySourceAndNetStatusToButtonVisibility(OrganizerDisplaySource displaySource, bool isNetworkOnline)
        {
            return isNetworkOnline ? DisplaySourceToButtonVisibility(displaySource) : Visibility.Collapsed;
        }

        // The empty view and the document browser of a space, by the data source's display state.

        public static Visibility EmptyViewDisplayStateToDocumentBrowserVisibility(EmptyViewDisplayState state)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(state == EmptyViewDisplayState.ReadyNotEmpty);
        }

        public static Visibility EmptyViewDisplayStateToEmptyViewVisibility(EmptyViewDisplayState state)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(state != EmptyViewDisplayState.ReadyNotEmpty);
        }

        /// <summary>
        /// The empty view's own "Files" title and new-folder button stand in for the document
        /// browser's header while the space's root folder is empty.
        /// </summary>
        public static Visibility EmptyViewDisplayStateToVisibility(EmptyViewDisplayState state)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(state == EmptyViewDisplayState.ReadyEmpty);
        }

        public static Visibility EmptyViewDisplayStateToImageVisibility(EmptyViewDisplayState state)
        {
            return GeneralMultiValueConverters.ObjectToVisibility(EmptyViewImagePath(state));
        }

        /// <summary>
        /// The gallery's empty-view artwork (GalleryDocumentBrowser.SetEmptyViewProperties): syncing,
        /// empty folder, no connection.
        /// </summary>
        private static string EmptyViewImagePath(EmptyViewDisplayState state)
        {
            switch (state)
            {
                case EmptyViewDisplayState.Loading:
                    return kDocumentBrowserAssetsPath + "empty_syncing.png";
                case EmptyViewDisplayState.ReadyEmpty:
                case EmptyViewDisplayState.ReadySubfolderEmpty:
                    return kDocumentBrowserAssetsPath + "S_IlluEmptyFolder.png";
                case EmptyViewDisplayState.NetworkOffline:
                    return kDocumentBrowserAssetsPath + "S_IlluCloudNoConnection.png";
                default:
                    return null;
            }
        }

        public static ImageSource EmptyViewDisplayStateToUri(EmptyViewDisplayState state)
        {
            string path = EmptyViewImagePath(state);
            return path == null ? null : new BitmapImage(new Uri(path));
        }

        /// <summary>
        /// The texts follow the gallery's empty view (GalleryDocumentBrowser.SetEmptyViewProperties).
        /// </summary>
        public static string EmptyViewDisplayStateToTitleText(EmptyViewDisplayState state)
        {
            switch (state)
            {
                case EmptyViewDisplayState.Loading:
                    return LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_SYNC_TITLE");
                case EmptyViewDisplayState.ReadyEmpty:
                case EmptyViewDisplayState.ReadySubfolderEmpty:
                    return LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_FOLDER_TITLE");
                case EmptyViewDisplayState.NetworkOffline:
                    return LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_INTERNET_TITLE");
                default:
                    return string.Empty;
            }
        }

        public static string EmptyViewDisplayStateToDescriptionText(EmptyViewDisplayState state)
        {
            switch (state)
            {
                case EmptyViewDisplayState.ReadyEmpty:
                case EmptyViewDisplayState.ReadySubfolderEmpty:
                    return LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_FOLDER_SUB_TITLE");
                case EmptyViewDisplayState.NetworkOffline:
                    return LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_INTERNET_SUB_TITLE");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only an empty space offers the link, as the empty team view does (TeamBrowserEmptyView).
        /// </summary>
        public static string EmptyViewDisplayStateToLearnMoreText(EmptyViewDisplayState state)
        {
            return state == EmptyViewDisplayState.ReadyEmpty ? LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_EMPTY_PROJECT_WORKSPACE_LEARN_MORE") : string.Empty;
        }

        public static Uri EmptyViewDisplayStateToLearnMoreLink(EmptyViewDisplayState state)
        {
            return state == EmptyViewDisplayState.ReadyEmpty ? new Uri(LocalizationUtils.GetLocalizedString("GEMUI_GENERAL_EMPTY_WORKSPACE_LEARN_MORE_URL")) : null;
        }

        // Folders: a space's files live under "<PathName>/working_files"; the data source holds ""
        // until the engine names the current folder.

        private static bool IsRootPath(string currentDirectoryPath, string spacePathName)
        {
            return string.IsNullOrEmpty(currentDirectoryPath) || currentDirectoryPath.TrimEnd('/') == spacePathName + "/working_files";
        }

        public static Visibility VisibilityIfRootPath(string currentDirectoryPath, string spacePathName)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(IsRootPath(currentDirectoryPath, spacePathName));
        }

        public static Visibility InvertedVisibilityIfRootPath(string currentDirectoryPath, string spacePathName)
        {
            return GeneralMultiValueConverters.InvertedBooleanToVisibility(IsRootPath(currentDirectoryPath, spacePathName));
        }

        public static Visibility PathAndDisplayStateToDocumentBrowserHeaderVisibility(string currentDirectoryPath, string spacePathName, EmptyViewDisplayState state)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(IsRootPath(currentDirectoryPath, spacePathName) && state == EmptyViewDisplayState.ReadyNotEmpty);
        }

        /// <summary>
        /// The root's localized name, else the last folder of the path.
        /// </summary>
        public static string CurrentDirectoryFromCurrentDirectoryPath(bool isRootDirectory, string localizedRootDirectoryName, string currentDirectoryPath)
        {
            if (isRootDirectory)
            {
                return localizedRootDirectoryName;
            }
            string path = (currentDirectoryPath ?? string.Empty).TrimEnd('/');
            return path.Substring(path.LastIndexOf('/') + 1);
        }

        // The asset picker (UAP): where copied or moved assets may go.

        public static bool UAPStatusToTeamEnabled(string teamID, string selectedTeamID, UAPStatus status)
        {
            // Access restricted to a single team keeps the assets in the selected team.
            return status != UAPStatus.RestrictedAccessSingleTeam || teamID == selectedTeamID;
        }

        public static double UAPStatusToTeamOpacity(string teamID, string selectedTeamID, UAPStatus status)
        {
            return UAPStatusToTeamEnabled(teamID, selectedTeamID, status) ? 1.0 : kDisabledOpacity;
        }

        public static bool UAPStatusToYourFilesEnabled(bool fromYourFiles, UAPStatus status)
        {
            // Restricted access keeps a team's assets in teams; assets from Your files may go back.
            return fromYourFiles || (status != UAPStatus.RestrictedAccessSingleTeam && status != UAPStatus.RestrictedAccessAllTeams);
        }

        public static double UAPStatusToYourFilesOpacity(bool fromYourFiles, UAPStatus status)
        {
            return UAPStatusToYourFilesEnabled(fromYourFiles, status) ? 1.0 : kDisabledOpacity;
        }

        /// <summary>
        /// Copy here needs a folder: Your files or a space, not a team's list of spaces.
        /// </summary>
        public static bool SelectedButtonInfoToUAPActionEnabled(GalleryNavigationViewButtonInfo buttonSelected)
        {
            return buttonSelected?.Type == GalleryNavigationViewButtonTypeEnum.YourFiles || buttonSelected?.Type == GalleryNavigationViewButtonTypeEnum.Space;
        }

        // Space and team texts.

        public static string SpaceListInfoString(SpaceBridge space)
        {
            return space == null ? string.Empty : SpaceBrowser.SpaceAccessDescription(space.Access);
        }

        public static string SpaceHeaderInfoString(SpaceBridge space)
        {
            return space == null ? string.Empty : string.Format(LocalizationUtils.GetLocalizedString("GEMUI_PROJECTS_HEADER_INFO_FORMAT"), space.ContributorCount, SpaceListInfoString(space));
        }

        /// <summary>
        /// The contributors beyond the avatars shown, as "+N"; empty when all are shown.
        /// </summary>
        public static string StringFromContributorCountAndDisplayedAvatars(int contributorCount, ICollection<Avatar> displayedAvatars)
        {
            int more = contributorCount - (displayedAvatars?.Count ?? 0);
            return more > 0 ? "+" + more : string.Empty;
        }

        public static string TeamAndOrgNameString(SpaceBridge space, TeamBridge team)
        {
            string teamName = space != null ? space.ParentTeamName : team?.Name;
            string orgName = space != null ? space.RepositoryName : team?.RepositoryName;
            return string.IsNullOrEmpty(orgName) ? teamName ?? string.Empty : string.Format(LocalizationUtils.GetLocalizedString("GEMUI_PROJECT_TEAM_AND_ORG_NAME_FORMAT"), teamName, orgName);
        }

        public static Visibility NewTabVisibility(TeamBridge team, bool displayNewBadgeOnTeamInSpaceList)
        {
            return GeneralMultiValueConverters.BooleanToVisibility(team != null && displayNewBadgeOnTeamInSpaceList);
        }

        // The space dialog.

        public static bool SpaceCreationIsEnabled(string assetNameError, bool valuesChanged)
        {
            return string.IsNullOrEmpty(assetNameError) && valuesChanged;
        }

        /// <summary>
        /// The icons of the dialog's dropdowns (SpaceCreationDialog): "<folder><AssetName>.png".
        /// </summary>
        public static ImageSource SpaceColorImageSource(string assetName)
        {
            return new BitmapImage(new Uri(kSpacesAssetsPath + "Colors/" + assetName + ".png"));
        }

        public static ImageSource InviteIconImageSource(string assetName)
        {
            return new BitmapImage(new Uri(kSpacesAssetsPath + "Invite/" + assetName + ".png"));
        }

        /// <summary>
        /// The invite dropdown's icon of the access (SpaceDialogDataSource names them as the enum does).
        /// </summary>
        public static Uri IconUriForSpaceAccess(SpaceAccess access)
        {
            return new Uri(kSpacesAssetsPath + "Invite/" + access + ".png");
        }

        /// <summary>
        /// The favourite star of the contextual menu while favourites are filtered, else its outline.
        /// </summary>
        public static ImageSource ImageSourceForFilterIcon(bool filterFavorited)
        {
            return new BitmapImage(new Uri(kSpacesAssetsPath + (filterFavorited ? "S_Star_22_N.png" : "S_StarOutline_22_N.png")));
        }

        // Colours.

        public static Brush SpacesColor(ColorValueBridge color)
        {
            return GeneralMultiValueConverters.ColorDataToBrush(color);
        }

        public static Brush ToggledToContextualMenuBackgroundColor(bool toggled)
        {
            return toggled ? ThemeManager.Instance.SpectrumGray200Brush : ThemeManager.Instance.TransparentBrush;
        }

        /// <summary>
        /// A team row is selected while no space of it is (otherSelectedID empty); a space row passes
        /// an empty string there. The theme argument re-evaluates the binding when the theme changes.
        /// </summary>
        public static Brush SelectedBackgroundColorForTeamOrSpace(string id, string selectedID, string otherSelectedID, bool isLightTheme)
        {
            bool selected = !string.IsNullOrEmpty(id) && id == selectedID && string.IsNullOrEmpty(otherSelectedID);
            return selected ? ThemeManager.Instance.SpectrumGray200Brush : ThemeManager.Instance.TransparentBrush;
        }
    }
}
