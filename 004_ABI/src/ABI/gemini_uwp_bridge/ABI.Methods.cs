// The ...Methods classes of the projection whose generated bodies were not in this tree, written from
// their callers in the projected classes: each member calls its vtable slot through the CsWinRT adapter
// (stubs/CsWinRTAdapter/AbiCall.cs). Slots follow the order in which the projected classes call the
// members, after the six IInspectable slots; an event takes two slots (add, remove).
namespace ABI.gemini_uwp_bridge
{
    internal static class __IAccountModelBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.AccountModelBridge Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AccountModelBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AccountModelBridge));
        public static string getUserEmail(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string getUserAdobeId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static bool getUserIsPaid(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static string getUserToken(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static string getUsernme(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static string getApiKey(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static string getAppId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(string));
        public static string getClientId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static string getEnvironment(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(string));
        public static void BeginPurchaseWorkflow(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void));
        public static string GetUsersFirstName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(string));
        public static string GetUsersLastName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(string));
        public static string GetUsersCountryCode(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(string));
        public static bool IsUserBasedInUnitedStates(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static string GetUserEmail(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(string));
        public static bool IsEnterpriseUser(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static void InitializeAccountModel(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
    }

    internal static class __IAdobeAssetPublicNonVirtualsMethods
    {
        public static string get_AssetCloudId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static long get_AssetCreationDate(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(long));
        public static string get_AssetLocalId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static long get_AssetModificationDate(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(long));
        public static string get_AssetName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static string get_AssetPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static long get_AssetSharedDate(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(long));
        public static ulong get_AssetSize(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(ulong));
        public static bool get_IsEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static bool get_IsPinned(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool));
        public static bool get_IsSharedWithYou(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool));
        public static string get_RepositoryId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(string));
        public static global::gemini_uwp_bridge.DocumentSyncStatus get_SyncStatus(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentSyncStatus)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.DocumentSyncStatus));
        public static global::gemini_uwp_bridge.AssetType get_Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AssetType)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.AssetType));
    }

    internal static class __IAdobeAssetWrapperPublicNonVirtualsMethods
    {
        public static bool get_IsFolder(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static string get_RepoPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
    }

    internal static class __IAnalyticsBridgeStaticsMethods
    {
        public static void reportEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsDataModel analyticsDataModel) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsDataModel), analyticsDataModel));
    }

    internal static class __IAnalyticsDataModelPublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.AnalyticsContentCategoryType get_ContentCategory(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsContentCategoryType)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AnalyticsContentCategoryType));
        public static void set_ContentCategory(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsContentCategoryType value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsContentCategoryType), value));
        public static string get_ContentId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static void set_ContentId(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), value));
        public static string get_ContentName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static void set_ContentName(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(string), value));
        public static double get_ContentSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(double));
        public static void set_ContentSize(global::WinRT.IObjectReference _obj, double value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(double), value));
        public static string get_ContentStatus(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static void set_ContentStatus(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(string), value));
        public static string get_ContentType(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static void set_ContentType(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(string), value));
        public static string get_ErrorCode(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(string));
        public static void set_ErrorCode(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(string), value));
        public static string get_ErrorDesc(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(string));
        public static void set_ErrorDesc(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(string), value));
        public static string get_ErrorEventValue(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(string));
        public static void set_ErrorEventValue(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(string), value));
        public static string get_ErrorType(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(string));
        public static void set_ErrorType(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void), (typeof(string), value));
        public static string get_EventContextGUID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(string));
        public static void set_EventContextGUID(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(string), value));
        public static string get_EventCount(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(string));
        public static void set_EventCount(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(string), value));
        public static global::gemini_uwp_bridge.AnalyticsEventType get_EventType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsEventType)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(global::gemini_uwp_bridge.AnalyticsEventType));
        public static string get_EventValue(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(string));
        public static void set_EventValue(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void), (typeof(string), value));
        public static global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType get_NestedSubcategoryType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType));
        public static void set_NestedSubcategoryType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType value) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType), value));
        public static global::gemini_uwp_bridge.AnalyticsSubcategoryType get_SubCategoryType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsSubcategoryType)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType));
        public static global::gemini_uwp_bridge.AnalyticsSubEventType get_SubEventType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsSubEventType)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(global::gemini_uwp_bridge.AnalyticsSubEventType));
        public static global::gemini_uwp_bridge.AnalyticsUIViewType get_UIViewType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsUIViewType)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(global::gemini_uwp_bridge.AnalyticsUIViewType));
        public static void set_UIViewType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsUIViewType value) => global::WinRT.AbiCall.Invoke(_obj, 38, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsUIViewType), value));
        public static global::gemini_uwp_bridge.AnalyticsWorkflowType get_WorkflowType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsWorkflowType)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(global::gemini_uwp_bridge.AnalyticsWorkflowType));
    }

    internal static class __IAnalyticsViewDataModelPublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.AnalyticsEventType get_EventType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsEventType)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AnalyticsEventType));
        public static global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType get_NestedSubCategoryType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType));
        public static void set_NestedSubCategoryType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType value) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsNestedSubcategoryType), value));
        public static global::gemini_uwp_bridge.AnalyticsSubcategoryType get_SubCategoryType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsSubcategoryType)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType));
        public static global::gemini_uwp_bridge.AnalyticsSubEventType get_SubEventType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsSubEventType)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.AnalyticsSubEventType));
        public static global::gemini_uwp_bridge.AnalyticsUIViewType get_UIViewType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsUIViewType)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.AnalyticsUIViewType));
        public static void set_UIViewType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsUIViewType value) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsUIViewType), value));
        public static global::gemini_uwp_bridge.AnalyticsWorkflowType get_WorkflowType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnalyticsWorkflowType)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::gemini_uwp_bridge.AnalyticsWorkflowType));
    }

    internal static class __IAnnotationPinPublicNonVirtualsMethods
    {
        public static global::Windows.UI.Color get_ColorCode(global::WinRT.IObjectReference _obj) => (global::Windows.UI.Color)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.UI.Color));
        public static void set_ColorCode(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Windows.UI.Color), value));
        public static string get_CommentId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static void set_CommentId(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), value));
        public static global::Windows.Foundation.Point get_Coordinates(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Foundation.Point));
        public static void set_Coordinates(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::Windows.Foundation.Point), value));
    }

    internal static class __IAppDataConstantsBridgeStaticsMethods
    {
        public static float canvasMinimumZoom(global::WinRT.IObjectReference _obj, float displayScale) => (float)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(float), (typeof(float), displayScale));
        public static float canvasMaximumZoom(global::WinRT.IObjectReference _obj, float displayScale) => (float)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(float), (typeof(float), displayScale));
        public static uint maximumImageSize(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(uint));
        public static float minimumAdditionalSpaceRequested(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(float));
        public static uint fullSaveDialogShowCount(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(uint));
    }

    internal static class __IApplicationBridgePublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.AppInitializationState InitializationState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AppInitializationState)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AppInitializationState));
        public static void FinishInitializingAsync(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void AppWillEnterForeground(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static void SetSelectionAppearance(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SelectionAppearanceType selectionAppearanceType, global::gemini_uwp_bridge.DocumentBridge docBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.SelectionAppearanceType), selectionAppearanceType), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void AddWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static void RemoveWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void));
        public static void RiseAppProgressStateChangedEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AppProgressState progressState) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.AppProgressState), progressState));
        public static void RaiseRecoveryfailedEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.RecoveryFailedStatus recoveryFailedStatus) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.RecoveryFailedStatus), recoveryFailedStatus));
        public static string GetGpuDriverVersion(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static void SetGpuDriverVersion(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(string), value));
        public static string GetGpuName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static void SetGpuName(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(string), value));
        public static void ShowCrashReporterErrorDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void));
        public static void InvokeOrientationChangedEvent(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Display.DisplayOrientations new_orientation) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(global::Windows.Graphics.Display.DisplayOrientations), new_orientation));
        public static (global::System.Action<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>) Get_ScreenOrientationChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>(_obj, _thisObj, 20);
        public static (global::System.Action<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>, global::System.Action<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>) Get_CrashReporterErrorDialogEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>(_obj, _thisObj, 22);
        public static (global::System.Action<global::gemini_uwp_bridge.AppShutDownHandler>, global::System.Action<global::gemini_uwp_bridge.AppShutDownHandler>) Get_AppShutdownEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AppShutDownHandler>(_obj, _thisObj, 24);
        public static (global::System.Action<global::gemini_uwp_bridge.RecoveryFailedHandler>, global::System.Action<global::gemini_uwp_bridge.RecoveryFailedHandler>) Get_RecoveryFailedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.RecoveryFailedHandler>(_obj, _thisObj, 26);
        public static (global::System.Action<global::gemini_uwp_bridge.AppProgressStateChangeHandler>, global::System.Action<global::gemini_uwp_bridge.AppProgressStateChangeHandler>) Get_AppProgressStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AppProgressStateChangeHandler>(_obj, _thisObj, 28);
        public static bool get_LiveBrushSupported(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(bool));
        public static void set_LiveBrushSupported(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 31, typeof(void), (typeof(bool), value));
    }

    internal static class __IApplicationBridgeStaticsMethods
    {
        public static void initializeApplicationAsync(global::WinRT.IObjectReference _obj, bool isTesting) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(bool), isTesting));
        public static void OnApplicationActivate(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void OnApplicationDeactivate(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static bool CheckSketchInitializationError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static bool IsDXFeatureLevelAtLeast12_1(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static global::gemini_uwp_bridge.ApplicationBridge Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ApplicationBridge)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.ApplicationBridge));
        public static void AppWillResignActive(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static void AppDidBecomeActive(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void AppDidEnterBackground(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void));
        public static void PrepareForTerminate(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void));
        public static void Terminate(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void));
        public static void OnFontChanged(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void WriteLogsToDeviceIfNeeded(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void));
        public static bool HasMinStorageToInitializePie(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(bool));
        public static ulong MinStorageToInitializePie(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(ulong));
        public static ulong AvailableStorage(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(ulong));
        public static void ImportBrushesAsync(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(string), path), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void ImportAndConvertBrushesAsync(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(string), path), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void SetIsShuttingDown(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(bool), value));
        public static void UpdateDeviceInfo(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void));
        public static void SetAntiAliasSelection(global::WinRT.IObjectReference _obj, bool antiAlias, global::gemini_uwp_bridge.DocumentBridge docBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void), (typeof(bool), antiAlias), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static string latestWhatsNewVersionDisplayed(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(string));
        public static void setLatestWhatsNewVersionDisplayed(global::WinRT.IObjectReference _obj, string version) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void), (typeof(string), version));
        public static void SetMainWindow(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Window window, ulong handle) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(global::Microsoft.UI.Xaml.Window), window), (typeof(ulong), handle));
        public static void SetXamlRoot(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.XamlRoot root) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(global::Microsoft.UI.Xaml.XamlRoot), root));
        public static global::Microsoft.UI.Xaml.Window MainWindow(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Window)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(global::Microsoft.UI.Xaml.Window));
        public static string getDeviceGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(string));
        public static void InitializeDispatcherQueue(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void));
        public static global::Windows.Graphics.Display.DisplayOrientations CurrentOrientation(global::WinRT.IObjectReference _obj, long hwnd) => (global::Windows.Graphics.Display.DisplayOrientations)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(global::Windows.Graphics.Display.DisplayOrientations), (typeof(long), hwnd));
        public static bool MediaFeaturesAvailable(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(bool));
        public static bool IsHapticsAvailable(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(bool));
    }

    internal static class __IAppSettingsBridgePublicNonVirtualsMethods
    {
        public static void SetPreferenceForSendingCrashLogs(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.PreferenceForSendingCrashLogs preferenceForSendingCrashLogs) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.PreferenceForSendingCrashLogs), preferenceForSendingCrashLogs));
        public static void setMainWindowSizeWidth(global::WinRT.IObjectReference _obj, double width) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(double), width));
        public static void setMainWindowSizeHeight(global::WinRT.IObjectReference _obj, double height) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(double), height));
        public static double MainWindowSizeWidth(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(double));
        public static double MainWindowSizeHeight(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(double));
        public static void setMainWindowXPos(global::WinRT.IObjectReference _obj, double pos) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(double), pos));
        public static void setMainWindowYPos(global::WinRT.IObjectReference _obj, double pos) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(double), pos));
        public static double MainWindowXPos(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(double));
        public static double MainWindowYPos(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(double));
        public static void setPreviousSessionMonitorScreenLeft(global::WinRT.IObjectReference _obj, double val) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(double), val));
        public static void setPreviousSessionMonitorScreenTop(global::WinRT.IObjectReference _obj, double val) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(double), val));
        public static void setPreviousSessionMonitorScreenRight(global::WinRT.IObjectReference _obj, double val) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(double), val));
        public static void setPreviousSessionMonitorScreenBottom(global::WinRT.IObjectReference _obj, double val) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(double), val));
        public static double getPreviousSessionMonitorScreenLeft(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(double));
        public static double getPreviousSessionMonitorScreenTop(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(double));
        public static double getPreviousSessionMonitorScreenRight(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(double));
        public static double getPreviousSessionMonitorScreenBottom(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(double));
        public static (global::System.Action<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>) Get_CrashReporterSettingChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>(_obj, _thisObj, 23);
    }

    internal static class __IAppSettingsBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.AppSettingsBridge Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AppSettingsBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AppSettingsBridge));
        public static void SaveUserPreferenceSettings(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static bool IsLeftToolbar(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static void SetIsLeftToolbar(global::WinRT.IObjectReference _obj, bool isLeftToolbar) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(bool), isLeftToolbar));
        public static global::gemini_uwp_bridge.AppColorTheme AppColorThemeCurrentDevice(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AppColorTheme)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.AppColorTheme));
        public static void SyncAppColorThemeCurrentDevice(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void));
        public static global::gemini_uwp_bridge.AppColorTheme AppColorTheme(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AppColorTheme)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.AppColorTheme));
        public static void SetAppColorTheme(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AppColorTheme appColorTheme) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.AppColorTheme), appColorTheme));
        public static global::gemini_uwp_bridge.QuickExportFileFormat GetQuickExportDefaultFileFormat(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.QuickExportFileFormat)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.QuickExportFileFormat));
        public static void SetQuickExportDefaultFileFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.QuickExportFileFormat quickExportFileFormat) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.QuickExportFileFormat), quickExportFileFormat));
        public static global::gemini_uwp_bridge.TimelapseMaxResolution GetTimelapseMaxResolution(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TimelapseMaxResolution)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::gemini_uwp_bridge.TimelapseMaxResolution));
        public static void SetTimelapseMaxResolution(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TimelapseMaxResolution resolution) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.TimelapseMaxResolution), resolution));
        public static global::gemini_uwp_bridge.TimelapseQuality GetTimelapseQuality(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TimelapseQuality)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.TimelapseQuality));
        public static void SetTimelapseQuality(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TimelapseQuality quality) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(global::gemini_uwp_bridge.TimelapseQuality), quality));
        public static global::gemini_uwp_bridge.BrushOutlineType GetBrushOutlineType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushOutlineType)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(global::gemini_uwp_bridge.BrushOutlineType));
        public static void SetBrushOutlineType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushOutlineType brushOutlineType) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(global::gemini_uwp_bridge.BrushOutlineType), brushOutlineType));
        public static void ResetHomeBanners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void));
        public static void ResetCoachingState(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
        public static global::gemini_uwp_bridge.PressureSensitivity GetPressureSensitivity(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.PressureSensitivity)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(global::gemini_uwp_bridge.PressureSensitivity));
        public static void SetPressureSensitivity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void), (typeof(global::gemini_uwp_bridge.PressureSensitivity), pressureSensitivity));
        public static global::System.Collections.Generic.IList<double> GetGlobalPressureCurve(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<double>)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(global::System.Collections.Generic.IList<double>));
        public static void SetGlobalPressureCurve(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<double> curveData) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(global::System.Collections.Generic.IList<double>), curveData));
        public static bool GetPressureSensitivityMigrated(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static void SetPressureSensitivityMigrated(global::WinRT.IObjectReference _obj, bool pressureSensitivityMigrated) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(bool), pressureSensitivityMigrated));
        public static global::gemini_uwp_bridge.StylusTopButtonSetting GetStylusTopButtonSetting(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StylusTopButtonSetting)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(global::gemini_uwp_bridge.StylusTopButtonSetting));
        public static void SetStylusTopButtonSetting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StylusTopButtonSetting stylusTopButtonSetting) => global::WinRT.AbiCall.Invoke(_obj, 31, typeof(void), (typeof(global::gemini_uwp_bridge.StylusTopButtonSetting), stylusTopButtonSetting));
        public static bool GetHasUsedStylus(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(bool));
        public static void SetHasUsedStylus(global::WinRT.IObjectReference _obj, bool hasUsedStylus) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(bool), hasUsedStylus));
        public static global::gemini_uwp_bridge.FingerSetting GetFingerSetting(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FingerSetting)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(global::gemini_uwp_bridge.FingerSetting));
        public static void SetFingerSetting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FingerSetting fingerSetting) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void), (typeof(global::gemini_uwp_bridge.FingerSetting), fingerSetting));
        public static global::gemini_uwp_bridge.TouchModifierSetting GetTouchModifierSetting(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TouchModifierSetting)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(global::gemini_uwp_bridge.TouchModifierSetting));
        public static void SetTouchModifierSetting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TouchModifierSetting touchModifierSetting) => global::WinRT.AbiCall.Invoke(_obj, 37, typeof(void), (typeof(global::gemini_uwp_bridge.TouchModifierSetting), touchModifierSetting));
        public static bool GetTouchModifierHidden(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool));
        public static void setTouchModifierHidden(global::WinRT.IObjectReference _obj, bool hidden) => global::WinRT.AbiCall.Invoke(_obj, 39, typeof(void), (typeof(bool), hidden));
        public static bool GetNudgeToolHidden(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(bool));
        public static void setNudgeToolHidden(global::WinRT.IObjectReference _obj, bool hidden) => global::WinRT.AbiCall.Invoke(_obj, 41, typeof(void), (typeof(bool), hidden));
        public static int GetRotationSnappingAngle(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(int));
        public static void SetRotationSnappingAngle(global::WinRT.IObjectReference _obj, int angle) => global::WinRT.AbiCall.Invoke(_obj, 43, typeof(void), (typeof(int), angle));
        public static bool GetRotationSnappingEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(bool));
        public static bool GetAlignmentGuidesEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(bool));
        public static void SetRotationSnappingEnabled(global::WinRT.IObjectReference _obj, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 46, typeof(void), (typeof(bool), enabled));
        public static void SetAlignmentGuidesEnabled(global::WinRT.IObjectReference _obj, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 47, typeof(void), (typeof(bool), enabled));
        public static bool IsArtboardPreviewEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(bool));
        public static void SetArtboardPreviewState(global::WinRT.IObjectReference _obj, bool isArtboardPreviewEnabled) => global::WinRT.AbiCall.Invoke(_obj, 49, typeof(void), (typeof(bool), isArtboardPreviewEnabled));
        public static global::gemini_uwp_bridge.PreferenceForSendingCrashLogs GetPreferenceForSendingCrashLogs(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.PreferenceForSendingCrashLogs)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(global::gemini_uwp_bridge.PreferenceForSendingCrashLogs));
        public static bool IsCroppedLayersDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(bool));
        public static void SetSuppressCroppedLayersDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 52, typeof(void));
        public static bool IsCroppedLayerMasksDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(bool));
        public static void SetSuppressCroppedLayerMasksDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 54, typeof(void));
        public static bool IsPPOPreservedDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 55, typeof(bool));
        public static void SetSuppressPPOPreservedDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 56, typeof(void));
        public static bool IsAnnotationsDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 57, typeof(bool));
        public static void SetSuppressAnnotationsDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 58, typeof(void));
        public static bool IsSpaceDeletionDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 59, typeof(bool));
        public static void SetSuppressSpaceDeletionDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 60, typeof(void));
        public static bool IsBrushDeletionDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 61, typeof(bool));
        public static void SetSuppressBrushDeletionDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 62, typeof(void));
        public static void SignOut(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 63, typeof(void));
        public static void ManageMyAccount(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 64, typeof(void));
        public static global::gemini_uwp_bridge.AccountEnvironment AccountEnvironment(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AccountEnvironment)global::WinRT.AbiCall.Invoke(_obj, 65, typeof(global::gemini_uwp_bridge.AccountEnvironment));
        public static global::Windows.Foundation.Size ModifierPosition(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 66, typeof(global::Windows.Foundation.Size));
        public static void SetModifierPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition) => global::WinRT.AbiCall.Invoke(_obj, 67, typeof(void), (typeof(double), xPosition), (typeof(double), yPosition));
        public static global::Windows.Foundation.Size DefaultModifierPosition(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(global::Windows.Foundation.Size));
        public static global::Windows.Foundation.Size NudgeToolPosition(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 69, typeof(global::Windows.Foundation.Size));
        public static void SetNudgeToolPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition) => global::WinRT.AbiCall.Invoke(_obj, 70, typeof(void), (typeof(double), xPosition), (typeof(double), yPosition));
        public static void SetToolOptionPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition) => global::WinRT.AbiCall.Invoke(_obj, 71, typeof(void), (typeof(double), xPosition), (typeof(double), yPosition));
        public static double ToolOptionXPosition(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 72, typeof(double));
        public static double ToolOptionYPosition(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 73, typeof(double));
        public static void SetLiquifyToolOptionPosition(global::WinRT.IObjectReference _obj, double xPosition, double yPosition) => global::WinRT.AbiCall.Invoke(_obj, 74, typeof(void), (typeof(double), xPosition), (typeof(double), yPosition));
        public static double LiquifyToolOptionXPosition(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 75, typeof(double));
        public static double LiquifyToolOptionYPosition(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 76, typeof(double));
        public static bool GetUndoRedoGestureState(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 77, typeof(bool));
        public static void EnableUndoRedoGestureState(global::WinRT.IObjectReference _obj, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 78, typeof(void), (typeof(bool), enable));
        public static bool GetLongPressForEyeDropperState(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 79, typeof(bool));
        public static void EnableLongPressForEyeDropperState(global::WinRT.IObjectReference _obj, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 80, typeof(void), (typeof(bool), enable));
        public static double GetLongPressDurationForEyeDropper(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 81, typeof(double));
        public static void SetLongPressDurationForEyeDropper(global::WinRT.IObjectReference _obj, double longPressDurationForEyeDropper) => global::WinRT.AbiCall.Invoke(_obj, 82, typeof(void), (typeof(double), longPressDurationForEyeDropper));
        public static bool GetSnaplineState(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 83, typeof(bool));
        public static void SetEnableSnaplineState(global::WinRT.IObjectReference _obj, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 84, typeof(void), (typeof(bool), enable));
        public static bool GetHapticsState(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 85, typeof(bool));
        public static void SetHapticsState(global::WinRT.IObjectReference _obj, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 86, typeof(void), (typeof(bool), enable));
        public static bool HasTappedOnStencils(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 87, typeof(bool));
        public static void SetHasTappedOnStencils(global::WinRT.IObjectReference _obj, bool hasTapped) => global::WinRT.AbiCall.Invoke(_obj, 88, typeof(void), (typeof(bool), hasTapped));
        public static bool HasTappedOnShapes(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 89, typeof(bool));
        public static void SetHasTappedOnShapes(global::WinRT.IObjectReference _obj, bool hasTapped) => global::WinRT.AbiCall.Invoke(_obj, 90, typeof(void), (typeof(bool), hasTapped));
        public static bool HasTappedOnSelectionTool(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 91, typeof(bool));
        public static void SetHasTappedOnSelectionTool(global::WinRT.IObjectReference _obj, bool hasTapped) => global::WinRT.AbiCall.Invoke(_obj, 92, typeof(void), (typeof(bool), hasTapped));
        public static int polygonStencilVerticesCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 93, typeof(int));
        public static void setPolygonStencilVerticesCount(global::WinRT.IObjectReference _obj, int count) => global::WinRT.AbiCall.Invoke(_obj, 94, typeof(void), (typeof(int), count));
        public static bool sendUsageInfo(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 95, typeof(bool));
        public static void SetSavingToCloudNoticeDisplayed(global::WinRT.IObjectReference _obj, bool noticeDisplayed) => global::WinRT.AbiCall.Invoke(_obj, 96, typeof(void), (typeof(bool), noticeDisplayed));
        public static bool SavingToCloudNoticeDisplayed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 97, typeof(bool));
        public static void SetPowerModeChecksCount(global::WinRT.IObjectReference _obj, int count) => global::WinRT.AbiCall.Invoke(_obj, 98, typeof(void), (typeof(int), count));
        public static int PowerModeChecksCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 99, typeof(int));
        public static void SetUserSuggestedToSwitchToBestPerformance(global::WinRT.IObjectReference _obj, bool suggested) => global::WinRT.AbiCall.Invoke(_obj, 100, typeof(void), (typeof(bool), suggested));
        public static bool UserSuggestedToSwitchToBestPerformance(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 101, typeof(bool));
        public static void SetCanShowPowerModeSuggestion(global::WinRT.IObjectReference _obj, bool canShow) => global::WinRT.AbiCall.Invoke(_obj, 102, typeof(void), (typeof(bool), canShow));
        public static bool CanShowPowerModeSuggestion(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 103, typeof(bool));
        public static void SetAutomaticallySwitchPowerMode(global::WinRT.IObjectReference _obj, bool automaticallySwitch) => global::WinRT.AbiCall.Invoke(_obj, 104, typeof(void), (typeof(bool), automaticallySwitch));
        public static bool AutomaticallySwitchPowerMode(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 105, typeof(bool));
        public static void SetPowerPlanToRestore(global::WinRT.IObjectReference _obj, string powerPlanGuid) => global::WinRT.AbiCall.Invoke(_obj, 106, typeof(void), (typeof(string), powerPlanGuid));
        public static string PowerPlanToRestore(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 107, typeof(string));
        public static int SaveTriggerCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 108, typeof(int));
        public static double GridSpacing(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 109, typeof(double));
        public static void SetGridSpacing(global::WinRT.IObjectReference _obj, double gridSpacing) => global::WinRT.AbiCall.Invoke(_obj, 110, typeof(void), (typeof(double), gridSpacing));
        public static double GridDensity(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 111, typeof(double));
        public static void SetGridDensity(global::WinRT.IObjectReference _obj, double gridDensity) => global::WinRT.AbiCall.Invoke(_obj, 112, typeof(void), (typeof(double), gridDensity));
        public static double GridOpacity(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 113, typeof(double));
        public static void SetGridOpacity(global::WinRT.IObjectReference _obj, double gridOpacity) => global::WinRT.AbiCall.Invoke(_obj, 114, typeof(void), (typeof(double), gridOpacity));
        public static int GridType(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 115, typeof(int));
        public static void SetGridType(global::WinRT.IObjectReference _obj, int gridType) => global::WinRT.AbiCall.Invoke(_obj, 116, typeof(void), (typeof(int), gridType));
        public static int GridVanishingPoints(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 117, typeof(int));
        public static void SetGridVanishingPoints(global::WinRT.IObjectReference _obj, int vanishingPoints) => global::WinRT.AbiCall.Invoke(_obj, 118, typeof(void), (typeof(int), vanishingPoints));
        public static bool GetAutoColorPaletteGenerationEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 119, typeof(bool));
        public static void SetAutoColorPaletteGenerationEnabled(global::WinRT.IObjectReference _obj, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 120, typeof(void), (typeof(bool), enable));
        public static bool IsAutoColorPaletteDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 121, typeof(bool));
        public static void SetSuppressAutoColorPaletteDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 122, typeof(void));
        public static bool IsTransformPendingEditDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 123, typeof(bool));
        public static void SetSuppressTransformPendingEditDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 124, typeof(void));
        public static bool IsLiquifyPendingEditDialogSuppressed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 125, typeof(bool));
        public static void SetSuppressLiquifyPendingEditDialog(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 126, typeof(void));
        public static int PolygonSelectionVerticesCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 127, typeof(int));
        public static void SetPolygonSelectionVerticesCount(global::WinRT.IObjectReference _obj, int count) => global::WinRT.AbiCall.Invoke(_obj, 128, typeof(void), (typeof(int), count));
    }

    internal static class __IAppSettingsEventsBridgeStaticsMethods
    {
        public static void reportViewAllTouchShortcutFunctions(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
    }

    internal static class __IAssetsBridgePublicNonVirtualsMethods
    {
        public static string getAssetCloudId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string getAssetResourceId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string getAssetResourceViewUrl(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static string getAssetName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
        public static bool isAssetInSyncError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static ulong getAssetSize(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(ulong));
    }

    internal static class __IAssetSetPtrWrapperPublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.AdobeAssetWrapper get_FirstAssetInTheSet(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static bool get_HasFolder(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static int get_Size(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
    }

    internal static class __IAvatarPublicNonVirtualsMethods
    {
        public static global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap get_avatarImage(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap));
        public static void set_avatarImage(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap), value));
        public static string get_userID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static void set_userID(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), value));
    }

    internal static class __IBeginCollectionImportArgsPublicNonVirtualsMethods
    {
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
    }

    internal static class __IBrushChangedArgsPublicNonVirtualsMethods
    {
        public static string get_BrushGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static global::gemini_uwp_bridge.BrushPosition get_BrushPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.BrushPosition));
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
    }

    internal static class __IBrushCollectionItemDataPublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.BrushItemData BrushAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.BrushItemData)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushItemData), (typeof(int), index));
        public static int IndexOfBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brush) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int), (typeof(global::gemini_uwp_bridge.BrushItemData), brush));
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static string get_CollectionName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
        public static global::gemini_uwp_bridge.BrushCollectionPosition get_CollectionPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.BrushCollectionPosition));
        public static bool get_IsHidden(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static bool get_IsPremium(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static bool get_IsSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool get_IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static int get_NumberOfBrushes(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(int));
        public static int get_NumberOfUnsupportedBrushes(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(int));
    }

    internal static class __IBrushCollectionPositionPublicNonVirtualsMethods
    {
        public static bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionPosition other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionPosition), other));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static global::gemini_uwp_bridge.BrushCollectionFilter get_Filter(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionFilter)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.BrushCollectionFilter));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
    }

    internal static class __IBrushCollectionPositionStaticsMethods
    {
        public static global::gemini_uwp_bridge.BrushCollectionPosition NullPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushCollectionPosition));
    }

    internal static class __IBrushOutlineOverlayBridgePublicNonVirtualsMethods
    {
        public static void Init(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void ReleaseOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void SetLiquifyOverlay(global::WinRT.IObjectReference _obj, bool isLiquifyPreview) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(bool), isLiquifyPreview));
    }

    internal static class __IBrushPositionPublicNonVirtualsMethods
    {
        public static bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushPosition other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushPosition), other));
        public static bool EqualsCollection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionPosition other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionPosition), other));
        public static int get_BrushIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
        public static global::gemini_uwp_bridge.BrushCollectionFilter get_Filter(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionFilter)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.BrushCollectionFilter));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
    }

    internal static class __IBrushPositionStaticsMethods
    {
        public static global::gemini_uwp_bridge.BrushPosition NullPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushPosition));
    }

    internal static class __ICloudUtilitiesBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.CloudUtilitiesBridge get_Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.CloudUtilitiesBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.CloudUtilitiesBridge));
    }

    internal static class __ICoachingContextBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.CoachingContextBridge Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.CoachingContextBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.CoachingContextBridge));
    }

    internal static class __ICollectionChangedArgsPublicNonVirtualsMethods
    {
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static global::gemini_uwp_bridge.BrushCollectionPosition get_CollectionPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.BrushCollectionPosition));
    }

    internal static class __IColorCollectionPositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
    }

    internal static class __IColorCollectionPublicNonVirtualsMethods
    {
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static bool IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static int NumberOfSwatches(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
        public static int NumberOfMultiColorSwatches(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static int NumberOfThemes(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
        public static int TotalNumberOfColors(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(int));
        public static global::gemini_uwp_bridge.ColorSwatch SwatchAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorSwatch)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::gemini_uwp_bridge.ColorSwatch), (typeof(int), index));
        public static int IndexOfSwatch(global::WinRT.IObjectReference _obj, string guid) => (int)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(int), (typeof(string), guid));
        public static global::gemini_uwp_bridge.ColorSwatch MultiColorSwatchAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorSwatch)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.ColorSwatch), (typeof(int), index));
        public static int IndexOfMultiColorSwatch(global::WinRT.IObjectReference _obj, string guid) => (int)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(int), (typeof(string), guid));
        public static global::gemini_uwp_bridge.ColorTheme ThemeAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorTheme)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::gemini_uwp_bridge.ColorTheme), (typeof(int), index));
        public static int IndexOfTheme(global::WinRT.IObjectReference _obj, string guid) => (int)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(int), (typeof(string), guid));
    }

    internal static class __IColorCoordsPublicNonVirtualsMethods
    {
        public static double ColorComponent(global::WinRT.IObjectReference _obj, int i) => (double)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(double), (typeof(int), i));
        public static bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.ColorCoords), other));
        public static double get_Alpha(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(double));
        public static global::gemini_uwp_bridge.ColorSpaceType get_ColorSpace(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorSpaceType)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ColorSpaceType));
        public static int get_NumComponents(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
    }

    internal static class __IColorCoordsStaticsMethods
    {
        public static global::gemini_uwp_bridge.ColorCoords FromHSV(global::WinRT.IObjectReference _obj, double hue, double saturation, double val, double alpha) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ColorCoords), (typeof(double), hue), (typeof(double), saturation), (typeof(double), val), (typeof(double), alpha));
        public static global::gemini_uwp_bridge.ColorCoords FromRGB(global::WinRT.IObjectReference _obj, double red, double green, double blue, double alpha) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ColorCoords), (typeof(double), red), (typeof(double), green), (typeof(double), blue), (typeof(double), alpha));
    }

    internal static class __IColorEventsBridgeStaticsMethods
    {
        public static void reportColorSampled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), color));
        public static void reportColorSelected(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCat) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), color), (typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType), subCat));
        public static void reportSavedColorTabClick(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType tab) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), tab));
        public static void reportLibraryRender(global::WinRT.IObjectReference _obj, string libraryGuid) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), libraryGuid));
        public static void reportLibraryClick(global::WinRT.IObjectReference _obj, string libraryGuid) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(string), libraryGuid));
        public static void reportSwatchesRender(global::WinRT.IObjectReference _obj, string libraryGuid) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(string), libraryGuid));
        public static void reportMultiColorSwatchesRender(global::WinRT.IObjectReference _obj, string libraryGuid) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(string), libraryGuid));
        public static void reportThemesRender(global::WinRT.IObjectReference _obj, string libraryGuid) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(string), libraryGuid));
        public static void reportLibraryColorClick(global::WinRT.IObjectReference _obj, string libraryGuid, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.ColorLibraryElementType type) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(string), libraryGuid), (typeof(global::gemini_uwp_bridge.IColorData), color), (typeof(global::gemini_uwp_bridge.ColorLibraryElementType), type));
        public static void reportLibraryBackButtonClick(global::WinRT.IObjectReference _obj, string libraryGuid) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(string), libraryGuid));
        public static void reportAddRecentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), color));
        public static void reportSelectRecentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData color) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), color));
        public static void reportExpandCollapseSection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType subType, bool didExpand) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), subType), (typeof(bool), didExpand));
        public static void reportOpacityChanged(global::WinRT.IObjectReference _obj, double opacity) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(double), opacity));
        public static void reportColorSliderModeChanged(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), subEventType));
        public static void reportColorSliderValuesChanged(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType, double value) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType), subCategoryType), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), subEventType), (typeof(double), value));
        public static void reportColorInputClicked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsSubcategoryType), subCategoryType), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), subEventType));
        public static void reportColorChipClicked(global::WinRT.IObjectReference _obj, string chipType) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(string), chipType));
        public static void reportColorMarginChanged(global::WinRT.IObjectReference _obj, double value) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(double), value));
    }

    internal static class __IColorLibrariesBridgeStaticsMethods
    {
        public static int NumColorCollections(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static int IndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int), (typeof(string), collectionGuid));
        public static global::gemini_uwp_bridge.ColorCollection ColorCollectionAt(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorCollection)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ColorCollection), (typeof(int), index));
    }

    internal static class __IColorSwatchPositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_SwatchIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_SwatchIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IColorSwatchPublicNonVirtualsMethods
    {
        public static string Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static global::gemini_uwp_bridge.IColorData Color(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.IColorData));
    }

    internal static class __IColorThemePositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_ThemeIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_ThemeIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IColorThemePublicNonVirtualsMethods
    {
        public static string Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static int NumberOfSwatches(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static global::gemini_uwp_bridge.ColorSwatch SwatchAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorSwatch)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ColorSwatch), (typeof(int), index));
    }

    internal static class __IColorValueBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.ColorValueBridge FromHSV(global::WinRT.IObjectReference _obj, double hue, double saturation, double val, double alpha) => (global::gemini_uwp_bridge.ColorValueBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ColorValueBridge), (typeof(double), hue), (typeof(double), saturation), (typeof(double), val), (typeof(double), alpha));
        public static global::gemini_uwp_bridge.ColorValueBridge FromRGB(global::WinRT.IObjectReference _obj, double red, double green, double blue, double alpha) => (global::gemini_uwp_bridge.ColorValueBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ColorValueBridge), (typeof(double), red), (typeof(double), green), (typeof(double), blue), (typeof(double), alpha));
    }

    internal static class __IDevSettingsBridgeStaticsMethods
    {
        public static void setLogFrameRate(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(bool), value));
        public static bool logFrameRate(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static void setMonitorFrameRate(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(bool), value));
        public static bool monitorFrameRate(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static float getAvailableStorage(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(float));
        public static float getTotalStorage(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(float));
        public static float getAvailableMemory(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(float));
        public static float getTotalMemory(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(float));
        public static float gpuCacheTotal(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(float));
        public static float gpuCacheLimit(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(float));
        public static float gpuCacheTracked(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(float));
        public static void setRequireSignIn(global::WinRT.IObjectReference _obj, bool val) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(bool), val));
        public static bool requireSignIn(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(bool));
        public static void setUseStageSignIn(global::WinRT.IObjectReference _obj, bool val) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(bool), val));
        public static bool useStageSignIn(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static bool logSyncMessages(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(bool));
        public static void setLogSyncMessages(global::WinRT.IObjectReference _obj, bool val) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(bool), val));
        public static bool captureETL(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static void setCaptureETL(global::WinRT.IObjectReference _obj, bool val) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(bool), val));
        public static global::gemini_uwp_bridge.ACPLLoggingLevel acplLoggingLevel(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ACPLLoggingLevel)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(global::gemini_uwp_bridge.ACPLLoggingLevel));
        public static void setACPLLoggingLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ACPLLoggingLevel level) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void), (typeof(global::gemini_uwp_bridge.ACPLLoggingLevel), level));
        public static void setUseMigratedDocFormat(global::WinRT.IObjectReference _obj, bool val) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(bool), val));
        public static bool useMigratedDocFormat(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static void setDumpPsMetadata(global::WinRT.IObjectReference _obj, bool val) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(bool), val));
        public static bool dumpPsMetadata(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(bool));
        public static double strokeTapGestureDistanceThreshold(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(double));
        public static global::gemini_uwp_bridge.BuildConfiguration BuildConfiguration(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BuildConfiguration)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(global::gemini_uwp_bridge.BuildConfiguration));
        public static void SetBuildConfiguration(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BuildConfiguration buildConfiguration) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(global::gemini_uwp_bridge.BuildConfiguration), buildConfiguration));
        public static bool usePredictedPoints(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(bool));
        public static void setUsePredictedPoints(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void), (typeof(bool), value));
        public static void setAntiAliasSelection(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 36, typeof(void), (typeof(bool), value));
        public static bool antiAliasSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(bool));
        public static bool isSketchDrawUser(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool));
        public static global::gemini_uwp_bridge.SelectionAppearance selectionAppearance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SelectionAppearance)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(global::gemini_uwp_bridge.SelectionAppearance));
        public static bool longPressEyedropperEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(bool));
        public static void enableLongPressEyedropper(global::WinRT.IObjectReference _obj, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 41, typeof(void), (typeof(bool), enable));
        public static bool acceptedNDA(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(bool));
        public static void setAcceptedNDA(global::WinRT.IObjectReference _obj, bool acceptedNDA) => global::WinRT.AbiCall.Invoke(_obj, 43, typeof(void), (typeof(bool), acceptedNDA));
        public static void setRecoverOnLaunch(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 44, typeof(void), (typeof(bool), value));
        public static bool recoverOnLaunch(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(bool));
        public static void setDummyCrasherEnabled(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 46, typeof(void), (typeof(bool), value));
        public static bool dummyCrasherEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 47, typeof(bool));
        public static void setShowMaskOverlay(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 48, typeof(void), (typeof(bool), value));
        public static bool showMaskOverlay(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(bool));
        public static global::gemini_uwp_bridge.FreemiumExperience freemiumExperience(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FreemiumExperience)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(global::gemini_uwp_bridge.FreemiumExperience));
        public static void setFreemiumExperience(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FreemiumExperience value) => global::WinRT.AbiCall.Invoke(_obj, 51, typeof(void), (typeof(global::gemini_uwp_bridge.FreemiumExperience), value));
        public static ulong uniqueDocumentOpened(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(ulong));
        public static void setDocumentOpened(global::WinRT.IObjectReference _obj, string documentId) => global::WinRT.AbiCall.Invoke(_obj, 53, typeof(void), (typeof(string), documentId));
        public static bool tourFinished(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 54, typeof(bool));
        public static void setTourFinished(global::WinRT.IObjectReference _obj, bool tourFinished) => global::WinRT.AbiCall.Invoke(_obj, 55, typeof(void), (typeof(bool), tourFinished));
        public static bool livestreamLaunched(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(bool));
        public static void setLivestreamLaunched(global::WinRT.IObjectReference _obj, bool livestreamLaunched) => global::WinRT.AbiCall.Invoke(_obj, 57, typeof(void), (typeof(bool), livestreamLaunched));
        public static double maxPredictedDistance(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 58, typeof(double));
        public static void setMaxPredictedDistance(global::WinRT.IObjectReference _obj, double value) => global::WinRT.AbiCall.Invoke(_obj, 59, typeof(void), (typeof(double), value));
        public static global::gemini_uwp_bridge.FastExpiringToken useFastExpiringToken(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FastExpiringToken)global::WinRT.AbiCall.Invoke(_obj, 60, typeof(global::gemini_uwp_bridge.FastExpiringToken));
        public static void setUseFastExpiringToken(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FastExpiringToken fastExpiringToken) => global::WinRT.AbiCall.Invoke(_obj, 61, typeof(void), (typeof(global::gemini_uwp_bridge.FastExpiringToken), fastExpiringToken));
        public static void setPerformanceBenchmarkEnabled(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 62, typeof(void), (typeof(bool), value));
        public static bool performanceBenchmarkEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 63, typeof(bool));
        public static bool useStageLearnVideoContent(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 64, typeof(bool));
        public static void setUseStageLearnVideoContent(global::WinRT.IObjectReference _obj, bool useStageContent) => global::WinRT.AbiCall.Invoke(_obj, 65, typeof(void), (typeof(bool), useStageContent));
        public static bool coachmarksEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 66, typeof(bool));
        public static void setCoachmarksEnabled(global::WinRT.IObjectReference _obj, bool coachmarksEnabled) => global::WinRT.AbiCall.Invoke(_obj, 67, typeof(void), (typeof(bool), coachmarksEnabled));
        public static bool showPSDException(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(bool));
        public static void setShowPSDException(global::WinRT.IObjectReference _obj, bool showPSDException) => global::WinRT.AbiCall.Invoke(_obj, 69, typeof(void), (typeof(bool), showPSDException));
        public static bool logAnalyticsMessagesToDevice(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(bool));
        public static void setLogAnalyticsMessagesToDevice(global::WinRT.IObjectReference _obj, bool logAnalyticsMessagesToDevice) => global::WinRT.AbiCall.Invoke(_obj, 71, typeof(void), (typeof(bool), logAnalyticsMessagesToDevice));
        public static bool writeLogsToDevice(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 72, typeof(bool));
        public static void setWriteLogsToDevice(global::WinRT.IObjectReference _obj, bool writeLogsToDevice) => global::WinRT.AbiCall.Invoke(_obj, 73, typeof(void), (typeof(bool), writeLogsToDevice));
        public static bool frescriptEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 74, typeof(bool));
        public static void setFrescriptEnabled(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 75, typeof(void), (typeof(bool), value));
        public static bool periodicGCRun(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 76, typeof(bool));
        public static void setPeriodicGCRun(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 77, typeof(void), (typeof(bool), value));
        public static int saveFailCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 78, typeof(int));
        public static void setSaveFailCount(global::WinRT.IObjectReference _obj, int saveFailCount) => global::WinRT.AbiCall.Invoke(_obj, 79, typeof(void), (typeof(int), saveFailCount));
        public static int backgroundSaveTriggerInterval(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 80, typeof(int));
        public static void setBackgroundSaveTriggerInterval(global::WinRT.IObjectReference _obj, int backgroundSaveTriggerInterval) => global::WinRT.AbiCall.Invoke(_obj, 81, typeof(void), (typeof(int), backgroundSaveTriggerInterval));
        public static bool manualBackgroundSave(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 82, typeof(bool));
        public static void setManualBackgroundSave(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 83, typeof(void), (typeof(bool), value));
        public static bool clearFloodgateCache(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 84, typeof(bool));
        public static void setClearFloodgateCache(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 85, typeof(void), (typeof(bool), value));
        public static bool showVectorStatistics(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 86, typeof(bool));
        public static void setShowVectorStatistics(global::WinRT.IObjectReference _obj, bool show) => global::WinRT.AbiCall.Invoke(_obj, 87, typeof(void), (typeof(bool), show));
        public static bool propertyWatcherResetCrash(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 88, typeof(bool));
        public static void setPropertyWatcherResetCrash(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 89, typeof(void), (typeof(bool), value));
        public static void setIsTesting(global::WinRT.IObjectReference _obj, bool isTesting) => global::WinRT.AbiCall.Invoke(_obj, 90, typeof(void), (typeof(bool), isTesting));
        public static bool psBrushRealTiltControls(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 91, typeof(bool));
        public static void setPSBrushRealTiltControls(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 92, typeof(void), (typeof(bool), value));
    }

    internal static class __IDiscoverAssetDataPublicNonVirtualsMethods
    {
        public static uint get_AppreciationCount(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(uint));
        public static void set_AppreciationCount(global::WinRT.IObjectReference _obj, uint value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(uint), value));
        public static uint get_Index(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(uint));
        public static void set_Index(global::WinRT.IObjectReference _obj, uint value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(uint), value));
        public static bool get_MultipleOwners(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static void set_MultipleOwners(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(bool), value));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static void set_Name(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(string), value));
        public static string get_OwnerName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static void set_OwnerName(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(string), value));
        public static string get_ProjectUrl(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static void set_ProjectUrl(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(string), value));
    }

    internal static class __IDiscoverViewBridgePublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.DiscoverAssetData AssetAtIndex(global::WinRT.IObjectReference _obj, uint index) => (global::gemini_uwp_bridge.DiscoverAssetData)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.DiscoverAssetData), (typeof(uint), index));
        public static uint AssetCount(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(uint));
        public static uint PageSize(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(uint));
        public static global::Windows.Foundation.IAsyncOperation<bool> FetchNextPageContents(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.IAsyncOperation<bool>)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Foundation.IAsyncOperation<bool>));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> DownloadImageForAsset(global::WinRT.IObjectReference _obj, uint assetIndex) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(uint), assetIndex));
    }

    internal static class __IDocumentBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.DocumentBridge CreateGEMAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(global::gemini_uwp_bridge.DocumentFormat), format), (typeof(string), documentName), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static global::gemini_uwp_bridge.DocumentBridge CreateGEMForTesting(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format, string documentName) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(global::gemini_uwp_bridge.DocumentFormat), format), (typeof(string), documentName));
        public static global::gemini_uwp_bridge.DocumentBridge CreateCPSDAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format, string documentName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(global::gemini_uwp_bridge.DocumentFormat), format), (typeof(string), documentName), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static global::gemini_uwp_bridge.DocumentBridge CreateSessionForPreviewView(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.DocumentBridge));
        public static global::gemini_uwp_bridge.DocumentBridge OpenDocumentAtIndex(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool isSharedDoc) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), isSharedDoc));
        public static global::gemini_uwp_bridge.DocumentBridge OpenDocumentWithId(global::WinRT.IObjectReference _obj, string cloudID, string localId, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool openTriggeredExternally) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(string), cloudID), (typeof(string), localId), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), openTriggeredExternally));
        public static global::gemini_uwp_bridge.DocumentBridge OpenPSDAsync(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(string), path), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static global::gemini_uwp_bridge.DocumentBridge ExportDocumentAtIndexAsPSD(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string psdExportPath) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(string), psdExportPath));
        public static global::gemini_uwp_bridge.DocumentBridge OpenImportedAsset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge importProgressBridge, global::gemini_uwp_bridge.AsyncProgressBridge openProgressBridge) => (global::gemini_uwp_bridge.DocumentBridge)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.DocumentBridge), (typeof(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge), importProgressBridge), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), openProgressBridge));
        public static void NavigateToSelectedFolder(global::WinRT.IObjectReference _obj, int folderIndex) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(int), folderIndex));
        public static bool IsAvailableOffline(global::WinRT.IObjectReference _obj, int assetIndex) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool), (typeof(int), assetIndex));
        public static void DownloadAsync(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool forceDownload, bool checkPresence) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), forceDownload), (typeof(bool), checkPresence));
        public static void DownloadAssetWithCloudIdAsync(global::WinRT.IObjectReference _obj, string cloudId, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool forceDownload, bool checkPresence) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(string), cloudId), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), forceDownload), (typeof(bool), checkPresence));
        public static void AddRecentFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat format) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentFormat), format));
        public static void CreateFolderAsync(global::WinRT.IObjectReference _obj, string folderName, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(string), folderName), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void ImportAssetAsync(global::WinRT.IObjectReference _obj, string path, string name, global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge asyncAssetImportProgress) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(string), path), (typeof(string), name), (typeof(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge), asyncAssetImportProgress));
        public static void CopyAssetToCloudDocAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void CopyAndPurgeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static string GetAssetContentID(global::WinRT.IObjectReference _obj, int index) => (string)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(string), (typeof(int), index));
        public static string GetAssetName(global::WinRT.IObjectReference _obj, int index) => (string)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(string), (typeof(int), index));
        public static bool IsOrgAsset(global::WinRT.IObjectReference _obj, int index) => (bool)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(bool), (typeof(int), index));
        public static bool HasOwnership(global::WinRT.IObjectReference _obj, int index) => (bool)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(bool), (typeof(int), index));
        public static bool isPieInitialized(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static void StartTimelapseRecordings(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void));
        public static void CommitTimelapsesAndSave(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void));
    }

    internal static class __IDocumentFormatBridgePublicNonVirtualsMethods
    {
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> PrintFormats(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> DigitalFormats(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> RecentStarterFormats(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> SavedStarterFormats(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> RecentFormats(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat> SavedFormats(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.DocumentFormat>));
        public static void AddSavedFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat documentFormat) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentFormat), documentFormat));
        public static bool DeleteSavedFormat(global::WinRT.IObjectReference _obj, uint formatIndex) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool), (typeof(uint), formatIndex));
        public static void UpdateRecentFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat docFormat, int index) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentFormat), docFormat), (typeof(int), index));
        public static void UpdateSavedFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat docFormat, int index) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentFormat), docFormat), (typeof(int), index));
        public static void UpdatePrintAndDigitalFormatsOrientation(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat docFormat) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentFormat), docFormat));
        public static void SetLastFormatPickerTab(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FormatPickerMode mode) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.FormatPickerMode), mode));
        public static string DefaultDocumentName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(string));
        public static global::gemini_uwp_bridge.FormatPickerMode LastFormatPickerTab(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FormatPickerMode)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.FormatPickerMode));
    }

    internal static class __IDocumentFormatPublicNonVirtualsMethods
    {
        public static global::Windows.UI.Color get_Color(global::WinRT.IObjectReference _obj) => (global::Windows.UI.Color)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.UI.Color));
        public static string get_DisplayName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static global::gemini_uwp_bridge.FormatGraphicType get_GraphicType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FormatGraphicType)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.FormatGraphicType));
        public static bool get_IsCustomSize(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static string get_NameLocalizationKey(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static void set_NameLocalizationKey(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(string), value));
        public static global::gemini_uwp_bridge.FormatOrientation get_Orientation(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FormatOrientation)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.FormatOrientation));
        public static void set_Orientation(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FormatOrientation value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.FormatOrientation), value));
        public static double get_PixelsPerInch(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(double));
        public static double get_PixelsPerUnit(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(double));
        public static global::gemini_uwp_bridge.FormatResolutionUnit get_ResolutionUnit(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FormatResolutionUnit)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::gemini_uwp_bridge.FormatResolutionUnit));
        public static global::Windows.Foundation.Size get_Size(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::Windows.Foundation.Size));
        public static void set_Size(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size value) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::Windows.Foundation.Size), value));
        public static global::gemini_uwp_bridge.FormatUnit get_Unit(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FormatUnit)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.FormatUnit));
    }

    internal static class __IErrorBridgePublicNonVirtualsMethods
    {
        public static bool NoError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static string get_ActualValue(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string get_Description(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static string get_Domain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
        public static int get_ErrorCode(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
    }

    internal static class __IErrorBridgeStaticsMethods
    {
        public static string TransformErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static int NotTransformableError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static int SelectionContentsNotTransformableError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static int TransformLayerHiddenError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
        public static int TransformLayerLockedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static int TransformLayerEmptyError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
        public static int TransformMaskDisabledError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(int));
        public static int LayerGroupSelectionNotTransformableError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(int));
        public static int UnsupportedLayerSelectionNotTransformableError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(int));
        public static int LockedSelectionContentsNotTransformableError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(int));
        public static int HiddenSelectionContentsNotTransformableError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(int));
        public static int SelectionEmptyError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(int));
        public static int TransformSelectionsOnMultipleLayers(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(int));
        public static string LayerErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(string));
        public static int LayerLimitError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(int));
        public static int LayerHiddenError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(int));
        public static int LayerLockedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(int));
        public static int LayerGroupTargetedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(int));
        public static int LayerMaskHiddenError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(int));
        public static int ImageDimensionsTooLargeError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(int));
        public static int LayerSelectionError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(int));
        public static int PasteLayerError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(int));
        public static int MultipleLayersTargetedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(int));
        public static string DocumentNameErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(string));
        public static int NewFolderFailed(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(int));
        public static int InvalidNameError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(int));
        public static int NameAlreadyInUseError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(int));
        public static int RenameNotSupportedAsAssetNotUploaded(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(int));
        public static string DocumentMoveErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(string));
        public static int MoveNotSupportedAsAssetNotUploaded(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(int));
        public static string DocumentErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(string));
        public static int CopyFailedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(int));
        public static int PurgeFailedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(int));
        public static int DocumentNotFound(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(int));
        public static string PSDErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(string));
        public static int PSDDiskSpaceExhausted(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(int));
        public static int PSDIOError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(int));
        public static int PSDScratchSpaceExhausted(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(int));
        public static int PSDBottomLayerClipped(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(int));
        public static string DocumentDownloadErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(string));
        public static int DownloadFailedAsAssetOpenedByOtherUsers(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(int));
        public static string CommonErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 47, typeof(string));
        public static int CancelledError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(int));
        public static int FileIOError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(int));
        public static int LowStorageError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(int));
        public static int UnspecifiedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(int));
        public static string SelectionErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(string));
        public static int EmptySelectionError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(int));
        public static int CutLockedSelectionError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 54, typeof(int));
        public static int SelectionLayerHiddenError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 55, typeof(int));
        public static int UnsupportedLayerTypeError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(int));
        public static string StrokeErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 57, typeof(string));
        public static int CannotDrawOnHiddenLayer(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 58, typeof(int));
        public static int CannotEraseOnHiddenLayer(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 59, typeof(int));
        public static int CannotDrawOnLockedLayer(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 60, typeof(int));
        public static int CannotEraseOnLockedLayer(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 61, typeof(int));
        public static int CannotEraseOnGroup(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 62, typeof(int));
        public static int CannotDrawOnHiddenMask(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 63, typeof(int));
        public static int CannotEraseOnHiddenMask(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 64, typeof(int));
        public static int LiveBrushesNotAllowed(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 65, typeof(int));
        public static int SmudgeBrushesNotAllowed(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 66, typeof(int));
        public static int CannotEraseOnUntypedLayer(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 67, typeof(int));
        public static int CannotDrawInHiddenGroup(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(int));
        public static int CannotEraseInHiddenGroup(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 69, typeof(int));
        public static int CannotDrawInLockedGroup(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(int));
        public static int CannotEraseInLockedGroup(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 71, typeof(int));
        public static string ShapeErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 72, typeof(string));
        public static int ShapeFillFailedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 73, typeof(int));
        public static int ShapeEraseFailedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 74, typeof(int));
        public static int ShapeInvalidLayerTypeError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 75, typeof(int));
        public static int ShapeSelectionFailedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 76, typeof(int));
        public static int ShapeEraseInvalidRegionFailureError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 77, typeof(int));
        public static int ShapeFillOutsideSelectionArea(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 78, typeof(int));
        public static string FillErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 79, typeof(string));
        public static int LayerInvisibleFillError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 80, typeof(int));
        public static int LayerLockedFillError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 81, typeof(int));
        public static int MaskHiddenFillError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 82, typeof(int));
        public static int InvalidFillLayerTypeFillError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 83, typeof(int));
        public static int InvalidWandLayerTypeFillError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 84, typeof(int));
        public static int RegionFillError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 85, typeof(int));
        public static int NoRegionFilledError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 86, typeof(int));
        public static int FillVectorWithPixelReferenceError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 87, typeof(int));
        public static int NoRegionSelectedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 88, typeof(int));
        public static int PaintInsideOpaqueRegionError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 89, typeof(int));
        public static int PaintInsideVectorLayerWithPixelReferenceError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 90, typeof(int));
        public static int PaintInsideInvalidRegionError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 91, typeof(int));
        public static string SpaceErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 92, typeof(string));
        public static int GenericSpaceError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 93, typeof(int));
        public static int OnlyContributorError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 94, typeof(int));
        public static int OwnerCannotBeModifiedError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 95, typeof(int));
        public static int IsAdminError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 96, typeof(int));
        public static int MemberOfGroupError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 97, typeof(int));
        public static int ConflictOfSamePathOrNameError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 98, typeof(int));
        public static int FullCloudStorageError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 99, typeof(int));
        public static string TextErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 100, typeof(string));
        public static int TextAttributeChangeOnMissingReadOnlyError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 101, typeof(int));
        public static int TextAttributeChangeOnUnavailableReadOnlyError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 102, typeof(int));
        public static string GridErrorDomain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 103, typeof(string));
        public static int PerspectiveCaptureNoGridError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 104, typeof(int));
        public static int PerspectiveCaptureHiddenLayerError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 105, typeof(int));
        public static int PerspectiveCaptureEmptyLayerError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 106, typeof(int));
        public static int PerspectiveCaptureEmptyDocumentError(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 107, typeof(int));
        public static int LiquifyNotAllowedOnMultipleFrames(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 108, typeof(int));
        public static int LiquifyIgnoresLockTransparency(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 109, typeof(int));
        public static int LiquifyNotAllowedOnMultipleLayers(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 110, typeof(int));
        public static int LiquifyNotAllowedOnGroups(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 111, typeof(int));
    }

    internal static class __IErrorMessageHelpersBridgeStaticsMethods
    {
        public static string getTitleTextForError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string), (typeof(global::gemini_uwp_bridge.ErrorBridge), errorBridge), (typeof(global::gemini_uwp_bridge.DocumentWorkflow), docWorkflow));
        public static string getBodyTextForError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string), (typeof(global::gemini_uwp_bridge.ErrorBridge), errorBridge), (typeof(global::gemini_uwp_bridge.DocumentWorkflow), docWorkflow));
    }

    internal static class __IFeatureAvailabilityBridgeStaticsMethods
    {
        public static bool Animation(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static bool AnimationExperimental(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static bool AutomaticMigration(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static bool BrushStampOutlineHover(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static bool CDOVersioning(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static bool LayerChangeTool(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static bool LuminanceMasks(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static bool ShapesEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool SlackFeedback(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static bool ColoredGrids(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool));
        public static bool AdjustmentLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool));
        public static bool VectorBrushAzimuthAndAltitude(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(bool));
        public static bool PerspectiveGrid(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(bool));
        public static bool CCSpaces(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(bool));
        public static bool DeleteVectors(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static bool PerspectiveCapture(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(bool));
        public static bool PerspectiveCaptureFeedback(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static bool MultiLayerSelectionArea(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static bool ReportAbuse(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(bool));
        public static bool CacheMotionFramesForExport(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(bool));
        public static bool ColorPaletteGeneration(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(bool));
        public static bool MultipleAssetSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(bool));
        public static bool SendToIllustrator(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static bool VectorStrokeOutlineColor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(bool));
        public static bool EnableTimelapseOnARM64(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(bool));
        public static bool BrushManagement(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(bool));
        public static bool EnableSmudgeBrushInARM64(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(bool));
        public static bool Watercolor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(bool));
        public static bool ShowWinAppDebugDialog(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(bool));
        public static bool Motion360SwaySpin(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(bool));
        public static bool MotionExportLoops(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(bool));
        public static bool FreeFresco(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(bool));
    }

    internal static class __IFeatureConfigPublicNonVirtualsMethods
    {
        public static string get_Description(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static void set_Description(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(string), value));
        public static global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel> get_FeatureLevels(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>));
        public static void set_FeatureLevels(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel> value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::System.Collections.Generic.IDictionary<global::gemini_uwp_bridge.DeviceCharacteristic, global::gemini_uwp_bridge.FeatureLevel>), value));
        public static bool get_IsAvailable(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static void set_IsAvailable(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(bool), value));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static void set_Name(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(string), value));
        public static global::gemini_uwp_bridge.FeatureLevel get_ShowInExperimentalLevel(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FeatureLevel)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.FeatureLevel));
        public static void set_ShowInExperimentalLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.FeatureLevel), value));
    }

    internal static class __IFeatureSetBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.FeatureConfig GetFeatureConfig(global::WinRT.IObjectReference _obj, string feature) => (global::gemini_uwp_bridge.FeatureConfig)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.FeatureConfig), (typeof(string), feature));
        public static global::gemini_uwp_bridge.FeatureLevel FeatureLevel(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FeatureLevel)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.FeatureLevel));
        public static void SetFeatureLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel featureLevel) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.FeatureLevel), featureLevel));
        public static bool HasAvailabilityOverrides(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static void OverrideAvailability(global::WinRT.IObjectReference _obj, string featureID, bool availability) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(string), featureID), (typeof(bool), availability));
        public static global::System.Collections.Generic.IList<string> AllFeatureIDs(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Collections.Generic.IList<string>));
    }

    internal static class __IFeatureSetCommandsBridgeStaticsMethods
    {
        public static void SetFeatureLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel featureLevel) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.FeatureLevel), featureLevel));
        public static void OverrideAvailability(global::WinRT.IObjectReference _obj, string featureID, bool availability) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(string), featureID), (typeof(bool), availability));
    }

    internal static class __IFillCommandsBridgeStaticsMethods
    {
        public static void beginFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::System.Numerics.Vector2 point, bool isWand) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::System.Numerics.Vector2), point), (typeof(bool), isWand));
        public static void continueFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, float fillColorMargin) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(float), fillColorMargin));
        public static void endFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void ConvertLayerAndFill(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.FillType fillType, global::System.Numerics.Vector2 point) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.FillType), fillType), (typeof(global::System.Numerics.Vector2), point));
        public static bool shouldPresentColorMarginSlider(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void setColorMargin(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool isWand, float colorMargin) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(bool), isWand), (typeof(float), colorMargin));
        public static bool GetPaintInsideEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void SetPaintInsideEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(bool), enabled));
        public static bool CanPaintInside(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool ToolSupportsPaintInside(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool GetPaintInsideTransparentAreasOnly(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridg) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridg));
        public static void SetPaintInsideTransparentAreasOnly(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool tranparentOnly) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(bool), tranparentOnly));
        public static float GetPaintInsideColorMargin(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridg) => (float)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(float), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridg));
        public static void SetPaintInsideColorMargin(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, float colorMargin) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(float), colorMargin));
    }

    internal static class __IFontAccordionItemDataPublicNonVirtualsMethods
    {
        public static void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), prop));
        public static string get_DisplayString(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string get_FamilyName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static global::gemini_uwp_bridge.FontGroup get_Group(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontGroup)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.FontGroup));
        public static bool get_IsSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static void set_IsSelected(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(bool), value));
        public static global::Microsoft.UI.Xaml.Visibility get_LoaderVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static void set_LoaderVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::Microsoft.UI.Xaml.Visibility), value));
        public static global::gemini_uwp_bridge.FontFamilyItemData get_ParentFamilyItem(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontFamilyItemData)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.FontFamilyItemData));
        public static string get_PostScriptName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(string));
        public static global::Microsoft.UI.Xaml.Media.ImageSource get_RenditionSource(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.ImageSource)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::Microsoft.UI.Xaml.Media.ImageSource));
        public static void set_RenditionSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.ImageSource value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::Microsoft.UI.Xaml.Media.ImageSource), value));
        public static global::gemini_uwp_bridge.FontScript get_Script(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontScript)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.FontScript));
        public static string get_StyleName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(string));
    }

    internal static class __IFontCollectionItemDataPublicNonVirtualsMethods
    {
        public static void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), prop));
        public static global::gemini_uwp_bridge.FontFamilyItemData GetSelectedFontItem(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontFamilyItemData)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.FontFamilyItemData));
        public static void SetSelectedFontItem(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData value) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.FontFamilyItemData), value));
        public static global::gemini_uwp_bridge.FontFamilyItemData FontAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.FontFamilyItemData)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.FontFamilyItemData), (typeof(int), index));
        public static string get_CollectionName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static int get_Index(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
        public static bool get_IsPremium(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static global::Microsoft.UI.Xaml.Visibility get_LoaderVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static void set_LoaderVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::Microsoft.UI.Xaml.Visibility), value));
        public static int get_NumberOfFonts(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(int));
        public static global::Microsoft.UI.Xaml.Media.ImageSource get_RenditionSource(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.ImageSource)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::Microsoft.UI.Xaml.Media.ImageSource));
        public static void set_RenditionSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.ImageSource value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::Microsoft.UI.Xaml.Media.ImageSource), value));
    }

    internal static class __IFontFamilyItemDataPublicNonVirtualsMethods
    {
        public static void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), prop));
        public static void CancelFontLoading(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void CancelImageLoading(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static int GetFontIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
        public static int get_Count(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static global::Microsoft.UI.Xaml.Visibility get_DisabledUIVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static void set_DisabledUIVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::Microsoft.UI.Xaml.Visibility), value));
        public static string get_DisplayFontName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(string));
        public static string get_DisplayText(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static string get_FamilyNameWithCount(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(string));
        public static string get_FontFamilyName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static global::Windows.UI.Color get_GradientColor(global::WinRT.IObjectReference _obj) => (global::Windows.UI.Color)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::Windows.UI.Color));
        public static void set_GradientColor(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::Windows.UI.Color), value));
        public static global::gemini_uwp_bridge.FontGroup get_Group(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontGroup)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.FontGroup));
        public static bool get_IsLoaded(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static void set_IsLoaded(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(bool), value));
        public static bool get_IsMoreFontItem(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static bool get_IsPremium(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static bool get_IsSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(bool));
        public static void set_IsSelected(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void), (typeof(bool), value));
        public static global::Microsoft.UI.Xaml.Visibility get_LoaderVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static void set_LoaderVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(global::Microsoft.UI.Xaml.Visibility), value));
        public static string get_PostScriptName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(string));
        public static global::Microsoft.UI.Xaml.Media.ImageSource get_RenditionSource(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.ImageSource)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(global::Microsoft.UI.Xaml.Media.ImageSource));
        public static void set_RenditionSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.ImageSource value) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(global::Microsoft.UI.Xaml.Media.ImageSource), value));
        public static global::Microsoft.UI.Xaml.Visibility get_RenditionVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static void set_RenditionVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void), (typeof(global::Microsoft.UI.Xaml.Visibility), value));
        public static global::gemini_uwp_bridge.FontScript get_Script(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontScript)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(global::gemini_uwp_bridge.FontScript));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData> get_StyleItems(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData>)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontAccordionItemData>));
        public static string get_StyleName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(string));
    }

    internal static class __IFontFamilyNameItemPublicNonVirtualsMethods
    {
        public static string getAsciiName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string getNonAsciiName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
    }

    internal static class __IGeometricConstructionBridgeStaticsMethods
    {
        public static global::Windows.Foundation.Point PointAlongNormalAtDistance(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point p0, global::Windows.Foundation.Point p1, global::Windows.Foundation.Point q, double d) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.Foundation.Point), (typeof(global::Windows.Foundation.Point), p0), (typeof(global::Windows.Foundation.Point), p1), (typeof(global::Windows.Foundation.Point), q), (typeof(double), d));
    }

    internal static class __IGridCommandsBridgeStaticsMethods
    {
        public static void EnableGrid(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool enable) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(bool), enable));
        public static void SetGridType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.GridType gridType) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.GridType), gridType));
        public static void SetGridSpacing(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double gridSpacing) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), gridSpacing));
        public static void SetGridOpacity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double opacity) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), opacity));
        public static void SetGridVanishingPointOption(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.GridVanishingPointOption vanishingPointOption) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.GridVanishingPointOption), vanishingPointOption));
        public static void SetSnapToLines(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool snapToLines) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(bool), snapToLines));
        public static void SetGridVisible(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, bool visible) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(bool), visible));
        public static void SetGridColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.IColorData colorData, int vanishingPointIndex) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.IColorData), colorData), (typeof(int), vanishingPointIndex));
        public static bool CanShowCyclePerspectivePlaneButton(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void CreateGridAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.PerspectiveCaptureType type, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.PerspectiveCaptureType), type), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
    }

    internal static class __IImageCollectionItemDataPublicNonVirtualsMethods
    {
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static bool get_IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static int get_NumberOfImages(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
    }

    internal static class __IImageCollectionPositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
    }

    internal static class __IImageItemDataPublicNonVirtualsMethods
    {
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static long get_Height(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(long));
        public static long get_LastModified(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(long));
        public static bool get_LoadingThumbnail(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static void set_LoadingThumbnail(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(bool), value));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static string get_Path(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static string get_ThumbnailPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(string));
        public static void set_ThumbnailPath(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(string), value));
        public static long get_Width(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(long));
    }

    internal static class __IImageLibrariesBridgeStaticsMethods
    {
        public static int NumImageCollections(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static global::gemini_uwp_bridge.ImageCollectionItemData[] GetAllImageCollections(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ImageCollectionItemData[])global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ImageCollectionItemData[]));
        public static global::gemini_uwp_bridge.ImageCollectionItemData ImageCollectionAt(global::WinRT.IObjectReference _obj, int collectionIndex) => (global::gemini_uwp_bridge.ImageCollectionItemData)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ImageCollectionItemData), (typeof(int), collectionIndex));
        public static int IndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int), (typeof(string), collectionGuid));
        public static global::gemini_uwp_bridge.ImageItemData[] GetAllImages(global::WinRT.IObjectReference _obj, int collectionIndex) => (global::gemini_uwp_bridge.ImageItemData[])global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.ImageItemData[]), (typeof(int), collectionIndex));
        public static global::gemini_uwp_bridge.ImageItemData ImageAtIndex(global::WinRT.IObjectReference _obj, int imageIndex, int collectionIndex) => (global::gemini_uwp_bridge.ImageItemData)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.ImageItemData), (typeof(int), imageIndex), (typeof(int), collectionIndex));
        public static global::Windows.Foundation.IAsyncOperation<string> ImageFilePathAtIndexAsync(global::WinRT.IObjectReference _obj, int imageIndex, int collectionIndex) => (global::Windows.Foundation.IAsyncOperation<string>)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Windows.Foundation.IAsyncOperation<string>), (typeof(int), imageIndex), (typeof(int), collectionIndex));
        public static int IndexOfImage(global::WinRT.IObjectReference _obj, string imageIndex, int collectionIndex) => (int)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(int), (typeof(string), imageIndex), (typeof(int), collectionIndex));
        public static void CancelLoadingLibraryImageThumbnails(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void));
        public static global::Windows.Foundation.Size GetSizeOfImageFromImagePath(global::WinRT.IObjectReference _obj, string imagePath) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::Windows.Foundation.Size), (typeof(string), imagePath));
    }

    internal static class __IImagePositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_ImageIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_ImageIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IKeyProcessorBridgePublicNonVirtualsMethods
    {
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition> KeyboardShortcutDefinitions(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition>)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition>), (typeof(global::gemini_uwp_bridge.KeyboardShortcutWorkflow), workflow));
        public static global::gemini_uwp_bridge.KeyAction ProcessKeyCombo(global::WinRT.IObjectReference _obj, global::Windows.System.VirtualKeyModifiers modifiers, global::Windows.System.VirtualKey key, bool isDown, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow) => (global::gemini_uwp_bridge.KeyAction)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.KeyAction), (typeof(global::Windows.System.VirtualKeyModifiers), modifiers), (typeof(global::Windows.System.VirtualKey), key), (typeof(bool), isDown), (typeof(global::gemini_uwp_bridge.KeyboardShortcutWorkflow), workflow));
    }

    internal static class __ILassoCommandsBridgeStaticsMethods
    {
        public static void BeginSamples(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool isTap) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.StrokeSampleBridge), bridge), (typeof(bool), isTap));
        public static void AddPoint(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>), samples));
        public static void EndSamples(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double time) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), time));
        public static void CancelLasso(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void CancelPath(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void BeginRubberBand(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.StrokeSampleBridge), bridge));
        public static void EndRubberBand(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool LassoBigEnough(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __ILayerAppearancePublicNonVirtualsMethods
    {
        public static bool get_IsClipped(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static void set_IsClipped(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(bool), value));
        public static bool get_IsMotionLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static void set_IsMotionLayer(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(bool), value));
        public static bool get_IsSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static void set_IsSelected(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(bool), value));
        public static global::gemini_uwp_bridge.LayerStatus get_LayerStatusAttribute(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerStatus)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.LayerStatus));
        public static void set_LayerStatusAttribute(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerStatus value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.LayerStatus), value));
        public static global::gemini_uwp_bridge.LayerType get_LayerTypeAttribute(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerType)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.LayerType));
        public static void set_LayerTypeAttribute(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerType value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.LayerType), value));
        public static double get_MaskDensityAttribute(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(double));
        public static void set_MaskDensityAttribute(global::WinRT.IObjectReference _obj, double value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(double), value));
    }

    internal static class __ILayerBoundingBoxOverlayBridgePublicNonVirtualsMethods
    {
        public static void SetError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
    }

    internal static class __ILayerBridgePublicNonVirtualsMethods
    {
        public static bool Equals(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerBridge), other));
        public static global::gemini_uwp_bridge.LayerBridge ChildAt(global::WinRT.IObjectReference _obj, int i) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.LayerBridge), (typeof(int), i));
        public static int IndexOf(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge child) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int), (typeof(global::gemini_uwp_bridge.LayerBridge), child));
        public static int get_ChildCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
        public static global::gemini_uwp_bridge.LayerTarget get_EditingTarget(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerTarget)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.LayerTarget));
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static bool get_IsClipped(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static bool get_IsMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool get_LockTransparency(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static bool get_Locked(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool));
        public static bool get_MaskLinked(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool));
        public static global::gemini_uwp_bridge.MaskMode get_MaskMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.MaskMode)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::gemini_uwp_bridge.MaskMode));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(string));
        public static double get_Opacity(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(double));
        public static global::gemini_uwp_bridge.LayerBridge get_ParentLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(global::gemini_uwp_bridge.LayerBridge));
        public static global::gemini_uwp_bridge.LayerBridge get_RasterMask(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(global::gemini_uwp_bridge.LayerBridge));
        public static global::gemini_uwp_bridge.LayerType get_Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerType)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(global::gemini_uwp_bridge.LayerType));
        public static bool get_Visible(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
    }

    internal static class __ILayerSelectionBridgePublicNonVirtualsMethods
    {
        public static bool ContainsGuid(global::WinRT.IObjectReference _obj, string layerGuid) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(string), layerGuid));
        public static bool Contains(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::gemini_uwp_bridge.LayerBridge get_LastSelectedLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.LayerBridge));
        public static int get_Size(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
    }

    internal static class __ILayerSelectionPublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.LayerSelectionBridge bridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerSelectionBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.LayerSelectionBridge));
    }

    internal static class __ILearnEventsBridgeStaticsMethods
    {
        public static void reportTutorialButtonClicked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LearnEventTutorialButton button, string tutorialId, string tutorialName) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.LearnEventTutorialButton), button), (typeof(string), tutorialId), (typeof(string), tutorialName));
    }

    internal static class __ILibraryDiscoveryItemPublicNonVirtualsMethods
    {
        public static string get_Description(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static void set_Description(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(string), value));
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static void set_Guid(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), value));
        public static string get_ImageName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static void set_ImageName(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(string), value));
        public static bool get_IsNew(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static void set_IsNew(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(bool), value));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static void set_Name(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(string), value));
        public static string get_Url(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static void set_Url(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(string), value));
    }

    internal static class __ILibraryItemDataPublicNonVirtualsMethods
    {
        public static string get_Id(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static bool get_IsReadOnly(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static bool get_IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
    }

    internal static class __ILiquifyCommandsBridgeStaticsMethods
    {
        public static void SelectBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.LiquifyToolType liquifyToolType) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.LiquifyToolType), liquifyToolType));
        public static global::gemini_uwp_bridge.SetStatus SetBrushSize(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double size) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), size));
        public static double SelectedBrushSize(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (double)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(double), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static double SelectedBrushMinSize(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (double)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(double), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static double SelectedBrushMaxSize(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (double)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(double), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static string SelectedBrushName(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static global::gemini_uwp_bridge.LiquifyToolType SelectedBrushType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (global::gemini_uwp_bridge.LiquifyToolType)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.LiquifyToolType), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static double SelectedBrushDensity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (double)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(double), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static double SelectedBrushPressure(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (double)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(double), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static double SelectedBrushRate(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (double)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(double), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static global::gemini_uwp_bridge.SetStatus SetBrushDensity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double density) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), density));
        public static global::gemini_uwp_bridge.SetStatus SetBrushPressure(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double pressure) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), pressure));
        public static global::gemini_uwp_bridge.SetStatus SetBrushRate(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double rate) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), rate));
        public static bool SelectedBrushHasPressure(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool SelectedBrushHasRate(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void ResetBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void TogglePinEdges(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void ResetMesh(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __IMotionBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.LayerBridge LayerForFrame(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layerIdentifier) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.LayerBridge), (typeof(global::gemini_uwp_bridge.LayerBridge), layerIdentifier));
        public static global::gemini_uwp_bridge.LayerBridge FrameForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layerIdentifier) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.LayerBridge), (typeof(global::gemini_uwp_bridge.LayerBridge), layerIdentifier));
    }

    internal static class __IOrganizerViewBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.OrganizerViewBridge get_Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.OrganizerViewBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.OrganizerViewBridge));
    }

    internal static class __IPlatformImageBridgePublicNonVirtualsMethods
    {
        public static global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmap(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap));
        public static global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmapWithWhiteBackground(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap));
    }

    internal static class __IProjectiveTransformPublicNonVirtualsMethods
    {
        public static double determinant(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(double));
        public static global::gemini_uwp_bridge.ProjectiveTransform transpose(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ProjectiveTransform));
        public static global::gemini_uwp_bridge.ProjectiveTransform inverse(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ProjectiveTransform));
        public static global::Windows.Foundation.Point getScales(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Foundation.Point));
        public static double getRotation(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(double));
        public static global::gemini_uwp_bridge.ProjectiveTransform multiply(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ProjectiveTransform n) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.ProjectiveTransform), (typeof(global::gemini_uwp_bridge.ProjectiveTransform), n));
        public static global::Windows.Foundation.Point transform(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point point) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Windows.Foundation.Point), (typeof(global::Windows.Foundation.Point), point));
        public static bool isAffine(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static global::System.Numerics.Matrix3x2 toAffine(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::System.Numerics.Matrix3x2));
        public static double get_m11(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(double));
        public static double get_m12(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(double));
        public static double get_m13(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(double));
        public static double get_m21(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(double));
        public static double get_m22(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(double));
        public static double get_m23(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(double));
        public static double get_m31(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(double));
        public static double get_m32(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(double));
        public static double get_m33(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(double));
    }

    internal static class __IProjectiveTransformStaticsMethods
    {
        public static global::gemini_uwp_bridge.ProjectiveTransform multiply(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ProjectiveTransform a, global::gemini_uwp_bridge.ProjectiveTransform b) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ProjectiveTransform), (typeof(global::gemini_uwp_bridge.ProjectiveTransform), a), (typeof(global::gemini_uwp_bridge.ProjectiveTransform), b));
    }

    internal static class __IRecentBrushSizeChangedArgsPublicNonVirtualsMethods
    {
        public static int get_Index(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static double get_NewSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(double));
    }

    internal static class __IRecentFontItemDataPublicNonVirtualsMethods
    {
        public static void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), prop));
        public static global::gemini_uwp_bridge.FontAvailability get_Availability(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontAvailability)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.FontAvailability));
        public static string get_FamilyName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static string get_FontName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
        public static bool get_IsSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static void set_IsSelected(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(bool), value));
        public static global::Microsoft.UI.Xaml.Visibility get_LoaderVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static void set_LoaderVisibility(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Visibility value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::Microsoft.UI.Xaml.Visibility), value));
        public static global::Microsoft.UI.Xaml.Visibility get_NoInternetImageVisibility(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Visibility)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::Microsoft.UI.Xaml.Visibility));
        public static double get_Opacity(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(double));
        public static string get_PostScriptName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static global::Microsoft.UI.Xaml.Media.ImageSource get_RenditionSource(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.ImageSource)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::Microsoft.UI.Xaml.Media.ImageSource));
        public static void set_RenditionSource(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.ImageSource value) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::Microsoft.UI.Xaml.Media.ImageSource), value));
        public static string get_StyleName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(string));
    }

    internal static class __IRecoveryFailedStatusPublicNonVirtualsMethods
    {
        public static void Retry(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void Discard(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static int ErrorCode(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static bool get_CanDiscardChanges(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static bool get_IsFatalFailure(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static bool get_IsGenericError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
    }

    internal static class __IReportAbuseBridgePublicNonVirtualsMethods
    {
        public static void submitReportAbuse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ReportAbuseSourceData sourceData, global::gemini_uwp_bridge.ReportAbuseResponseHandler handler) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.ReportAbuseSourceData), sourceData), (typeof(global::gemini_uwp_bridge.ReportAbuseResponseHandler), handler));
    }

    internal static class __IReportAbuseSourceDataPublicNonVirtualsMethods
    {
        public static string Email(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper Asset(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ReportAbuseChoiceOptionType)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ReportAbuseChoiceOptionType));
        public static string Reason(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
    }

    internal static class __IScriptManagerBridgePublicNonVirtualsMethods
    {
        public static bool isRecording(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static void startRecording(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void stopRecording(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFile destinationFile, global::Windows.Storage.StorageFile tempDestinationFile) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::Windows.Storage.StorageFile), destinationFile), (typeof(global::Windows.Storage.StorageFile), tempDestinationFile));
        public static void playFrescriptFile(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFile file, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::Windows.Storage.StorageFile), file), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static void setClearDocumentBeforePlayback(global::WinRT.IObjectReference _obj, bool clearDoc) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(bool), clearDoc));
        public static void setDocumentFormatBeforePlayback(global::WinRT.IObjectReference _obj, bool setDocSize) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(bool), setDocSize));
        public static void setShouldLogScriptResults(global::WinRT.IObjectReference _obj, bool logResults) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(bool), logResults));
    }

    internal static class __ISelectedBrushChangedArgsPublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.BrushChangedArgs get_NewSelectedBrush(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushChangedArgs)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushChangedArgs));
        public static global::gemini_uwp_bridge.BrushChangedArgs get_PreviousSelectedBrush(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushChangedArgs)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.BrushChangedArgs));
    }

    internal static class __ISelectionDrawingOverlayBridgePublicNonVirtualsMethods
    {
        public static void Init(global::WinRT.IObjectReference _obj, bool differenceCompositing, bool showStartIndicator, bool dashedLine, bool isSelection) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(bool), differenceCompositing), (typeof(bool), showStartIndicator), (typeof(bool), dashedLine), (typeof(bool), isSelection));
        public static void AttachToCanvasSession(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
    }

    internal static class __IShapeCollectionItemDataPublicNonVirtualsMethods
    {
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static void set_Guid(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(string), value));
        public static bool get_IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static void set_IsShared(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(bool), value));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
        public static void set_Name(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(string), value));
        public static int get_NumberOfShapes(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(int));
        public static void set_NumberOfShapes(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(int), value));
    }

    internal static class __IShapeCollectionPositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_SectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IShapeItemDataPublicNonVirtualsMethods
    {
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static long get_Height(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(long));
        public static void set_Height(global::WinRT.IObjectReference _obj, long value) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(long), value));
        public static long get_LastModified(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(long));
        public static void set_LastModified(global::WinRT.IObjectReference _obj, long value) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(long), value));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static string get_Path(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static void set_Path(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(string), value));
        public static string get_ThumbnailPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(string));
        public static void set_ThumbnailPath(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(string), value));
        public static long get_Width(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(long));
        public static void set_Width(global::WinRT.IObjectReference _obj, long value) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(long), value));
    }

    internal static class __IShapeItemSourceDataPublicNonVirtualsMethods
    {
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string get_ParentGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
    }

    internal static class __IShapePositionPublicNonVirtualsMethods
    {
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_SectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
        public static int get_ShapeIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static void set_ShapeIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(int), value));
    }

    internal static class __IShapesBridgeStaticsMethods
    {
        public static int GetNumberOfShapeCollections(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static global::gemini_uwp_bridge.ShapeCollectionItemData[] GetAllShapeCollections(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapeCollectionItemData[])global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ShapeCollectionItemData[]));
        public static global::gemini_uwp_bridge.ShapeCollectionItemData[] GetAllLibraryShapeCollections(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapeCollectionItemData[])global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ShapeCollectionItemData[]));
        public static global::gemini_uwp_bridge.ShapeCollectionItemData GetShapeCollectionAt(global::WinRT.IObjectReference _obj, int collectionIndex) => (global::gemini_uwp_bridge.ShapeCollectionItemData)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ShapeCollectionItemData), (typeof(int), collectionIndex));
        public static global::gemini_uwp_bridge.ShapeCollectionItemData GetRecentShapeCollection(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapeCollectionItemData)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.ShapeCollectionItemData));
        public static int GetIndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int), (typeof(string), collectionGuid));
        public static global::gemini_uwp_bridge.ShapeItemData[] GetAllShapes(global::WinRT.IObjectReference _obj, int collectionIndex) => (global::gemini_uwp_bridge.ShapeItemData[])global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.ShapeItemData[]), (typeof(int), collectionIndex));
        public static global::gemini_uwp_bridge.ShapeItemData GetShapeAt(global::WinRT.IObjectReference _obj, int shapeIndex, int collectionIndex) => (global::gemini_uwp_bridge.ShapeItemData)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::gemini_uwp_bridge.ShapeItemData), (typeof(int), shapeIndex), (typeof(int), collectionIndex));
        public static global::gemini_uwp_bridge.ShapeItemSourceData GetShapeSourceAt(global::WinRT.IObjectReference _obj, int shapeIndex, int collectionIndex) => (global::gemini_uwp_bridge.ShapeItemSourceData)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.ShapeItemSourceData), (typeof(int), shapeIndex), (typeof(int), collectionIndex));
        public static global::gemini_uwp_bridge.ShapeItemData GetRecentShapeAt(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ShapeItemData)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.ShapeItemData), (typeof(int), index));
        public static global::gemini_uwp_bridge.ShapeItemSourceData GetRecentShapeSourceAt(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ShapeItemSourceData)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::gemini_uwp_bridge.ShapeItemSourceData), (typeof(int), index));
        public static int GetIndexOfShape(global::WinRT.IObjectReference _obj, string shapeIndex, int collectionIndex) => (int)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(int), (typeof(string), shapeIndex), (typeof(int), collectionIndex));
        public static int GetNumberOfShapesInCollectionAtIndex(global::WinRT.IObjectReference _obj, int collectionIndex) => (int)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(int), (typeof(int), collectionIndex));
        public static void CancelLoadingShapes(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static bool ShapeMaxLimitReached(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool ShapeLimitProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool CanChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void ChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __ISpaceBridgePublicNonVirtualsMethods
    {
        public static void SetIsFavorite(global::WinRT.IObjectReference _obj, bool isFavorite) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(bool), isFavorite));
        public static bool EditSpaceAsync(global::WinRT.IObjectReference _obj, string name, string description, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.SpaceAccess access, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(string), name), (typeof(string), description), (typeof(global::gemini_uwp_bridge.IColorData), color), (typeof(global::gemini_uwp_bridge.SpaceAccess), access), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static bool DiscardSpaceAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static bool LeaveSpaceAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge progress, global::gemini_uwp_bridge.AwaitConfirmation confirmation) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress), (typeof(global::gemini_uwp_bridge.AwaitConfirmation), confirmation));
        public static void LoadAvatarsAsync(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static void LeaveSpace(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void));
        public static void ValidateSpace(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static void RefreshSpace(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static global::gemini_uwp_bridge.SpaceAccess get_Access(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpaceAccess)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.SpaceAccess));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper get_ArtifactsFolder(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar> get_AvatarFacePile(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar>)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::Windows.Foundation.Collections.IObservableVector<global::gemini_uwp_bridge.Avatar>));
        public static bool get_CanDelete(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(bool));
        public static bool get_CanLeave(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(bool));
        public static global::gemini_uwp_bridge.ColorValueBridge get_Color(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorValueBridge)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.ColorValueBridge));
        public static int get_ContributorCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(int));
        public static long get_Created(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(long));
        public static string get_Description(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(string));
        public static bool get_IsDeleted(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static bool get_IsFavorite(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(bool));
        public static long get_Modified(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(long));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(string));
        public static global::gemini_uwp_bridge.TeamBridge get_ParentTeam(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamBridge)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(global::gemini_uwp_bridge.TeamBridge));
        public static string get_ParentTeamName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(string));
        public static string get_PathName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(string));
        public static string get_RepositoryID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(string));
        public static string get_RepositoryName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(string));
        public static global::gemini_uwp_bridge.SpaceRole get_Role(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpaceRole)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(global::gemini_uwp_bridge.SpaceRole));
        public static global::gemini_uwp_bridge.SpaceBridge get_Self(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpaceBridge)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(global::gemini_uwp_bridge.SpaceBridge));
        public static string get_SpaceID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(string));
        public static string get_SpaceResourceID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(string));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper get_WorkingFilesFolder(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
    }

    internal static class __ISpaceBridgeStaticsMethods
    {
        public static int CompareSpaceNames(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpaceBridge space1, global::gemini_uwp_bridge.SpaceBridge space2) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int), (typeof(global::gemini_uwp_bridge.SpaceBridge), space1), (typeof(global::gemini_uwp_bridge.SpaceBridge), space2));
    }

    internal static class __ISpacesAssetCommandsStaticsMethods
    {
        public static bool CopyAssetToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), srcAsset), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), targetFolder), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static bool MoveAssetToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), srcAsset), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), targetFolder), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper AssetAtIndexFromCurrentContext(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), (typeof(int), index));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper AssetFolderFromCurrentContext(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static global::gemini_uwp_bridge.AssetSetPtrWrapper AssetSetPtrFromIndices(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<int> assetIndices) => (global::gemini_uwp_bridge.AssetSetPtrWrapper)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.AssetSetPtrWrapper), (typeof(global::System.Collections.Generic.IList<int>), assetIndices));
    }

    internal static class __IStampPreviewBridgePublicNonVirtualsMethods
    {
        public static void Cleanup(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void CreateDrawingWithSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Windows.Foundation.Size), size));
        public static void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::Microsoft.UI.Xaml.Controls.SwapChainPanel), swapChainPanel));
        public static global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.FrameworkElement)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Microsoft.UI.Xaml.FrameworkElement));
        public static void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::Windows.UI.Color), clrToUse));
        public static void RecenterPreview(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size drawingSize) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::Windows.Foundation.Size), drawingSize));
        public static void RedrawStamp(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge toolsBridge, global::Windows.Foundation.Point position) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), toolsBridge), (typeof(global::Windows.Foundation.Point), position));
    }

    internal static class __IStencilCommandsBridgeStaticsMethods
    {
        public static void SelectStraightEdge(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsData));
        public static void SelectSquare(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsData));
        public static void SelectEllipse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsData));
        public static void SelectPolygon(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsData));
        public static void DeactivateStencil(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void SetStencilPath(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.PathPointsArrayBridge[] paths) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.PathPointsArrayBridge[]), paths));
        public static void SetStencilDrawingMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StencilDrawingMode stencilDrawingMode, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.StencilDrawingMode), stencilDrawingMode), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsData));
        public static void SetPolygonStencilVerticesCount(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, int count, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(int), count), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsData));
        public static bool CanChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static void ChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool StencilMaxLimitReached(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
        public static bool StencilLimitProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __IStorageInfoBridgePublicNonVirtualsMethods
    {
        public static ulong get_StorageAmountToFree(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(ulong));
        public static void set_StorageAmountToFree(global::WinRT.IObjectReference _obj, ulong value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(ulong), value));
        public static ulong get_StorageAvailable(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(ulong));
        public static void set_StorageAvailable(global::WinRT.IObjectReference _obj, ulong value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(ulong), value));
        public static ulong get_StorageNeededForSave(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(ulong));
        public static void set_StorageNeededForSave(global::WinRT.IObjectReference _obj, ulong value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(ulong), value));
    }

    internal static class __IStrokeCommandsBridgeStaticsMethods
    {
        public static void BeginStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool eraseWithCurrentBrush, bool eraseWithCurrentEraser, bool isTrimming) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.StrokeSampleBridge), bridge), (typeof(bool), hasPressure), (typeof(bool), isTap), (typeof(bool), eraseWithCurrentBrush), (typeof(bool), eraseWithCurrentEraser), (typeof(bool), isTrimming));
        public static void AddPoint(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples, int numPredicted, bool eraseWithCurrentEraser) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>), samples), (typeof(int), numPredicted), (typeof(bool), eraseWithCurrentEraser));
        public static void EndStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double time, bool eraseWithCurrentEraser) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), time), (typeof(bool), eraseWithCurrentEraser));
        public static void CancelStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __IStrokeSampleBridgePublicNonVirtualsMethods
    {
        public static global::Windows.Foundation.Point GetPosition(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.Foundation.Point));
    }

    internal static class __ISymmetryCommandsBridgeStaticsMethods
    {
        public static void SetEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.DocumentViewStateBridge), viewState), (typeof(global::gemini_uwp_bridge.HistoryStateBridge), historyState), (typeof(bool), enabled));
        public static void SetPreset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.DocumentSymmetryType type, byte count, global::gemini_uwp_bridge.DocumentSymmetryOrientation orientation) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.DocumentViewStateBridge), viewState), (typeof(global::gemini_uwp_bridge.DocumentSymmetryType), type), (typeof(byte), count), (typeof(global::gemini_uwp_bridge.DocumentSymmetryOrientation), orientation));
        public static void SetTransformEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.HistoryStateBridge), historyState), (typeof(bool), enabled));
        public static void ResetTransform(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.EditStateBridge editState) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.DocumentViewStateBridge), viewState), (typeof(global::gemini_uwp_bridge.EditStateBridge), editState));
    }

    internal static class __ITeamBridgePublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.SpaceBridge SpaceWithID(global::WinRT.IObjectReference _obj, string spaceID) => (global::gemini_uwp_bridge.SpaceBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.SpaceBridge), (typeof(string), spaceID));
        public static global::gemini_uwp_bridge.SpaceBridge SpaceAtIndex(global::WinRT.IObjectReference _obj, int spaceIndex) => (global::gemini_uwp_bridge.SpaceBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.SpaceBridge), (typeof(int), spaceIndex));
        public static int IndexOfSpaceWithID(global::WinRT.IObjectReference _obj, string spaceID) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int), (typeof(string), spaceID));
        public static void RefreshSpaces(global::WinRT.IObjectReference _obj, bool delay) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(bool), delay));
        public static bool CreateSpaceAsync(global::WinRT.IObjectReference _obj, string name, global::gemini_uwp_bridge.SpaceAccess access, string description, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool), (typeof(string), name), (typeof(global::gemini_uwp_bridge.SpaceAccess), access), (typeof(string), description), (typeof(global::gemini_uwp_bridge.IColorData), color), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static string get_ErrorString(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static bool get_HasFavoritedSpaces(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static bool get_IsDeleted(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool get_IsEmpty(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static bool get_IsFromOtherTeams(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static int get_NumberOfSpaces(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(int));
        public static global::gemini_uwp_bridge.TeamListBridge get_ParentTeamList(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamListBridge)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.TeamListBridge));
        public static string get_RepositoryID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(string));
        public static string get_RepositoryName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(string));
        public static global::gemini_uwp_bridge.TeamBridge get_Self(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamBridge)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(global::gemini_uwp_bridge.TeamBridge));
        public static bool get_SpaceListLoaded(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static global::gemini_uwp_bridge.SpacesStatus get_Status(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpacesStatus)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(global::gemini_uwp_bridge.SpacesStatus));
        public static string get_TeamID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(string));
    }

    internal static class __ITeamListBridgePublicNonVirtualsMethods
    {
        public static void SetSelectedTeamIDAndSpaceID(global::WinRT.IObjectReference _obj, string selectedTeamID, string selectedSpaceID) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), selectedTeamID), (typeof(string), selectedSpaceID));
        public static global::gemini_uwp_bridge.TeamBridge TeamWithID(global::WinRT.IObjectReference _obj, string teamID) => (global::gemini_uwp_bridge.TeamBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.TeamBridge), (typeof(string), teamID));
        public static global::gemini_uwp_bridge.TeamBridge TeamAtIndex(global::WinRT.IObjectReference _obj, int teamIndex) => (global::gemini_uwp_bridge.TeamBridge)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.TeamBridge), (typeof(int), teamIndex));
        public static int IndexOfTeamWithID(global::WinRT.IObjectReference _obj, string teamID) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int), (typeof(string), teamID));
        public static bool RefreshTeamsAndSpaces(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static bool get_DisplayNewBadgeOnTeamInSpaceList(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static string get_ErrorString(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_Layout(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle));
        public static void set_Layout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle), value));
        public static global::gemini_uwp_bridge.TeamsLoadError get_LoadError(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamsLoadError)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.TeamsLoadError));
        public static int get_NumberOfTeams(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(int));
        public static string get_SelectedSpaceID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(string));
        public static string get_SelectedTeamID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(string));
        public static global::gemini_uwp_bridge.TeamListBridge get_Self(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamListBridge)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.TeamListBridge));
        public static bool get_ShowingFromOtherTeams(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static global::gemini_uwp_bridge.SpacesSortDirection get_SortDirection(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpacesSortDirection)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(global::gemini_uwp_bridge.SpacesSortDirection));
        public static void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpacesSortDirection value) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.SpacesSortDirection), value));
        public static global::gemini_uwp_bridge.SpacesSortField get_SortField(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpacesSortField)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(global::gemini_uwp_bridge.SpacesSortField));
        public static void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpacesSortField value) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(global::gemini_uwp_bridge.SpacesSortField), value));
        public static bool get_SpaceListLoaded(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(bool));
        public static bool get_SpacesMenuBadgeShown(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(bool));
        public static void set_SpacesMenuBadgeShown(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(bool), value));
        public static global::gemini_uwp_bridge.SpacesStatus get_Status(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SpacesStatus)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(global::gemini_uwp_bridge.SpacesStatus));
        public static global::gemini_uwp_bridge.UAPStatus get_UAPDisplayStatus(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.UAPStatus)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(global::gemini_uwp_bridge.UAPStatus));
        public static void set_UAPDisplayStatus(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.UAPStatus value) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(global::gemini_uwp_bridge.UAPStatus), value));
    }

    internal static class __ITeamListBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.TeamListBridge get_Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamListBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.TeamListBridge));
    }

    internal static class __ITextToolGestureManagerPublicNonVirtualsMethods
    {
        public static void ReleaseSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
    }

    internal static class __IToolArgsPublicNonVirtualsMethods
    {
        public static int get_GroupIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static int get_ToolIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static global::gemini_uwp_bridge.ToolType get_Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolType)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ToolType));
    }

    internal static class __IToolBridgePublicNonVirtualsMethods
    {
        public static global::gemini_uwp_bridge.ToolType Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolType)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ToolType));
    }

    internal static class __IToolGroupBridgePublicNonVirtualsMethods
    {
        public static int NumTools(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static global::gemini_uwp_bridge.ToolBridge ToolAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ToolBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ToolBridge), (typeof(int), index));
        public static int IndexForTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolBridge tool) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int), (typeof(global::gemini_uwp_bridge.ToolBridge), tool));
    }

    internal static class __IToolsBridgeStaticsMethods
    {
        public static global::gemini_uwp_bridge.HapticFeedback GetFeedback(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SetStatus status) => (global::gemini_uwp_bridge.HapticFeedback)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.HapticFeedback), (typeof(global::gemini_uwp_bridge.SetStatus), status));
    }

    internal static class __ITouchModifierEventsBridgeStaticsMethods
    {
        public static void sendTouchModifierAnalyticsEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsEventValueType eventValue, global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsEventValueType), eventValue), (typeof(global::gemini_uwp_bridge.TouchModifierStateType), modifierState), (typeof(bool), isTouchModifierLocked));
    }

    internal static class __IUWPFileUtilitiesBridgeStaticsMethods
    {
        public static string GeminiTempDirectory(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string GeminiMotionDirectory(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string GeminiWhatsNewJsonPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static bool IsValidAssetName(global::WinRT.IObjectReference _obj, string name) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool), (typeof(string), name));
        public static string geminiUserAvatarfilePath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
    }

    internal static class __IUWPStorageUtilitiesBridgeStaticsMethods
    {
        public static global::Windows.Storage.ApplicationData Current(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.ApplicationData)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.Storage.ApplicationData));
        public static global::Windows.Storage.StorageFolder LocalCacheFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.StorageFolder LocalFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.StorageFolder RoamingFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.StorageFolder TemporaryFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.ApplicationDataContainer LocalSettings(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.ApplicationDataContainer)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::Windows.Storage.ApplicationDataContainer));
        public static void InitializeUWPStorageAPIs(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
    }

}
