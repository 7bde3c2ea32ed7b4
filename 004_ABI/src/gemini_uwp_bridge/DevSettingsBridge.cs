/*
 * Exposes a native Windows Runtime class's developer and diagnostic settings to C# as static
 * getter and setter pairs, with a thin instance wrapper over the same runtime class. Every static
 * call goes through one lazily created reference to the class's statics interface and is forwarded
 * to the matching method on the ABI helper, so this class holds no setting values. Instances are
 * made either by activating the class through its activation factory or by wrapping an existing
 * reference, and each keeps the native interface reference in _inner. Equality and hashing follow
 * that native pointer. Interface queries from the runtime are answered by asking the same native
 * object.
 */
#pragma warning disable 7028
#pragma warning disable 8305
#pragma warning disable 0618
#pragma warning disable 8981

using System;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.DevSettingsBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IDevSettingsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class DevSettingsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Lazily filled reference to the statics interface, shared by every static member. It is
        /// volatile so a thread that reads it as non-null sees a fully built reference. It is only
        /// set while still null, through the compare-exchange in the Make method below.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics;
        /// <summary>
        /// Per-instance cache that the WinRT runtime support reaches through
        /// IWinRTObject.QueryInterfaceCache, keyed by managed type handle. It stays null until
        /// first requested and is then created once by MakeQueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-instance store that the runtime support reaches through
        /// IWinRTObject.AdditionalTypeData. It is created lazily by MakeAdditionalTypeData in the
        /// same way as the query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference to the native object's public non-virtuals interface, set in the internal
        /// constructor. It is the field named in the ObjectReferenceWrapper attribute and backs
        /// NativeObject. Its pointer is this wrapper's identity for equality and hashing.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Alias that returns _inner itself under the interface-specific name; it makes no separate
        /// query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDevSettingsBridgePublicNonVirtuals => _inner;
        private __IDevSettingsBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Raw pointer of the wrapped interface. It is normally taken from _inner, and falls back
        /// to the IWinRTObject NativeObject route only when _inner is null. Registration in the
        /// constructor, equality and hashing all depend on this value.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Activates a new native instance through the activation factory as a plain IUnknown
        /// reference, then chains to the internal constructor, which queries it for the public
        /// non-virtuals interface. Because of that chaining, _inner is already set when the body
        /// below runs.
        /// </summary>
        public DevSettingsBridge() : this(global::WinRT.ActivationFactory<gemini_uwp_bridge.DevSettingsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this managed wrapper with the native pointer. It must come after the
            // chained constructor, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration, so the helper is given the reference already stored in
            // _inner.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the activation factory cast to interface I, which reaches factory-level
        /// interfaces without creating an instance.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<DevSettingsBridge>.AsInterface<I>();

        /// <summary>
        /// Builds the statics reference on first use. Two racing threads may each fetch a factory
        /// reference, but only the exchange that finds the field null stores its reference. Both
        /// threads then return the stored field, so all callers share one reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics()
        {
            // Example: threads A and B both see null. A's exchange stores refA. B's exchange finds
            // refA and leaves it in place, so B returns refA and its own fetched reference goes
            // unused.
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, global::WinRT.ActivationFactory<gemini_uwp_bridge.DevSettingsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDevSettingsBridgeStatics), null);
            // Reads the field again instead of returning the fetched reference, because this
            // thread's exchange may have lost the race.
            return ___objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics;
        }

        /// <summary>
        /// Fast path: once the field is set, each static call reads it with no lock and no factory
        /// lookup. Only the first call, or a call racing with it, reaches the Make method.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics();

        /// <summary>
        /// Each static member from here through setPSBrushRealTiltControls passes the shared
        /// statics reference and its arguments to the same-named method on the ABI helper, and
        /// returns that result unchanged. Values are stored and checked on the native side, and the
        /// first such call also creates the statics reference.
        /// </summary>
        public static void setLogFrameRate(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setLogFrameRate(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool logFrameRate() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.logFrameRate(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setMonitorFrameRate(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setMonitorFrameRate(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool monitorFrameRate() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.monitorFrameRate(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        /// <summary>
        /// The storage, memory and GPU cache readings come back as float from the native side. This
        /// wrapper applies no unit conversion or rounding.
        /// </summary>
        public static float getAvailableStorage() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.getAvailableStorage(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static float getTotalStorage() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.getTotalStorage(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static float getAvailableMemory() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.getAvailableMemory(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static float getTotalMemory() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.getTotalMemory(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static float gpuCacheTotal() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.gpuCacheTotal(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static float gpuCacheLimit() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.gpuCacheLimit(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static float gpuCacheTracked() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.gpuCacheTracked(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setRequireSignIn(bool val) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setRequireSignIn(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, val);
        public static bool requireSignIn() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.requireSignIn(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setUseStageSignIn(bool val) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setUseStageSignIn(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, val);
        public static bool useStageSignIn() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.useStageSignIn(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static bool logSyncMessages() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.logSyncMessages(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setLogSyncMessages(bool val) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setLogSyncMessages(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, val);
        public static bool captureETL() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.captureETL(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setCaptureETL(bool val) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setCaptureETL(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, val);
        /// <summary>
        /// This wrapper does no range check on enum values, for this and the other enum-typed
        /// settings; any conversion happens in the ABI helper.
        /// </summary>
        public static gemini_uwp_bridge.ACPLLoggingLevel acplLoggingLevel() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.acplLoggingLevel(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setACPLLoggingLevel(gemini_uwp_bridge.ACPLLoggingLevel level) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setACPLLoggingLevel(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, level);
        public static void setUseMigratedDocFormat(bool val) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setUseMigratedDocFormat(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, val);
        public static bool useMigratedDocFormat() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.useMigratedDocFormat(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setDumpPsMetadata(bool val) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setDumpPsMetadata(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, val);
        public static bool dumpPsMetadata() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.dumpPsMetadata(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        /// <summary>
        /// Read-only here: the tap distance threshold has a getter but no setter in this class,
        /// unlike maxPredictedDistance further down.
        /// </summary>
        public static double strokeTapGestureDistanceThreshold() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.strokeTapGestureDistanceThreshold(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static gemini_uwp_bridge.BuildConfiguration BuildConfiguration() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.BuildConfiguration(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void SetBuildConfiguration(gemini_uwp_bridge.BuildConfiguration buildConfiguration) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.SetBuildConfiguration(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, buildConfiguration);
        public static bool usePredictedPoints() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.usePredictedPoints(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setUsePredictedPoints(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setUsePredictedPoints(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static void setAntiAliasSelection(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setAntiAliasSelection(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool antiAliasSelection() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.antiAliasSelection(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        /// <summary>
        /// isSketchDrawUser and selectionAppearance below are also read-only in this class.
        /// </summary>
        public static bool isSketchDrawUser() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.isSketchDrawUser(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static gemini_uwp_bridge.SelectionAppearance selectionAppearance() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.selectionAppearance(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static bool longPressEyedropperEnabled() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.longPressEyedropperEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void enableLongPressEyedropper(bool enable) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.enableLongPressEyedropper(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, enable);
        public static bool acceptedNDA() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.acceptedNDA(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setAcceptedNDA(bool acceptedNDA) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setAcceptedNDA(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, acceptedNDA);
        public static void setRecoverOnLaunch(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setRecoverOnLaunch(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool recoverOnLaunch() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.recoverOnLaunch(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setDummyCrasherEnabled(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setDummyCrasherEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool dummyCrasherEnabled() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.dummyCrasherEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setShowMaskOverlay(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setShowMaskOverlay(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool showMaskOverlay() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.showMaskOverlay(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static gemini_uwp_bridge.FreemiumExperience freemiumExperience() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.freemiumExperience(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setFreemiumExperience(gemini_uwp_bridge.FreemiumExperience value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setFreemiumExperience(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static ulong uniqueDocumentOpened() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.uniqueDocumentOpened(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        /// <summary>
        /// Hands a document id string to the native side, with no null check here. The paired
        /// getter uniqueDocumentOpened returns a ulong rather than a string.
        /// </summary>
        public static void setDocumentOpened(string documentId) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setDocumentOpened(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, documentId);
        public static bool tourFinished() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.tourFinished(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setTourFinished(bool tourFinished) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setTourFinished(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, tourFinished);
        public static bool livestreamLaunched() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.livestreamLaunched(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setLivestreamLaunched(bool livestreamLaunched) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setLivestreamLaunched(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, livestreamLaunched);
        public static double maxPredictedDistance() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.maxPredictedDistance(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setMaxPredictedDistance(double value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setMaxPredictedDistance(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static gemini_uwp_bridge.FastExpiringToken useFastExpiringToken() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.useFastExpiringToken(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setUseFastExpiringToken(gemini_uwp_bridge.FastExpiringToken fastExpiringToken) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setUseFastExpiringToken(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, fastExpiringToken);
        public static void setPerformanceBenchmarkEnabled(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setPerformanceBenchmarkEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool performanceBenchmarkEnabled() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.performanceBenchmarkEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static bool useStageLearnVideoContent() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.useStageLearnVideoContent(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setUseStageLearnVideoContent(bool useStageContent) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setUseStageLearnVideoContent(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, useStageContent);
        public static bool coachmarksEnabled() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.coachmarksEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setCoachmarksEnabled(bool coachmarksEnabled) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setCoachmarksEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, coachmarksEnabled);
        public static bool showPSDException() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.showPSDException(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setShowPSDException(bool showPSDException) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setShowPSDException(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, showPSDException);
        public static bool logAnalyticsMessagesToDevice() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.logAnalyticsMessagesToDevice(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setLogAnalyticsMessagesToDevice(bool logAnalyticsMessagesToDevice) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setLogAnalyticsMessagesToDevice(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, logAnalyticsMessagesToDevice);
        public static bool writeLogsToDevice() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.writeLogsToDevice(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setWriteLogsToDevice(bool writeLogsToDevice) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setWriteLogsToDevice(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, writeLogsToDevice);
        public static bool frescriptEnabled() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.frescriptEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setFrescriptEnabled(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setFrescriptEnabled(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool periodicGCRun() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.periodicGCRun(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setPeriodicGCRun(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setPeriodicGCRun(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        /// <summary>
        /// Integer settings such as this one and the background save interval pass through with no
        /// bounds check in this wrapper. Negative or large values reach the native side as given.
        /// </summary>
        public static int saveFailCount() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.saveFailCount(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setSaveFailCount(int saveFailCount) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setSaveFailCount(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, saveFailCount);
        public static int backgroundSaveTriggerInterval() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.backgroundSaveTriggerInterval(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setBackgroundSaveTriggerInterval(int backgroundSaveTriggerInterval) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setBackgroundSaveTriggerInterval(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, backgroundSaveTriggerInterval);
        public static bool manualBackgroundSave() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.manualBackgroundSave(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setManualBackgroundSave(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setManualBackgroundSave(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool clearFloodgateCache() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.clearFloodgateCache(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setClearFloodgateCache(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setClearFloodgateCache(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        public static bool showVectorStatistics() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.showVectorStatistics(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setShowVectorStatistics(bool show) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setShowVectorStatistics(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, show);
        public static bool propertyWatcherResetCrash() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.propertyWatcherResetCrash(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setPropertyWatcherResetCrash(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setPropertyWatcherResetCrash(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);
        /// <summary>
        /// Only a setter exists for this flag; this class offers no matching getter.
        /// </summary>
        public static void setIsTesting(bool isTesting) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setIsTesting(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, isTesting);
        public static bool psBrushRealTiltControls() => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.psBrushRealTiltControls(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics);
        public static void setPSBrushRealTiltControls(bool value) => ABI.gemini_uwp_bridge.__IDevSettingsBridgeStaticsMethods.setPSBrushRealTiltControls(_objRef_global__gemini_uwp_bridge___IDevSettingsBridgeStatics, value);

        /// <summary>
        /// Wraps a native pointer received across the ABI. A zero pointer yields null instead of a
        /// wrapper, and any other pointer is passed to MarshalInspectable.
        /// </summary>
        public static DevSettingsBridge FromAbi(IntPtr thisPtr) => thisPtr == IntPtr.Zero ? null : global::WinRT.MarshalInspectable<gemini_uwp_bridge.DevSettingsBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Used by marshaling and by the public constructor. It queries the given reference for the
        /// public non-virtuals interface and stores the result, so _inner refers to that interface
        /// rather than to the reference passed in.
        /// </summary>
        internal DevSettingsBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDevSettingsBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native interface pointers, mapping a null wrapper to a zero pointer. Example:
        /// two null operands give Zero == Zero, which is true. A live wrapper with pointer P
        /// against null gives P == Zero, which is false for any non-zero P. Two distinct managed
        /// wrappers over the same interface pointer compare equal.
        /// </summary>
        public static bool operator ==(DevSettingsBridge x, DevSettingsBridge y) => (x?.ThisPtr ?? System.IntPtr.Zero) == (y?.ThisPtr ?? System.IntPtr.Zero);
        public static bool operator !=(DevSettingsBridge x, DevSettingsBridge y) => !(x == y);
        public bool Equals(DevSettingsBridge other) => this == other;
        /// <summary>
        /// Returns false for any argument that is not a DevSettingsBridge, including null, even
        /// though == treats two nulls as equal.
        /// </summary>
        public override bool Equals(object obj) => obj is DevSettingsBridge that && this == that;
        /// <summary>
        /// The hash follows ThisPtr, so wrappers that compare equal through == share a hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the runtime support that this object can be unwrapped to its native object, which
        /// NativeObject below returns as _inner.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the query-interface cache once. Concurrent first callers may each allocate a
        /// dictionary, but only the exchange into a null field is kept, and every caller returns
        /// that stored dictionary.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Once the cache exists it is returned with no allocation; only the first access goes
        /// through MakeQueryInterfaceCache.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Uses the same once-only publication as MakeQueryInterfaceCache, for the additional type
        /// data dictionary.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Decides which interface IDs GetInterface leaves to the runtime as overridable. The
        /// switch has only a default branch, so every IID returns false here.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid)
        {
            switch (iid.ToString())
            {
                default: return false;
            }
        }

        /// <summary>
        /// Runtime callback for interface queries on this wrapper. IInspectable, and any IID
        /// reported as overridable, are left to the runtime's default handling. Any other IID is
        /// asked of the native object, and on success its pointer is returned in ppv.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // Sets the out value first, so both of the early NotHandled returns leave ppv as zero.
            ppv = IntPtr.Zero;
            // IInspectable is passed back as NotHandled, so the runtime's own handling answers it
            // before the native object is asked.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any non-negative value counts as success, as in COM.
            // So S_OK and other success codes both end as Handled, with the pointer TryAs
            // produced.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failing HRESULT is not thrown. The query is reported as NotHandled, so the runtime
            // goes on with its default lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
