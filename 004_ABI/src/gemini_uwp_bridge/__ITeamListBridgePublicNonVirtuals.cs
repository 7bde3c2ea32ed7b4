/*
 * Per-instance contract of a team list: selection of a team and space, lookup of a team by ID, a
 * refresh that returns a bool, status and load-error reads, a team count, and read-write badge,
 * layout, sort and display-status properties.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("77E96173-A206-3E85-AF82-748D9CCA0DB1")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtuals))]
    internal interface __ITeamListBridgePublicNonVirtuals
    {
        /// <summary>
        /// Both IDs are set in one call, while SelectedTeamID and SelectedSpaceID below are
        /// get-only, so the pair can only be changed together through this method.
        /// </summary>
        void SetSelectedTeamIDAndSpaceID(string selectedTeamID, string selectedSpaceID);
        /// <summary>
        /// Overload stores this method under the metadata name IndexOfTeamWithID1 for languages
        /// without overloading.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("IndexOfTeamWithID1")]
        int IndexOfTeamWithID(string teamID);
        bool RefreshTeamsAndSpaces();
        bool ShowingFromOtherTeams { get; }
        string ErrorString { get; }
        global::gemini_uwp_bridge.SpacesStatus Status { get; }
        bool SpaceListLoaded { get; }
        int NumberOfTeams { get; }
        bool DisplayNewBadgeOnTeamInSpaceList { get; }
        bool SpacesMenuBadgeShown { get; set; }
        global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle Layout { get; set; }
        global::gemini_uwp_bridge.SpacesSortField SortField { get; set; }
        global::gemini_uwp_bridge.SpacesSortDirection SortDirection { get; set; }
        global::gemini_uwp_bridge.UAPStatus UAPDisplayStatus { get; set; }
        global::gemini_uwp_bridge.TeamsLoadError LoadError { get; }
        string SelectedSpaceID { get; }
        string SelectedTeamID { get; }
    }
}
