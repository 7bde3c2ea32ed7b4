using gemini_uwp_bridge;
using Windows.Networking;
using Windows.Networking.Connectivity;
using Windows.Networking.Sockets;

namespace gemini_ui
{
    // Given Network properties provide network specific utilities
    public static class NetworkUtils
    {
        /// Stored NetworkState CurrentState
        public static NetworkState NetworkState;

        /// This method will determine if network connectivity is available.
        public static bool IsInternetConnectivityAvailable()
        {
            // GetInternetConnectionProfile returns null when no connection is active.
            ConnectionProfile connectionProfile = NetworkInformation.GetInternetConnectionProfile();
            if (connectionProfile != null)
            {
                // Local or captive-portal access counts as not connected.
                return connectionProfile.GetNetworkConnectivityLevel() == NetworkConnectivityLevel.InternetAccess;
            }
            return false;
        }

        /// This method will make us know about network connection change.
        public static void UpdateNetworkState()
        {
            ConnectionProfile connectionProfile = NetworkInformation.GetInternetConnectionProfile();
            if (connectionProfile == null)
            {
                NetworkState = NetworkState.Offline;
            }
            else if (connectionProfile.IsWwanConnectionProfile)
            {
                NetworkState = NetworkState.Mobile;
            }
            else
            {
                // Every profile that is not WWAN, including wired Ethernet, is reported as Wifi.
                NetworkState = NetworkState.Wifi;
            }
        }

        /// This method will provide the Network state of the current system.
        public static NetworkState GetNetworkState()
        {
            // Returns the value stored by the last UpdateNetworkState call; it is not refreshed
            // here.
            return NetworkState;
        }
    }
}
