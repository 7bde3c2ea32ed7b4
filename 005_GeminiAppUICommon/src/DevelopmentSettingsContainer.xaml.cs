/*
 * Builds a developer settings panel: a list of toggle and drop-down rows, each read from and
 * written to DevSettingsBridge, with a block below showing the package version and description.
 * The constructor builds the rows, hands them to a GallerySettingsView and subscribes to its
 * value-changed event. Each time the control is loaded, the current bridge values are pushed into
 * the rows. Each user change comes back through ToggleUpdated. Both directions identify a row only
 * by its integer position, so the ToggleType order, the list order in DevSettingItems and the
 * cases in both methods must stay in step.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using System;
using System.Collections.Generic;
using Windows.ApplicationModel;
using Development = gemini_uwp_bridge.DevSettingsBridge;

namespace GeminiAppUICommon
{
    public sealed partial class DevelopmentSettingsContainer : RelativePanel
    {
        /// <summary>
        /// The rows of DevSettingItems, in their order.
        /// </summary>
        private enum ToggleType
        {
            /// <summary>
            /// Members take the default values 0, 1, 2 and so on, so FPS is row 0 and
            /// PSBrushRealTiltControls is row 28. Inserting or reordering a member shifts every
            /// later row and must be matched in DevSettingItems, DevelopmentSettingsContainerLoaded
            /// and ToggleUpdated.
            /// </summary>
            FPS,
            ShowVectorStatistics,
            LogFPS,
            LogSync,
            CaptureETL,
            ACPLLogLevel,
            SignInOut,
            StageSignIn,
            UseMigratedDocFormat,
            DumpPsMetadata,
            LongPressEyedropperEnabled,
            DummyCrasher,
            RecoveryOnLaunch,
            FreemiumExperience,
            FastExpiringToken,
            PerformanceBenchmark,
            UseStageLearnVideoContent,
            CoachmarksEnabled,
            ShowPSDException,
            LogAnalyticsMessagesToDevice,
            WriteLogsToDevice,
            FrescriptEnabled,
            PeriodicGCRun,
            /// <summary>
            /// This row and the next one are drop-downs whose selected index is turned into a
            /// number rather than an enum: it is used as is for SaveFailCount and scaled by 50 for
            /// the interval.
            /// </summary>
            SaveFailCount,
            BackgroundSaveTriggerInterval,
            ManualBackgroundSave,
            ClearFloodGateCache,
            PropertyWatcherResetCrash,
            PSBrushRealTiltControls
        }

        /// <summary>
        /// Owns the rendered rows and raises SettingValueUpdatedHandler with a row index and the
        /// new value whenever the user changes one.
        /// </summary>
        private GallerySettingsView _galleryDevSettingsView;
        /// <summary>
        /// Label and item pairs in row order; the same list instance is passed to the view.
        /// </summary>
        private List<KeyValuePair<string, GallerySettingsItem>> _devSettingItems;
        private const int kMaxPredictorsCount = 4;
        /// <summary>
        /// The source is looked up in the application resources when this field initializes, before
        /// the constructor body runs, so the "ThemeManager" resource must already be registered by
        /// then. One Binding instance is shared by all three build-information text blocks, so all
        /// of them follow the same brush.
        /// </summary>
        private Binding textColorBinding = new Binding { Path = new PropertyPath("SpectrumGray800Brush"), Source = Application.Current.Resources["ThemeManager"] };

        public DevelopmentSettingsContainer()
        {
            this.InitializeComponent();
            // The rows must exist before the view is created, because the view receives them
            // through its constructor.
            _devSettingItems = DevSettingItems();
            _galleryDevSettingsView = new GallerySettingsView("Development Settings", _devSettingItems);
            var buildInformationView = CreateBuildInformationView();
            this._developmentSettingsContainer.Children.Add(_galleryDevSettingsView);
            this._developmentSettingsContainer.Children.Add(buildInformationView);
            // Places the build block under the gallery view rather than on top of it, which is the
            // default for RelativePanel children.
            RelativePanel.SetBelow(buildInformationView, _galleryDevSettingsView);
            // The row values are filled on Loaded rather than in the constructor, so every later
            // load shows the bridge state as it is at that time.
            this.Loaded += DevelopmentSettingsContainerLoaded;
            this.Unloaded -= DevelopmentSettingsContainerLoaded;
            // From here on, user edits in the view reach the bridge through ToggleUpdated.
            _galleryDevSettingsView.SettingValueUpdatedHandler += ToggleUpdated;
        }

        /// <summary>
        /// Reads the package identity and shows a bold heading, the four-part version and the
        /// package description as the build type.
        /// </summary>
        private StackPanel CreateBuildInformationView()
        {
            var package = Package.Current;
            var packageId = package.Id;
            var version = packageId.Version;
            var stackPanel = new StackPanel();

            var textBlock = new TextBlock()
            {
                Text = "Build Information",
                HorizontalAlignment = HorizontalAlignment.Center,
                FontWeight = FontWeights.Bold,
                Padding = new Thickness(200, 20, 20, 20)
            };
            textBlock.SetBinding(TextBlock.ForegroundProperty, textColorBinding);
            stackPanel.Children.Add(textBlock);

            textBlock = new TextBlock
            {
                Text = $"Version Number: {version.Major}.{version.Minor}.{version.Build}.{version.Revision}",
                Padding = new Thickness(20, 0, 0, 10)
            };

            textBlock.SetBinding(TextBlock.ForegroundProperty, textColorBinding);
            stackPanel.Children.Add(textBlock);

            textBlock = new TextBlock
            {
                Text = $"Build Type: {package.Description}",
                Padding = new Thickness(20, 0, 0, 10)
            };

            textBlock.SetBinding(TextBlock.ForegroundProperty, textColorBinding);
            stackPanel.Children.Add(textBlock);
            return stackPanel;
        }

        /// <summary>
        /// Pushes each bridge getter's current value into the row at the matching ToggleType
        /// position. Toggle rows receive the getter's value directly. The background-save interval
        /// is divided down to a drop-down index.
        /// </summary>
        private void DevelopmentSettingsContainerLoaded(object sender, RoutedEventArgs e)
        {
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.FPS, Development.monitorFrameRate());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.ShowVectorStatistics, Development.showVectorStatistics());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.LogFPS, Development.logFrameRate());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.LogSync, Development.logSyncMessages());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.CaptureETL, Development.captureETL());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.ACPLLogLevel, Development.acplLoggingLevel());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.SignInOut, Development.requireSignIn());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.StageSignIn, Development.useStageSignIn());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.UseMigratedDocFormat, Development.useMigratedDocFormat());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.DumpPsMetadata, Development.dumpPsMetadata());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.LongPressEyedropperEnabled, Development.longPressEyedropperEnabled());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.DummyCrasher, Development.dummyCrasherEnabled());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.RecoveryOnLaunch, Development.recoverOnLaunch());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.FreemiumExperience, Development.freemiumExperience());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.FastExpiringToken, Development.useFastExpiringToken());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.PerformanceBenchmark, Development.performanceBenchmarkEnabled());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.UseStageLearnVideoContent, Development.useStageLearnVideoContent());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.CoachmarksEnabled, Development.coachmarksEnabled());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.ShowPSDException, Development.showPSDException());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.LogAnalyticsMessagesToDevice, Development.logAnalyticsMessagesToDevice());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.WriteLogsToDevice, Development.writeLogsToDevice());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.FrescriptEnabled, Development.frescriptEnabled());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.PeriodicGCRun, Development.periodicGCRun());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.SaveFailCount, Development.saveFailCount());
            // Converts the stored interval back to a drop-down index by integer division. For
            // example, a stored 150 gives index 3, shown as "150", and a stored 175 also gives 3,
            // since the remainder is dropped. This must stay the inverse of the multiplication in
            // ToggleUpdated.
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.BackgroundSaveTriggerInterval, Development.backgroundSaveTriggerInterval() / 50);
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.ManualBackgroundSave, Development.manualBackgroundSave());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.ClearFloodGateCache, Development.clearFloodgateCache());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.PropertyWatcherResetCrash, Development.propertyWatcherResetCrash());
            _galleryDevSettingsView.SetSettingValue((int)ToggleType.PSBrushRealTiltControls, Development.psBrushRealTiltControls());
        }

        /// <summary>
        /// Builds the rows as label and item pairs. The position of each pair is its ToggleType
        /// value. Toggle items carry only an identifier string; drop-down items also carry their
        /// option labels, and the user's choice is reported as the index into that label list.
        /// </summary>
        private List<KeyValuePair<string, GallerySettingsItem>> DevSettingItems()
        {
            return new List<KeyValuePair<string, GallerySettingsItem>>()
            {
                new KeyValuePair<string, GallerySettingsItem>("Show Frame Rate, Storage, and Memory Stats", GallerySettingsItem.ToggleGallerySettingsItem("GEMFPSButton")),
                new KeyValuePair<string, GallerySettingsItem>("Show Vector Statistics", GallerySettingsItem.ToggleGallerySettingsItem("GEMShowVectorStatistics")),
                new KeyValuePair<string, GallerySettingsItem>("Log Frame Rate", GallerySettingsItem.ToggleGallerySettingsItem("GEMLogFPSButton")),
                new KeyValuePair<string, GallerySettingsItem>("Log Sync Messages", GallerySettingsItem.ToggleGallerySettingsItem("GEMLogSyncButton")),
                new KeyValuePair<string, GallerySettingsItem>("Capture ETL", GallerySettingsItem.ToggleGallerySettingsItem("GEMCaptureETL")),
                new KeyValuePair<string, GallerySettingsItem>("ACPL Logs Level", GallerySettingsItem.DropDownGallerySettingsItem("GEMACPLLogLevel", new List<string>(){ "High", "Medium", "Off" })),
                new KeyValuePair<string, GallerySettingsItem>("Require Sign In", GallerySettingsItem.ToggleGallerySettingsItem("GEMSignInOutButton")),
                new KeyValuePair<string, GallerySettingsItem>("Use Stage Server while login", GallerySettingsItem.ToggleGallerySettingsItem("GEMStageSignInButton")),
                new KeyValuePair<string, GallerySettingsItem>("Use Migrated Document Format for New Docs", GallerySettingsItem.ToggleGallerySettingsItem("GEMUseMigratedDocFormatButton")),
                new KeyValuePair<string, GallerySettingsItem>("Dump PS Metadata for Tests", GallerySettingsItem.ToggleGallerySettingsItem("GEMDumpPsMetadataButton")),
                new KeyValuePair<string, GallerySettingsItem>("Enable long Press eyedropper", GallerySettingsItem.ToggleGallerySettingsItem("GEMLongPressEyedropper")),
                new KeyValuePair<string, GallerySettingsItem>("Dummy Crasher", GallerySettingsItem.ToggleGallerySettingsItem("GEMDummyCrasher")),
                new KeyValuePair<string, GallerySettingsItem>("Recover documents after crash", GallerySettingsItem.ToggleGallerySettingsItem("GEMRecoverOnLaunch")),
                new KeyValuePair<string, GallerySettingsItem>("Freemium Experience", GallerySettingsItem.DropDownGallerySettingsItem("GEMFreemiumExperience", new List<string>() {"Account Entitlement", "As paid", "As free", "As Free, No Trial", "No Storage", "Access Denied"})),
                new KeyValuePair<string, GallerySettingsItem>("Use Fast Expiring Token", GallerySettingsItem.DropDownGallerySettingsItem("GEMFastExpiringToken", new List<string>() {"None", "1/5/6 month (Stage Only)", "1/5/10 min (Stage Only)"})),
                new KeyValuePair<string, GallerySettingsItem>("Performance Benchmark", GallerySettingsItem.ToggleGallerySettingsItem("GEMPerformanceBenchmark")),
                new KeyValuePair<string, GallerySettingsItem>("Use Stage Learn Video Content", GallerySettingsItem.ToggleGallerySettingsItem("GEMUseStageLearnVideoContent")),
                new KeyValuePair<string, GallerySettingsItem>("Enable Coachmarks", GallerySettingsItem.ToggleGallerySettingsItem("GEMCoachmarksEnabled")),
                new KeyValuePair<string, GallerySettingsItem>("Show PSD Exception", GallerySettingsItem.ToggleGallerySettingsItem("GEMShowPSDException")),
                new KeyValuePair<string, GallerySettingsItem>("Log Analytics Messages(stdout) To Device", GallerySettingsItem.ToggleGallerySettingsItem("GEMLogAnalyticsMessagesToDevice")),
                new KeyValuePair<string, GallerySettingsItem>("Log stderr To Device", GallerySettingsItem.ToggleGallerySettingsItem("GEMWriteLogsToDevice")),
                new KeyValuePair<string, GallerySettingsItem>("Enable frescript", GallerySettingsItem.ToggleGallerySettingsItem("GEMEnableFrescript")),
                new KeyValuePair<string, GallerySettingsItem>("GC run at every minute", GallerySettingsItem.ToggleGallerySettingsItem("GEMPeriodicGCRun")),
                new KeyValuePair<string, GallerySettingsItem>("Save Fail Count", GallerySettingsItem.DropDownGallerySettingsItem("GEMSaveFailCount",
                    new List<string>(){ "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" })),
                new KeyValuePair<string, GallerySettingsItem>("Background Save Trigger Interval(sec)", GallerySettingsItem.DropDownGallerySettingsItem("GEMBackgroundSaveTriggerInterval",
                    new List<string>(){ "0", "50", "100", "150", "200", "250", "300", "350", "400", "450", "500" })),
                new KeyValuePair<string, GallerySettingsItem>("Enable Background Saving from 'Save Now' button", GallerySettingsItem.ToggleGallerySettingsItem("GEMManualBackgroundSave")),
                new KeyValuePair<string, GallerySettingsItem>("Clear Floodgate Cache", GallerySettingsItem.ToggleGallerySettingsItem("GEMClearFloodgateCache")),
                new KeyValuePair<string, GallerySettingsItem>("PropertyWatcher reset crash for brushes", GallerySettingsItem.ToggleGallerySettingsItem("GEMPropertyWatcherResetCrash")),
                new KeyValuePair<string, GallerySettingsItem>("PS Brush Real Tilt Controls", GallerySettingsItem.ToggleGallerySettingsItem("GEMPSBrushRealTiltControls"))
            };
        }

        /// <summary>
        /// Routes a row change to the matching bridge setter. Toggle rows are unboxed as bool and
        /// drop-down rows as int, so the view must report a boxed bool or int of exactly that type;
        /// any other boxed type throws InvalidCastException at the cast. An index that matches no
        /// case does nothing.
        /// </summary>
        private void ToggleUpdated(int index, object value)
        {
            switch ((ToggleType)index)
            {
                case ToggleType.FPS:
                    Development.setMonitorFrameRate((bool)value);
                    break;
                case ToggleType.ShowVectorStatistics:
                    Development.setShowVectorStatistics((bool)value);
                    break;
                case ToggleType.LogFPS:
                    Development.setLogFrameRate((bool)value);
                    break;
                case ToggleType.LogSync:
                    Development.setLogSyncMessages((bool)value);
                    break;
                case ToggleType.CaptureETL:
                    Development.setCaptureETL((bool)value);
                    // Besides storing the flag, this turns the event source on or off at once, so
                    // tracing follows the toggle without waiting for another read of the setting.
                    GeminiEventSource.Enable((bool)value);
                    break;
                case ToggleType.ACPLLogLevel:
                    // The drop-down index goes through GetACPLLogLevel, so index 1 ("Medium")
                    // becomes ACPLLoggingLevel.Medium.
                    Development.setACPLLoggingLevel(GetACPLLogLevel((int)value));
                    break;
                case ToggleType.SignInOut:
                    Development.setRequireSignIn((bool)value);
                    break;
                case ToggleType.StageSignIn:
                    Development.setUseStageSignIn((bool)value);
                    break;
                case ToggleType.UseMigratedDocFormat:
                    Development.setUseMigratedDocFormat((bool)value);
                    break;
                case ToggleType.DumpPsMetadata:
                    Development.setDumpPsMetadata((bool)value);
                    break;
                case ToggleType.LongPressEyedropperEnabled:
                    Development.enableLongPressEyedropper((bool)value);
                    break;
                case ToggleType.DummyCrasher:
                    Development.setDummyCrasherEnabled((bool)value);
                    break;
                case ToggleType.RecoveryOnLaunch:
                    Development.setRecoverOnLaunch((bool)value);
                    break;
                case ToggleType.FreemiumExperience:
                    // The index follows the option order in DevSettingItems: index 2 ("As free")
                    // becomes FreemiumExperience.free.
                    Development.setFreemiumExperience(GetFreemiumExperienceValue((int)value));
                    break;
                case ToggleType.FastExpiringToken:
                    // Index 0 is "None". Indexes 1 and 2 map to Type1 and Type2, in the order of
                    // their labels.
                    Development.setUseFastExpiringToken(GetFastExpiringTokenValue((int)value));
                    break;
                case ToggleType.PerformanceBenchmark:
                    Development.setPerformanceBenchmarkEnabled((bool)value);
                    break;
                case ToggleType.UseStageLearnVideoContent:
                    Development.setUseStageLearnVideoContent((bool)value);
                    break;
                case ToggleType.CoachmarksEnabled:
                    Development.setCoachmarksEnabled((bool)value);
                    break;
                case ToggleType.ShowPSDException:
                    Development.setShowPSDException((bool)value);
                    break;
                case ToggleType.LogAnalyticsMessagesToDevice:
                    Development.setLogAnalyticsMessagesToDevice((bool)value);
                    break;
                case ToggleType.WriteLogsToDevice:
                    Development.setWriteLogsToDevice((bool)value);
                    break;
                case ToggleType.FrescriptEnabled:
                    Development.setFrescriptEnabled((bool)value);
                    break;
                case ToggleType.PeriodicGCRun:
                    Development.setPeriodicGCRun((bool)value);
                    // Storing the flag is not enough on its own: turning the row on also starts
                    // the periodic run with the argument 60, and turning it off cancels it, so the
                    // running behaviour changes immediately.
                    if ((bool)value) XamlUtils.RunGC(60);
                    else XamlUtils.CancelPeriodicGC();
                    break;
                case ToggleType.SaveFailCount:
                    // The option labels are "0" to "10" in order, so the selected index is the
                    // count itself; for example, index 4 stores 4.
                    Development.setSaveFailCount((int)value);
                    break;
                case ToggleType.BackgroundSaveTriggerInterval:
                    // Index times 50 gives the value stored: index 4 becomes 200, which matches
                    // the "200" label. Index 0 stores 0.
                    Development.setBackgroundSaveTriggerInterval((int)value * 50);
                    break;
                case ToggleType.ManualBackgroundSave:
                    Development.setManualBackgroundSave((bool)value);
                    break;
                case ToggleType.ClearFloodGateCache:
                    Development.setClearFloodgateCache((bool)value);
                    break;
                case ToggleType.PropertyWatcherResetCrash:
                    Development.setPropertyWatcherResetCrash((bool)value);
                    break;
                case ToggleType.PSBrushRealTiltControls:
                    Development.setPSBrushRealTiltControls((bool)value);
                    break;
            }
        }
        /// <summary>
        /// Maps a drop-down index from 0 to 5 onto the enum members in the same order as the option
        /// labels.
        /// </summary>
        private FreemiumExperience GetFreemiumExperienceValue(int experience)
        {
            switch (experience)
            {
                case 0: return FreemiumExperience.accountEntitlement;
                case 1: return FreemiumExperience.paid;
                case 2: return FreemiumExperience.free;
                case 3: return FreemiumExperience.freeNoTrial;
                case 4: return FreemiumExperience.noStorage;
                case 5: return FreemiumExperience.accessDenied;
            }
            // Any index outside 0 to 5 falls back to the first option, account entitlement.
            return FreemiumExperience.accountEntitlement;
        }

        /// <summary>
        /// Index 0 (labelled "High") maps to ACPLLoggingLevel.High. Any out-of-range index
        /// turns logging off.
        /// </summary>
        private ACPLLoggingLevel GetACPLLogLevel(int level)
        {
            switch (level)
            {
                case 0: return ACPLLoggingLevel.High;
                case 1: return ACPLLoggingLevel.Medium;
                case 2: return ACPLLoggingLevel.Off;
            }
            return ACPLLoggingLevel.Off;
        }

        /// <summary>
        /// Maps a drop-down index onto the token mode in the order of the option labels.
        /// </summary>
        private FastExpiringToken GetFastExpiringTokenValue(int fastExpiringToken)
        {
            switch (fastExpiringToken)
            {
                case 0: return FastExpiringToken.None;
                case 1: return FastExpiringToken.Type1;
                case 2: return FastExpiringToken.Type2;
            }
            // Any index other than 0, 1 or 2 falls back to None, the same result as index 0.
            return FastExpiringToken.None;
        }
    }
}
