/*
 * Drives library discovery across Windows Runtime. It counts library packs, reports network state
 * and the state of an item looked up by guid, and forwards follow and unfollow requests.
 * ItemChangedEvent and NetworkStatusChangedEvent are the two events it raises.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("3BC0F74C-5747-387E-AAE6-21741F521036")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtuals))]
    internal interface __ILibraryDiscoveryBridgePublicNonVirtuals
    {
        public int GetNumberOfLibraryPacks();

        public void AddWatchers();

        public global::gemini_uwp_bridge.NetworkState GetNetworkState();

        /// <summary>
        /// Attaches the discovery event listeners. DetachLibraryDiscoveryEventListeners is the
        /// matching call, and neither takes arguments.
        /// </summary>
        public void AttachLibraryDiscoveryEventListeners();

        public void DetachLibraryDiscoveryEventListeners();

        /// <summary>
        /// Needs a url as well as the guid to follow an item. UnfollowRequested takes only the
        /// guid.
        /// </summary>
        public void FollowRequested(string guid, string url);

        public void UnfollowRequested(string guid);

        public global::gemini_uwp_bridge.State GetStateforItemGUID(string guid);

        public event global::gemini_uwp_bridge.ItemChangedHandler ItemChangedEvent;
        public event global::gemini_uwp_bridge.NetworkStatusChangedHandler NetworkStatusChangedEvent;
    }
}
