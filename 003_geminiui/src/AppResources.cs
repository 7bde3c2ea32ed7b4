using System;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System;
using Windows.System.Profile;


namespace gemini_ui
{
    /// <summary>
    /// Shared notification names, UI timing and size constants, and small platform helpers.
    /// </summary>
    public static class AppResources
    {
        // App-wide notification names.
        public const string kAppColorThemeChangedNotification = "APP_COLOR_THEME_CHANGED_NOTIFICATION";
        public const string kEnableDisableUIElements = "ENABLE_DISABLE_UI_ELEMENTS";
        public const string kHideEyedropperEvent = "HIDE_EYEDROPPER_EVENT";
        public const string kSwitchToolbarPositionNotification = "SWITCH_TOOLBAR_POSITION_NOTIFICATION";
        public const string kDisableSpaceKeyNotification = "DISABLE_SPACE_KEY_NOTIFICATION";
        public const string kShowToastNotification = "SHOW_TOAST_NOTIFICATION";
        public const string kHideToastNotification = "HIDE_TOAST_NOTIFICATION";
        public const string kPresentErrorNotification = "PRESENT_ERROR_NOTIFICATION";
        public const string kModalElementOpenedNotification = "MODAL_ELEMENT_OPENED_NOTIFICATION";
        public const string kModalElementClosedNotification = "MODAL_ELEMENT_CLOSED_NOTIFICATION";


        // Uri for AppLevelResources.xaml file
        public const string AppLevelResourceDirectory = "ms-appx:///gemini_ui/src/util/AppLevelResources.xaml";

        // Offset/Spacing
        public const double kTouchModifierWidth = 180;
        public const double kNudgeToolWidth = 120;
        public const double kNudgeToolHeight = 123;

        // Delay time for fading animation to hide/show.
        public const double kAnimationDurationToShow = 200;
        public const double kAnimationDurationToHide = 150;

        // Tool button drops out delay time for fading animation.
        public const double kToolOptionAnimation = 250;

        // Panel pop out and off animation delay time.
        public const double kPanelShowHideDuration = 250;

        // Long press popover constants
        public const float kLongPressPopoverAllowableMovement = 20;
        /// <summary>
        /// Unlike the millisecond durations above, this value is small enough to be in seconds.
        /// </summary>
        public const double kLongPressPopoverDelay = 0.0875;

        public const int kFadeAnimationTimeInMillis = 200;

        // Popup offset
        public const double kPopupHorizontalOffset = 4;
        public const double kPopupVerticalOffset = 4;

        // Dropdown item
        public const double kDropdownItemFontSize = 15;

        // Ratio to determine flyout control's max height.
        public const double kRatioToDetermineMaxHeight = 0.85;

        // Width of the panel view.
        public const double kPanelViewWidth = 256;

        // Min window dimension.
        public const double kMinWindowDimension = 700;

        // Width of the panel shadow
        public const double kPanelShadowWidth = 1;

        // Toolbar spinner constants
        public const int kSpinnerDelayDuration = 1;

        // Keyboard navigation shortcut constants
        public const string kDisableKeyboardNavigationNotification = "DISABLE_KEYBOARD_NAVIGATION_NOTIFICATION";
        public const string kEnableKeyboardNavigationNotification = "ENABLE_KEYBOARD_NAVIGATION_NOTIFICATION";
        public const string kSetPopupPivotFocusElement = "SET_POPUP_PIVOT_FOCUS_ELEMENT_NOTIFICATION";
        public const string kDisableTabFocusForTransformTitle = "DISABLE_TAB_FOCUS_FOR_TRANSFORM_NOTIFICATION";

        // Canvas Coachmark constants
        public const string kVirtualHostnameForCoachMark = "gemini-assets.local";
        public const string kVirtualFolderForCoachMark = "learn/content";

        // Keyboard visibility notifications.
        public const string kShowKeyboard = "SHOW_KEYBOARD";
        public const string kHideKeyboard = "HIDE_KEYBOARD";

        // Pointer interaction with canvas content.
        public const string kInteractingWithCanvas = "INTERACTING_WITH_CANVAS";

        // Show/Hide toolbar labels spinners.
        public const string kShowLabelSpinner = "showLabelSpinner";
        public const string kHideLabelSpinner = "hideLabelSpinner";

        // Tap color tool or color panel
        public const string kColorToolOrPanelTap = "COLOR_TOOL_OR_PANEL_TAP";

        // Open Layer Toolbar with Fonts Dropdown
        public const string kOpenLayerPropertyPanelWithFontsDropdown = "OPEN_LAYER_PROPERTY_PANEL_WITH_FONTS_DROPDOWN";

        // Set Focus on LayerStackThumbnail
        public const string kSetFocusOnLayerStack = "SET_FOCUS_ON_TOPBAR";

