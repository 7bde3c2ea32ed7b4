/*
 * Checks the static SpacesConverters functions that the spaces and teams views bind to; each turns
 * loading status, network state, paths or access mode into a bool, Visibility, opacity or string.
 * The cases cover refresh and its spinner, the team browser's views, the empty-view display
 * states, root and subfolder headers, and the destinations the asset picker enables.
 */
using System;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Xunit;
using static gemini_ui.SpacesConverters;

namespace gemini_ui.Tests
{
    /// <summary>
    /// The rules the spaces and teams views bind through SpacesConverters.
    /// </summary>
    public class SpacesConverterTests
    {
        /// <summary>
        /// Short aliases keep each expected Visibility on one assertion line.
        /// </summary>
        const Visibility V = Visibility.Visible, C = Visibility.Collapsed;

        [Fact]
        public void TeamStatusAndNetworkDecideRefreshSpinnerAndTeamViews()
        {
            // Refresh: enabled when online and not loading; the spinner replaces it while loading
            // online, unless the button shows no spinner.
            Assert.True(TeamStatusNetStatusToBoolean(SpacesStatus.ReadyFullyLoaded, NetworkState.Wifi));
            // Loading disables refresh even online, and being offline disables it even when fully
            // loaded.
            Assert.False(TeamStatusNetStatusToBoolean(SpacesStatus.Loading, NetworkState.Online));
            Assert.False(TeamStatusNetStatusToBoolean(SpacesStatus.ReadyFullyLoaded, NetworkState.Offline));
            // Loading on Mobile shows the spinner while the inverted form hides the button;
            // passing false for the show flag hides the spinner as well.
            Assert.Equal(V, TeamStatusNetStatusAndShowToVisibility(SpacesStatus.Loading, NetworkState.Mobile, true));
            Assert.Equal(C, InvertedTeamStatusNetStatusAndShowToVisibility(SpacesStatus.Loading, NetworkState.Mobile, true));
            Assert.Equal(C, TeamStatusNetStatusAndShowToVisibility(SpacesStatus.Loading, NetworkState.Mobile, false));
            // When offline, the inverted form stays Visible while loading, so the button remains
            // in place of a spinner.
            Assert.Equal(V, InvertedTeamStatusNetStatusAndShowToVisibility(SpacesStatus.Loading, NetworkState.Offline, true));

            // Team browser: spinner while loading online, empty view or list once loaded online,
            // the no-network view alone while offline.
            Assert.Equal(V, StatusLoadingToVisibility(SpacesStatus.Loading, NetworkState.NetworkAvailable));
            // Being offline hides the loading spinner even while the status is Loading.
            Assert.Equal(C, StatusLoadingToVisibility(SpacesStatus.Loading, NetworkState.Offline));
            // The bool is the emptiness flag: empty and fully loaded shows the empty view and
            // hides the list, while a non-empty page with more to come shows the list.
            Assert.Equal(V, StatusDoneAndEmptyToVisibility(SpacesStatus.ReadyFullyLoaded, true, NetworkState.Online));
            Assert.Equal(C, StatusDoneAndNotEmptyToVisibility(SpacesStatus.ReadyFullyLoaded, true, NetworkState.Online));
            Assert.Equal(V, StatusDoneAndNotEmptyToVisibility(SpacesStatus.ReadyHasMorePages, false, NetworkState.Online));
            // The empty view waits for a ready status, and being offline hides the list even when
            // it is loaded and non-empty.
            Assert.Equal(C, StatusDoneAndEmptyToVisibility(SpacesStatus.Loading, true, NetworkState.Online));
            Assert.Equal(C, StatusDoneAndNotEmptyToVisibility(SpacesStatus.ReadyFullyLoaded, false, NetworkState.Offline));
            Assert.Equal(V, NoNetworkStateToVisibility(NetworkState.Offline));
            Assert.Equal(C, NoNetworkStateToVisibility(NetworkState.Wifi));

            // A document's "..." shows as the document says, and only online.
            Assert.Equal(V, AssetMoreMenuVisibility(V, NetworkState.Online));
            Assert.Equal(C, AssetMoreMenuVisibility(C, NetworkState.Online));
            // Being offline overrides even a Visible document setting.
            Assert.Equal(C, AssetMoreMenuVisibility(V, NetworkState.Offline));
        }

        [Fact]
        public void EmptyDisplayStateShowsEitherTheDocumentsOrTheEmptyView()
        {
            // Looping over every enum value means any new state must show exactly one of the
            // document browser and the empty view, with the artwork matching the empty view.
            foreach (EmptyViewDisplayState state in Enum.GetValues<EmptyViewDisplayState>())
            {
                Assert.NotEqual(EmptyViewDisplayStateToDocumentBrowserVisibility(state), EmptyViewDisplayStateToEmptyViewVisibility(state));
                // Every state the empty view shows has its artwork.
                Assert.Equal(EmptyViewDisplayStateToEmptyViewVisibility(state), EmptyViewDisplayStateToImageVisibility(state));
            }
            Assert.Equal(V, EmptyViewDisplayStateToDocumentBrowserVisibility(EmptyViewDisplayState.ReadyNotEmpty));
            Assert.Equal(C, EmptyViewDisplayStateToDocumentBrowserVisibility(EmptyViewDisplayState.Loading));
            // The empty view's own "Files" header and new-folder button only in an empty root.
            Assert.Equal(V, EmptyViewDisplayStateToVisibility(EmptyViewDisplayState.ReadyEmpty));
            // An empty subfolder and the offline state both leave that header hidden.
            Assert.Equal(C, EmptyViewDisplayStateToVisibility(EmptyViewDisplayState.ReadySubfolderEmpty));
            Assert.Equal(C, EmptyViewDisplayStateToVisibility(EmptyViewDisplayState.NetworkOffline));
        }

