/*
 * Declares a large set of developer and runtime settings, mostly as matching setter and getter
 * methods, such as setLogFrameRate(bool) beside logFrameRate(). Getting and setting are separate
 * calls across WinRT, so reading a value right after writing it takes two round trips. Some
 * settings have only a getter, such as the storage, memory and GPU-cache figures returned as
 * float, isSketchDrawUser and selectionAppearance. A few have only a setter, such as setIsTesting.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("005F44F5-B029-3829-B76E-210D725106D0")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDevSettingsBridgeStatics))]
    interface __IDevSettingsBridgeStatics
    {
        void setLogFrameRate(bool value);
        bool logFrameRate();
        void setMonitorFrameRate(bool value);
        bool monitorFrameRate();
        /// <summary>
        /// These figures come back as float, which holds 24 significant bits, so not every value
        /// above 16,777,216 can be represented; 16,777,217, for example, reads back as 16,777,216.
        /// </summary>
        float getAvailableStorage();
        float getTotalStorage();
        float getAvailableMemory();
        float getTotalMemory();
        float gpuCacheTotal();
        float gpuCacheLimit();
        float gpuCacheTracked();
        void setRequireSignIn(bool val);
        bool requireSignIn();
        void setUseStageSignIn(bool val);
        bool useStageSignIn();
        bool logSyncMessages();
        void setLogSyncMessages(bool val);
        bool captureETL();
        void setCaptureETL(bool val);
        /// <summary>
        /// The logging level is an ACPLLoggingLevel enum rather than a bool, unlike most settings
        /// here.
        /// </summary>
        global::gemini_uwp_bridge.ACPLLoggingLevel acplLoggingLevel();
        void setACPLLoggingLevel(global::gemini_uwp_bridge.ACPLLoggingLevel level);
        void setUseMigratedDocFormat(bool val);
        bool useMigratedDocFormat();
        void setDumpPsMetadata(bool val);
        bool dumpPsMetadata();
        /// <summary>
        /// Getter only, returning a double; this interface has no setter for it.
        /// </summary>
        double strokeTapGestureDistanceThreshold();
        /// <summary>
        /// Inside this interface the method name BuildConfiguration hides the enum type of the same
        /// name, which is why the type is written with the global:: prefix here and below.
        /// </summary>
        global::gemini_uwp_bridge.BuildConfiguration BuildConfiguration();
        void SetBuildConfiguration(global::gemini_uwp_bridge.BuildConfiguration buildConfiguration);
        bool usePredictedPoints();
        void setUsePredictedPoints(bool value);
        void setAntiAliasSelection(bool value);
        bool antiAliasSelection();
        bool isSketchDrawUser();
        global::gemini_uwp_bridge.SelectionAppearance selectionAppearance();
        bool longPressEyedropperEnabled();
        /// <summary>
        /// The setter for this setting does not follow the set-prefix pattern: it is
        /// enableLongPressEyedropper, paired with longPressEyedropperEnabled.
        /// </summary>
        void enableLongPressEyedropper(bool enable);
        bool acceptedNDA();
        void setAcceptedNDA(bool acceptedNDA);
        void setRecoverOnLaunch(bool value);
        bool recoverOnLaunch();
        void setDummyCrasherEnabled(bool value);
        bool dummyCrasherEnabled();
        void setShowMaskOverlay(bool value);
        bool showMaskOverlay();
        global::gemini_uwp_bridge.FreemiumExperience freemiumExperience();
        void setFreemiumExperience(global::gemini_uwp_bridge.FreemiumExperience value);
        /// <summary>
        /// Returns a ulong, while the related setDocumentOpened takes a document id string, so the
        /// two are not a symmetric getter and setter.
        /// </summary>
        ulong uniqueDocumentOpened();
        void setDocumentOpened(string documentId);
        bool tourFinished();
        void setTourFinished(bool tourFinished);
        bool livestreamLaunched();
        void setLivestreamLaunched(bool livestreamLaunched);
        double maxPredictedDistance();
        void setMaxPredictedDistance(double value);
        /// <summary>
        /// Both the getter and the setter pass a FastExpiringToken enum value, not a bool.
        /// </summary>
        global::gemini_uwp_bridge.FastExpiringToken useFastExpiringToken();
        void setUseFastExpiringToken(global::gemini_uwp_bridge.FastExpiringToken fastExpiringToken);
        void setPerformanceBenchmarkEnabled(bool value);
        bool performanceBenchmarkEnabled();
        bool useStageLearnVideoContent();
        void setUseStageLearnVideoContent(bool useStageContent);
        bool coachmarksEnabled();
        void setCoachmarksEnabled(bool coachmarksEnabled);
        bool showPSDException();
        void setShowPSDException(bool showPSDException);
        bool logAnalyticsMessagesToDevice();
        void setLogAnalyticsMessagesToDevice(bool logAnalyticsMessagesToDevice);
        bool writeLogsToDevice();
        void setWriteLogsToDevice(bool writeLogsToDevice);
        bool frescriptEnabled();
        void setFrescriptEnabled(bool value);
        bool periodicGCRun();
        void setPeriodicGCRun(bool value);
        /// <summary>
        /// saveFailCount and backgroundSaveTriggerInterval are int settings; the int type admits
        /// negative values, and the signatures themselves set no bounds.
        /// </summary>
        int saveFailCount();
        void setSaveFailCount(int saveFailCount);
        int backgroundSaveTriggerInterval();
        void setBackgroundSaveTriggerInterval(int backgroundSaveTriggerInterval);
        bool manualBackgroundSave();
        void setManualBackgroundSave(bool value);
        bool clearFloodgateCache();
        void setClearFloodgateCache(bool value);
        bool showVectorStatistics();
        void setShowVectorStatistics(bool show);
        bool propertyWatcherResetCrash();
        void setPropertyWatcherResetCrash(bool value);
        /// <summary>
        /// Setter only; this interface has no matching getter.
        /// </summary>
        void setIsTesting(bool isTesting);
        bool psBrushRealTiltControls();
        void setPSBrushRealTiltControls(bool value);
    }
}