        // Set Focus on ShapesHUD after Shape is Selected from touch shortcut
        public const string kSetFocusOnShapesHUDFromTouchShortcut = "SET_FOCUS_ON_SHAPES_HUD";

        public const double kSpinnerShowHideDuration = 150;

        /// <summary>
        /// Implements layout calculations to determine the layer thumbnail size
        /// dynamically based on display density and logical dimensions of a layer thumbnail.
        /// </summary>
        /// <returns>the pixel layer thumbnail size</returns>
        public static Size LayerThumbnailSize()
        {
            // Thumbnail sizes are logical sizes scaled to physical pixels; at a scale of 1.5, 64
            // becomes 96 by 96.
            double scale = XamlUtils.RasterizationScale;
            const double kLogicalLayerDimension = 64.0;

            return new Size(kLogicalLayerDimension * scale, kLogicalLayerDimension * scale);
        }

        /// <summary>
        /// Implements layout calculations to determine the frame thumbnail size
        /// dynamically based on display density and logical dimensions of a frame thumbnail.
        /// </summary>
        /// <returns>the pixel frame thumbnail size</returns>
        public static Size FrameThumbnailSize()
        {
            double scale = XamlUtils.RasterizationScale;
            // At a scale of 2.0, 40 becomes 80 by 80.
            const double kLogicalFrameDimension = 40.0;

            return new Size(kLogicalFrameDimension * scale, kLogicalFrameDimension * scale);
        }
        /// <summary>
        /// Initialize BitmapImage from url asynchronously
        /// </summary>
        /// <param name="image"> The image that is being asynchronously initialized.</param>
        /// <remarks> To set the image back to the image specified by the url, 
        /// set the source of the image back to image.UriSource </remarks>
        public static void InitializeIconFromUrl(BitmapImage image)
        {
            // Saved before loading so the original URI can be put back after SetSource.
            var imageUriSource = image.UriSource;

            // Loads the packaged file behind the image's URI through chained async callbacks; if
            // either step does not complete, the image is left untouched.
            var storageFileInfo = StorageFile.GetFileFromApplicationUriAsync(image.UriSource);

            storageFileInfo.Completed += delegate (IAsyncOperation<StorageFile> asyncStorageFileInfo,
                AsyncStatus asyncStorageFileStatus)
            {
                if (asyncStorageFileStatus == AsyncStatus.Completed)
                {
                    var taskOpenStream = asyncStorageFileInfo.GetResults().OpenAsync(FileAccessMode.Read);
                    taskOpenStream.Completed += async delegate (IAsyncOperation<IRandomAccessStream> asyncFileStreamInfo,
                        AsyncStatus asyncFileStreamStatus)
                    {
                        if (asyncFileStreamStatus == AsyncStatus.Completed)
                        {
                            // The stream callback may run off the UI thread, so SetSource is
                            // queued on the dispatcher.
                            var dispatcherQueue = new DispatcherQueueObject();

                            await dispatcherQueue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal,
                                () =>
                                {
                                    image.SetSource(asyncFileStreamInfo.GetResults());
                                    // Restores UriSource after SetSource so callers can still read
                                    // or reuse the original URI, as the remarks describe.
                                    image.UriSource = imageUriSource;
                                    return true;
                                });
                        }
                    };
                }
            };
        }

        /// <summary>
        /// Open the target URI in the default browser asynchronously.
        /// </summary>
        /// <param name="uriToOpen">URI to open in the default browser</param>
        public static async void OpenURIInDefaultBrowserAsync(string uriToOpen)
        {
            // Async void: the caller cannot await this or see failures, so a bad URI or a failed
            // launch is only logged.
            try
            {
                bool result = await Launcher.LaunchUriAsync(new Uri(uriToOpen));
                if (!result)
                {
                    LogUtil.Debug("Failed to Launch Url");
                }
            }
            catch (Exception ex)
            {
                LogUtil.Debug(ex.Message);
            }
        }

        /// <summary>
        /// Get User's OS Version
        /// </summary>
        /// <returns>Formated string OS Version</returns>
        public static string GetOSVersion()
        {
            // DeviceFamilyVersion is a decimal string holding four 16-bit fields packed into a
            // ulong, ordered major, minor, build, revision from the high bits down.
            var version = ulong.Parse(AnalyticsInfo.VersionInfo.DeviceFamilyVersion);
            var major = (version & 0xFFFF000000000000L) >> 48;
            var minor = (version & 0x0000FFFF00000000L) >> 32;
            var build = (version & 0x00000000FFFF0000L) >> 16;
            var revision = version & 0x000000000000FFFFL;
            return $"{major}.{minor}.{build}.{revision}";
        }

        /// <summary>
        /// Return formatted version number
        /// </summary>
        /// <returns>String formatted version number</returns>
        public static string GetAppVersion()
        {
            var version = Package.Current.Id.Version;

            // Only major.minor.build is returned; the package revision is left out.
            return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        }
    }
}