        [Fact]
        public void RootFolderShowsTheTitleHeaderAndSubfoldersTheFolderHeader()
        {
            // The second argument is the space root; its working_files folder, with or without a
            // trailing slash, and an empty path all count as the root.
            Assert.Equal(V, VisibilityIfRootPath("/s1/working_files", "/s1"));
            Assert.Equal(V, VisibilityIfRootPath("/s1/working_files/", "/s1"));
            Assert.Equal(V, VisibilityIfRootPath("", "/s1"));
            Assert.Equal(C, VisibilityIfRootPath("/s1/working_files/sketches", "/s1"));
            Assert.Equal(V, InvertedVisibilityIfRootPath("/s1/working_files/sketches", "/s1"));
            Assert.Equal(C, InvertedVisibilityIfRootPath("/s1/working_files", "/s1"));

            // The browser header needs both the root path and a non-empty ready state; an empty
            // root or a subfolder collapses it.
            Assert.Equal(V, PathAndDisplayStateToDocumentBrowserHeaderVisibility("/s1/working_files", "/s1", EmptyViewDisplayState.ReadyNotEmpty));
            Assert.Equal(C, PathAndDisplayStateToDocumentBrowserHeaderVisibility("/s1/working_files", "/s1", EmptyViewDisplayState.ReadyEmpty));
            Assert.Equal(C, PathAndDisplayStateToDocumentBrowserHeaderVisibility("/s1/working_files/a", "/s1", EmptyViewDisplayState.ReadyNotEmpty));

            // Without the flag, the last path segment is taken and the trailing slash is ignored;
            // with the flag, the given title is returned.
            Assert.Equal("sketches", CurrentDirectoryFromCurrentDirectoryPath(false, "", "/s1/working_files/sketches/"));
            Assert.Equal("Deleted", CurrentDirectoryFromCurrentDirectoryPath(true, "Deleted", "/cloud-content/a"));
        }

        [Fact]
        public void AssetPickerOffersOnlyTheDestinationsTheAccessAllows()
        {
            // CopyDocument and all-teams access enable any team; single-team access enables only
            // the team whose id matches and dims the rest to 0.5.
            Assert.True(UAPStatusToTeamEnabled("t2", "t1", UAPStatus.CopyDocument));
            Assert.True(UAPStatusToTeamEnabled("t1", "t1", UAPStatus.RestrictedAccessSingleTeam));
            Assert.False(UAPStatusToTeamEnabled("t2", "t1", UAPStatus.RestrictedAccessSingleTeam));
            Assert.True(UAPStatusToTeamEnabled("t2", "t1", UAPStatus.RestrictedAccessAllTeams));
            Assert.Equal(1.0, UAPStatusToTeamOpacity("t1", "t1", UAPStatus.RestrictedAccessSingleTeam));
            Assert.Equal(0.5, UAPStatusToTeamOpacity("t2", "t1", UAPStatus.RestrictedAccessSingleTeam));

            // With the bool false, Move keeps your files enabled but both restricted statuses
            // disable them, and all-teams restriction dims them to 0.5; passing true re-enables
            // them under all-teams restriction.
            Assert.True(UAPStatusToYourFilesEnabled(false, UAPStatus.Move));
            Assert.False(UAPStatusToYourFilesEnabled(false, UAPStatus.RestrictedAccessAllTeams));
            Assert.False(UAPStatusToYourFilesEnabled(false, UAPStatus.RestrictedAccessSingleTeam));
            Assert.True(UAPStatusToYourFilesEnabled(true, UAPStatus.RestrictedAccessAllTeams));
            Assert.Equal(0.5, UAPStatusToYourFilesOpacity(false, UAPStatus.RestrictedAccessAllTeams));
            Assert.Equal(1.0, UAPStatusToYourFilesOpacity(false, UAPStatus.FullAccess));

            // Copy here needs a folder to copy into.
            Assert.True(SelectedButtonInfoToUAPActionEnabled(new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.YourFiles)));
            // Space enables the action like YourFiles; Team, None and a null selection do not.
            Assert.True(SelectedButtonInfoToUAPActionEnabled(new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Space)));
            Assert.False(SelectedButtonInfoToUAPActionEnabled(new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Team)));
            Assert.False(SelectedButtonInfoToUAPActionEnabled(new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.None)));
            Assert.False(SelectedButtonInfoToUAPActionEnabled(null));
        }
    }
}
