/*
 * Per-instance contract of one space: identity strings, a description, role and access enums, a
 * contributor count, two 64-bit time values, deletion and leave flags, and actions to favorite,
 * load avatars, leave, validate and refresh. Every property is get-only, so all changes go through
 * the methods.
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
    [global::System.Runtime.InteropServices.GuidAttribute("6669C7CD-A68D-3CA5-915E-98D508F53DE3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISpaceBridgePublicNonVirtuals))]
    internal interface __ISpaceBridgePublicNonVirtuals
    {
        /// <summary>
        /// Favorite state is written only through this method and read back through the get-only
        /// IsFavorite.
        /// </summary>
        void SetIsFavorite(bool isFavorite);
        void LoadAvatarsAsync();
        void LeaveSpace();
        void ValidateSpace();
        void RefreshSpace();
        string SpaceResourceID { get; }
        string Description { get; }
        bool IsFavorite { get; }
        global::gemini_uwp_bridge.SpaceRole Role { get; }
        int ContributorCount { get; }
        /// <summary>
        /// Modified and Created are 64-bit longs, and the signature fixes no epoch or unit for
        /// them, so callers cannot infer one from the type alone.
        /// </summary>
        long Modified { get; }
        long Created { get; }
        string PathName { get; }
        string ParentTeamName { get; }
        global::gemini_uwp_bridge.SpaceAccess Access { get; }
        string RepositoryName { get; }
        string RepositoryID { get; }
        string Name { get; }
        string SpaceID { get; }
        bool CanLeave { get; }
        bool IsDeleted { get; }
        bool CanDelete { get; }
        string dcxProjectRelativePath();
    }
}
