/*
 * Maps a document's sync status to a badge image URI, using the "_D" asset variant when
 * ThemeManager reports a dark theme. It also maps the mask link state to a solid brush.
 */
using System;

using gemini_uwp_bridge;

using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed class DocumentBrowserMultiValueConverters
    {
        public static Uri SyncStatusToImage(DocumentSyncStatus status)
        {
            // Statuses without a case keep about:blank, so they show no badge.
            Uri uri = new Uri("about:blank");
            switch (status)
            {
                // Not-synced and synced documents share the available-offline badge.
                case gemini_uwp_bridge.DocumentSyncStatus.DocumentSyncStatusNotSyncedToCloud:
                case gemini_uwp_bridge.DocumentSyncStatus.DocumentSyncStatusSynced:
                    {
                        uri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeAvailableOffline_22_N.png") : new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeAvailableOffline_22_N_D.png");
                        break;
                    }

                // These two statuses use the cloud-only badge.
                case gemini_uwp_bridge.DocumentSyncStatus.StatusSyncingStored:
                case gemini_uwp_bridge.DocumentSyncStatus.StatusDisplayOnly:
                    {
                        uri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeCloudOnly_22_N.png") : new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeCloudOnly_22_N_D.png");
                        break;
                    }
                // Active synchronization shows the refresh badge, and the stored variant below
                // shows refresh-pending.
                case gemini_uwp_bridge.DocumentSyncStatus.StatusSynchronizing:
                    {
                        uri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeRefresh_22_N.png") : new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeRefresh_22_N_D.png");
                        break;
                    }
                case gemini_uwp_bridge.DocumentSyncStatus.StatusSynchronizingStored:
                    {
                        uri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeRefreshPending_22_N.png") : new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeRefreshPending_22_N_D.png");
                        break;
                    }
                // Conflicts and errors share the alert badge.
                case gemini_uwp_bridge.DocumentSyncStatus.StatusConflict:
                case gemini_uwp_bridge.DocumentSyncStatus.DocumentSyncStatusError:
                    {
                        uri = ((ThemeManager)Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeAlertCircle_22_N.png") : new Uri("ms-appx:///gemini_ui/Assets/Documents/S_BadgeAlertCircle_22_N_D.png");
                        break;
                    }
            }
            return uri;
        }

        public static SolidColorBrush MaskLinkStateToColor(bool linked)
        {
            // A linked mask is opaque black; an unlinked one is opaque mid-gray (142, 142, 142).
            return linked ? new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 0, 0, 0)) : new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 142, 142, 142));
        }

    }
}
