/*
 * Per-instance contract of a team: identity strings, a status and an error string, flags for
 * favorites, loading, emptiness, other-team origin and deletion, a space count, a lookup of a
 * space's index by ID, and a refresh that takes a delay flag. All properties are get-only.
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
    [global::System.Runtime.InteropServices.GuidAttribute("C60B8D49-557B-3395-998A-0CFFA8D660AC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtuals))]
    internal interface __ITeamBridgePublicNonVirtuals
    {
        /// <summary>
        /// Overload gives this method the metadata name IndexOfSpaceWithID1, which is the name
        /// languages without overloading see, while C# callers still use IndexOfSpaceWithID.
        /// </summary>
        [global::Windows.Foundation.Metadata.Overload("IndexOfSpaceWithID1")]
        int IndexOfSpaceWithID(string spaceID);
        void RefreshSpaces(bool delay);
        string ErrorString { get; }
        global::gemini_uwp_bridge.SpacesStatus Status { get; }
        bool HasFavoritedSpaces { get; }
        bool SpaceListLoaded { get; }
        bool IsEmpty { get; }
        int NumberOfSpaces { get; }
        string RepositoryName { get; }
        string RepositoryID { get; }
        string Name { get; }
        string TeamID { get; }
        bool IsFromOtherTeams { get; }
        bool IsDeleted { get; }
    }
}
