// The ...Methods classes of the projection whose generated bodies were not in this tree, written from
// their callers in the projected classes: each member calls its vtable slot through the CsWinRT adapter
// (stubs/CsWinRTAdapter/AbiCall.cs). Slots follow the order in which the projected classes call the
// members, after the six IInspectable slots; an event takes two slots (add, remove).
namespace ABI.gemini_uwp_bridge
{
    internal static class __IAccountModelBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals));
        public static void AddWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void RemoveWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static global::gemini_uwp_bridge.AuthState CheckIfSignedIn(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AuthState)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.AuthState));
        public static bool IsPaidUser(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static bool IsFreeTestUser(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static bool IsImsOutage(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static string GetContinuableAuthenticationEventJumpURL(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static void ResetAuthenticationActionRequired(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static (global::System.Action<global::gemini_uwp_bridge.AuthActionRequiredHandler>, global::System.Action<global::gemini_uwp_bridge.AuthActionRequiredHandler>) Get_ImsOutageEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AuthActionRequiredHandler>(_obj, _thisObj, 14);
        public static (global::System.Action<global::gemini_uwp_bridge.AuthActionRequiredHandler>, global::System.Action<global::gemini_uwp_bridge.AuthActionRequiredHandler>) Get_AuthActionRequiredEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AuthActionRequiredHandler>(_obj, _thisObj, 16);
        public static (global::System.Action<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>, global::System.Action<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>) Get_AccessTokenRefreshedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>(_obj, _thisObj, 18);
        public static (global::System.Action<global::gemini_uwp_bridge.NglWorkflowHandler>, global::System.Action<global::gemini_uwp_bridge.NglWorkflowHandler>) Get_NglWorkflowInProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.NglWorkflowHandler>(_obj, _thisObj, 20);
        public static (global::System.Action<global::gemini_uwp_bridge.UserActionRequiredHandler>, global::System.Action<global::gemini_uwp_bridge.UserActionRequiredHandler>) Get_UserActionRequiredEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UserActionRequiredHandler>(_obj, _thisObj, 22);
        public static (global::System.Action<global::gemini_uwp_bridge.AuthStateChangedHandler>, global::System.Action<global::gemini_uwp_bridge.AuthStateChangedHandler>) Get_AuthStatusChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AuthStateChangedHandler>(_obj, _thisObj, 24);
        public static (global::System.Action<global::gemini_uwp_bridge.AccessTokenAvailableHandler>, global::System.Action<global::gemini_uwp_bridge.AccessTokenAvailableHandler>) Get_AccessTokenAvailableEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AccessTokenAvailableHandler>(_obj, _thisObj, 26);
        public static (global::System.Action<global::gemini_uwp_bridge.ProfileStatusChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ProfileStatusChangedHandler>) Get_ProfileStatusChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ProfileStatusChangedHandler>(_obj, _thisObj, 28);
        public static (global::System.Action<global::gemini_uwp_bridge.IsPaidUserChangedHandler>, global::System.Action<global::gemini_uwp_bridge.IsPaidUserChangedHandler>) Get_IsPaidUserChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IsPaidUserChangedHandler>(_obj, _thisObj, 30);
    }

    internal static class __IAccountModelBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAccountModelBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals));
        public static bool get_IsFolder(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static string get_RepoPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
    }

    internal static class __IAnalyticsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IAnalyticsBridgeStaticsMethods));
        public static void reportEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsDataModel analyticsDataModel) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsDataModel), analyticsDataModel));
    }

    internal static class __IAnalyticsDataModelPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationPinPublicNonVirtuals));
        public static global::Windows.UI.Color get_ColorCode(global::WinRT.IObjectReference _obj) => (global::Windows.UI.Color)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.UI.Color));
        public static void set_ColorCode(global::WinRT.IObjectReference _obj, global::Windows.UI.Color value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Windows.UI.Color), value));
        public static string get_CommentId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static void set_CommentId(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), value));
        public static global::Windows.Foundation.Point get_Coordinates(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Foundation.Point));
        public static void set_Coordinates(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::Windows.Foundation.Point), value));
    }

    internal static class __IAnnotationViewContainerBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtuals));
        public static void SetAnnotationsData(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin> annotationsData) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin>), annotationsData));
        public static void SetAnnotationsVisible(global::WinRT.IObjectReference _obj, bool areVisible) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(bool), areVisible));
        public static void SetContainsAnnotation(global::WinRT.IObjectReference _obj, bool containsAnnotation) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(bool), containsAnnotation));
        public static void RemoveAllAnnotations(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static bool CheckPinInsideCanvas(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnnotationPin pin) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool), (typeof(global::gemini_uwp_bridge.AnnotationPin), pin));
        public static bool AreAnnotationsVisible(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static bool ContainsAnnotation(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static (global::System.Action<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>, global::System.Action<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>) Get_ShowHideAnnotationsEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>(_obj, _thisObj, 13);
        public static (global::System.Action<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>) Get_AnnotationsVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>(_obj, _thisObj, 15);
        public static (global::System.Action<global::gemini_uwp_bridge.CanvasTransformChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CanvasTransformChangedHandler>) Get_CanvasTransformChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CanvasTransformChangedHandler>(_obj, _thisObj, 17);
        public static (global::System.Action<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>, global::System.Action<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>) Get_AnnotationsDataChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>(_obj, _thisObj, 19);
    }

    internal static class __IAppDataConstantsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppDataConstantsBridgeStatics));
        public static float canvasMinimumZoom(global::WinRT.IObjectReference _obj, float displayScale) => (float)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(float), (typeof(float), displayScale));
        public static float canvasMaximumZoom(global::WinRT.IObjectReference _obj, float displayScale) => (float)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(float), (typeof(float), displayScale));
        public static uint maximumImageSize(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(uint));
        public static float minimumAdditionalSpaceRequested(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(float));
        public static uint fullSaveDialogShowCount(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(uint));
    }

    internal static class __IApplicationBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsEventsBridgeStatics));
        public static void reportViewAllTouchShortcutFunctions(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
    }

    internal static class __IArchivedViewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtuals));
        public static bool AssetsReady(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static void RefreshAssets(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>));
        public static global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.AdobeAsset)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.AdobeAsset), (typeof(int), index));
        public static int NumberOfAssets(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static global::System.Collections.Generic.IList<string> BCCloudDocDirectories(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Collections.Generic.IList<string>));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(int), index));
        public static void SetArchivedFolderAsCurrentFolder(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void AttachAssetFolderEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void));
        public static void DetachAssetFolderEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void));
        public static void PermanentlyDeleteAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void RestoreAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void SetOrganizerViewLayout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentViewPresenter layout) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentViewPresenter), layout));
        public static global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentViewPresenter)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.DocumentViewPresenter));
        public static void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(bool), isViewLoaded));
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewReloadViewEventHandler>(_obj, _thisObj, 21);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>) Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>(_obj, _thisObj, 23);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>) Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewPageUpdatedEventHandler>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>) Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewSortOrderChangedEventHandler>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>(_obj, _thisObj, 31);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewDeleteAssetAtIndexEventHandler>(_obj, _thisObj, 33);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>(_obj, _thisObj, 35);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>) Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>(_obj, _thisObj, 37);
        public static (global::System.Action<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>(_obj, _thisObj, 39);
        public static bool get_IsRefreshingAssets(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(bool));
        public static global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_LayoutStyle(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle));
        public static void set_LayoutStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value) => global::WinRT.AbiCall.Invoke(_obj, 43, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle), value));
        public static global::gemini_uwp_bridge.athena_model.SortDirection get_SortDirection(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.SortDirection)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(global::gemini_uwp_bridge.athena_model.SortDirection));
        public static void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortDirection value) => global::WinRT.AbiCall.Invoke(_obj, 45, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.SortDirection), value));
        public static global::gemini_uwp_bridge.athena_model.SortOrder get_SortField(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.SortOrder)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(global::gemini_uwp_bridge.athena_model.SortOrder));
        public static void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortOrder value) => global::WinRT.AbiCall.Invoke(_obj, 47, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.SortOrder), value));
    }

    internal static class __IAssetsBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetsBridgePublicNonVirtuals));
        public static string getAssetCloudId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string getAssetResourceId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string getAssetResourceViewUrl(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static string getAssetName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
        public static bool isAssetInSyncError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static ulong getAssetSize(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(ulong));
    }

    internal static class __IAssetSetPtrWrapperPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtuals));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper get_FirstAssetInTheSet(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static bool get_HasFolder(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static int get_Size(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
    }

    internal static partial class __IAsyncProgressBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtuals));
        public static void CancelProgress(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(bool), value));
        public static bool IsCancellable(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static bool IsCancelled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static bool IsConflictFree(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static bool IsSharedDoc(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static string AssetCloudId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static string AssetLocalId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static string SpaceId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(string));
        public static global::System.Collections.Generic.IList<string> JoinedUserNames(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::System.Collections.Generic.IList<string>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.ErrorBridge> AdditionalErrors(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.ErrorBridge>)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.ErrorBridge>));
        public static global::System.Collections.Generic.IList<string> BrushGuids(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::System.Collections.Generic.IList<string>));
    }

    internal static class __IAvatarPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAvatarPublicNonVirtuals));
        public static global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap get_avatarImage(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap));
        public static void set_avatarImage(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap), value));
        public static string get_userID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static void set_userID(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), value));
    }

    internal static partial class __IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtuals));
        public static void CancelBatchCommand(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static bool IsCancelled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static global::System.Collections.Generic.IList<int> get_AssetIndices(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<int>)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(global::System.Collections.Generic.IList<int>));
    }

    internal static class __IBeginCollectionImportArgsPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals));
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
    }

    internal static class __IBrushChangedArgsPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals));
        public static string get_BrushGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static global::gemini_uwp_bridge.BrushPosition get_BrushPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.BrushPosition));
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
    }

    internal static class __IBrushCollectionItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals));
        public static bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionPosition other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionPosition), other));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static global::gemini_uwp_bridge.BrushCollectionFilter get_Filter(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionFilter)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.BrushCollectionFilter));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
    }

    internal static class __IBrushCollectionPositionStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IBrushCollectionPositionStaticsMethods));
        public static global::gemini_uwp_bridge.BrushCollectionPosition NullPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushCollectionPosition));
    }

    internal static partial class __IBrushControlPreviewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void CreateDrawingWithSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Windows.Foundation.Size), size));
        public static void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::Microsoft.UI.Xaml.Controls.SwapChainPanel), swapChainPanel));
        public static global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.FrameworkElement)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Microsoft.UI.Xaml.FrameworkElement));
        public static void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::Windows.UI.Color), clrToUse));
        public static void RecenterPreview(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size drawingSize) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::Windows.Foundation.Size), drawingSize));
        public static void ReloadPreview(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> samples, bool hasPressure) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>), samples), (typeof(bool), hasPressure));
        public static void ClearPreview(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void BeginStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool isErasing) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.StrokeSampleBridge), bridge), (typeof(bool), hasPressure), (typeof(bool), isTap), (typeof(bool), isErasing));
        public static void AddPoint(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>), samples));
        public static void EndStroke(global::WinRT.IObjectReference _obj, double time) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(double), time));
        public static void CancelStroke(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void ResetWatchersForSelectedBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
    }

    internal static partial class __IBrushItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals));
        public static void NotifyPropertyChanged(global::WinRT.IObjectReference _obj, string prop) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), prop));
        public static void priorityLoadBrush(global::WinRT.IObjectReference _obj, bool selectAfterLoad, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(bool), selectAfterLoad), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void cancelLoadingBrush(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static string get_AutomationId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static global::gemini_uwp_bridge.IColorData get_BrushColor(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.IColorData));
        public static global::gemini_uwp_bridge.BrushPosition get_BrushPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::gemini_uwp_bridge.BrushPosition));
        public static global::gemini_uwp_bridge.ToolType get_BrushToolType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolType)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.ToolType));
        public static bool get_FailedToDownload(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool));
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static bool get_HasColor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(bool));
        public static bool get_HasColoredThumbnail(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(bool));
        public static bool get_HasFavorite(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(bool));
        public static bool get_HasSize(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static string get_ImagePath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(string));
        public static bool get_IsBrushLoaded(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static bool get_IsBrushPriorityLoading(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static bool get_IsFavorite(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(bool));
        public static bool get_IsHidden(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(bool));
        public static bool get_IsPremium(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(bool));
        public static bool get_IsReadyToDisplay(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(bool));
        public static bool get_IsRecentBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static bool get_IsRibbonBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(bool));
        public static bool get_IsSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(bool));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(string));
        public static string get_NameForBrushCopy(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(string));
        public static string get_ParentGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(string));
        public static double get_RecentBrushSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(double));
        public static void set_RecentBrushSize(global::WinRT.IObjectReference _obj, double value) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void), (typeof(double), value));
        public static double get_Size(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(double));
    }

    internal static class __IBrushOutlineOverlayBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals));
        public static void Init(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void ReleaseOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void SetLiquifyOverlay(global::WinRT.IObjectReference _obj, bool isLiquifyPreview) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(bool), isLiquifyPreview));
    }

    internal static class __IBrushPositionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals));
        public static bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushPosition other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushPosition), other));
        public static bool EqualsCollection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionPosition other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionPosition), other));
        public static int get_BrushIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
        public static global::gemini_uwp_bridge.BrushCollectionFilter get_Filter(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionFilter)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.BrushCollectionFilter));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
    }

    internal static class __IBrushPositionStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IBrushPositionStaticsMethods));
        public static global::gemini_uwp_bridge.BrushPosition NullPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushPosition));
    }

    internal static class __ICloudUtilitiesBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtuals));
        public static global::gemini_uwp_bridge.CloudSyncStatus GetCloudSyncStatus(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.CloudSyncStatus)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.CloudSyncStatus));
        public static global::gemini_uwp_bridge.NetworkState GetNetworkState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.NetworkState)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.NetworkState));
        public static bool IsContextOffline(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static (global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler>, global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler>) Get_BrushContextStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ContextStatusHandler>(_obj, _thisObj, 9);
        public static (global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler>, global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler>) Get_AssetContextStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ContextStatusHandler>(_obj, _thisObj, 11);
        public static (global::System.Action<global::gemini_uwp_bridge.NetworkStateUpdateHandler>, global::System.Action<global::gemini_uwp_bridge.NetworkStateUpdateHandler>) Get_NetworkStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.NetworkStateUpdateHandler>(_obj, _thisObj, 13);
        public static (global::System.Action<global::gemini_uwp_bridge.CloudSyncUpdateHandler>, global::System.Action<global::gemini_uwp_bridge.CloudSyncUpdateHandler>) Get_CloudSyncStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CloudSyncUpdateHandler>(_obj, _thisObj, 15);
    }

    internal static class __ICloudUtilitiesBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ICloudUtilitiesBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.CloudUtilitiesBridge get_Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.CloudUtilitiesBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.CloudUtilitiesBridge));
    }

    internal static class __ICoachingContextBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals));
        public static void AddWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void RemoveWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void RecordUserEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.CoachingUserEventType userEventType) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.CoachingUserEventType), userEventType));
        public static void DeactivateCoachmark(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.CoachingCoachmarkType coachmarkType) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.CoachingCoachmarkType), coachmarkType));
        public static (global::System.Action<global::gemini_uwp_bridge.CoachingContextEventHandler>, global::System.Action<global::gemini_uwp_bridge.CoachingContextEventHandler>) Get_CoachingContextEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CoachingContextEventHandler>(_obj, _thisObj, 10);
    }

    internal static class __ICoachingContextBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ICoachingContextBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.CoachingContextBridge Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.CoachingContextBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.CoachingContextBridge));
    }

    internal static class __ICollectionChangedArgsPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtuals));
        public static string get_CollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static global::gemini_uwp_bridge.BrushCollectionPosition get_CollectionPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.BrushCollectionPosition));
    }

    internal static class __IColorCollectionPositionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
    }

    internal static class __IColorCollectionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals));
        public static double ColorComponent(global::WinRT.IObjectReference _obj, int i) => (double)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(double), (typeof(int), i));
        public static bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.ColorCoords), other));
        public static double get_Alpha(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(double));
        public static global::gemini_uwp_bridge.ColorSpaceType get_ColorSpace(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorSpaceType)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ColorSpaceType));
        public static int get_NumComponents(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
    }

    internal static class __IColorCoordsStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IColorCoordsStaticsMethods));
        public static global::gemini_uwp_bridge.ColorCoords FromHSV(global::WinRT.IObjectReference _obj, double hue, double saturation, double val, double alpha) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ColorCoords), (typeof(double), hue), (typeof(double), saturation), (typeof(double), val), (typeof(double), alpha));
        public static global::gemini_uwp_bridge.ColorCoords FromRGB(global::WinRT.IObjectReference _obj, double red, double green, double blue, double alpha) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ColorCoords), (typeof(double), red), (typeof(double), green), (typeof(double), blue), (typeof(double), alpha));
    }

    internal static class __IColorEventsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorEventsBridgeStatics));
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

    internal static class __IColorLibrariesBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtuals));
        public static void AttachColorContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void DetachColorContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>) Get_RemovedColorThemeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>(_obj, _thisObj, 8);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>) Get_AddedColorThemeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorThemePosition>>(_obj, _thisObj, 10);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>) Get_RemovedMultiColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>(_obj, _thisObj, 12);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>) Get_AddedMultiColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>(_obj, _thisObj, 14);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>) Get_RemovedColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>(_obj, _thisObj, 16);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>) Get_AddedColorSwatchEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition>>(_obj, _thisObj, 18);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>) Get_RemovedColorCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>(_obj, _thisObj, 20);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>) Get_AddedColorCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition>>(_obj, _thisObj, 22);
    }

    internal static class __IColorLibrariesBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgeStatics));
        public static int NumColorCollections(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static int IndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int), (typeof(string), collectionGuid));
        public static global::gemini_uwp_bridge.ColorCollection ColorCollectionAt(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorCollection)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ColorCollection), (typeof(int), index));
    }

    internal static class __IColorStateBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorStateBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static global::gemini_uwp_bridge.IColorData CurrentColor(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.IColorData));
        public static global::gemini_uwp_bridge.ColorCoords CurrentSolidColor(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ColorCoords));
        public static global::gemini_uwp_bridge.IColorData CurrentBackgroundColor(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.IColorData));
        public static global::gemini_uwp_bridge.ColorCoords CurrentBackgroundColorCoords(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.ColorCoords));
        public static global::gemini_uwp_bridge.ColorCoords CurrentSliderCoords(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.ColorCoords));
        public static global::gemini_uwp_bridge.ColorCoords CurrentBackgroundColorSliderCoords(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.ColorCoords));
        public static void SetCurrentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), colorData));
        public static void SetCurrentBackgroundColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), colorData));
        public static void SetCurrentColorOpacity(global::WinRT.IObjectReference _obj, double opacity) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(double), opacity));
        public static void SetCurrentBackgroundColorOpacity(global::WinRT.IObjectReference _obj, double opacity) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(double), opacity));
        public static void SetColorAdjustmentMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSpaceType), mode), (typeof(bool), saveToViewState));
        public static void AdjustCurrentColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords coords) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.ColorCoords), coords));
        public static void SetBackgroundColorAdjustmentMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType mode, bool saveToViewState) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSpaceType), mode), (typeof(bool), saveToViewState));
        public static void AdjustCurrentBackgroundColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords coords) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(global::gemini_uwp_bridge.ColorCoords), coords));
        public static void SelectHistoryColorAtIndex(global::WinRT.IObjectReference _obj, int index, bool isBackgroundColor) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(int), index), (typeof(bool), isBackgroundColor));
        public static void SelectHistoryColor(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), colorData));
        public static void AddCurrentColorToHistory(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
        public static void AddCurrentBackgroundColorToHistory(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void));
        public static int GetColorHistorySize(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(int));
        public static global::gemini_uwp_bridge.IColorData ColorAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(global::gemini_uwp_bridge.IColorData), (typeof(int), index));
        public static int GetSelectedHistoryIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData colorData) => (int)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(int), (typeof(global::gemini_uwp_bridge.IColorData), colorData));
        public static bool GetCurrentColorIsMultiColor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static void SetColorPanelEyedropperEnabled(global::WinRT.IObjectReference _obj, bool isEnabled) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(bool), isEnabled));
        public static void GenerateColorPaletteFromImage(global::WinRT.IObjectReference _obj, string path, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(string), path), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool GetColorPanelEyedropperEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(bool));
        public static void SwapColors(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void));
        public static void SetColorSelected(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSource colorSelected) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSource), colorSelected));
        public static void SetEyedropperSource(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSource eyedropperSource) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSource), eyedropperSource));
        public static (global::System.Action<global::System.EventHandler<bool>>, global::System.Action<global::System.EventHandler<bool>>) Get_BackgroundColorOptionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<bool>>(_obj, _thisObj, 35);
        public static (global::System.Action<global::gemini_uwp_bridge.ColorHistoryChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ColorHistoryChangedHandler>) Get_ColorHistoryChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ColorHistoryChangedHandler>(_obj, _thisObj, 37);
        public static (global::System.Action<global::gemini_uwp_bridge.CurrentColorChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CurrentColorChangedHandler>) Get_CurrentColorChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CurrentColorChangedHandler>(_obj, _thisObj, 39);
    }

    internal static class __IColorSwatchPositionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_SwatchIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_SwatchIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IColorSwatchPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPublicNonVirtuals));
        public static string Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static global::gemini_uwp_bridge.IColorData Color(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.IColorData));
    }

    internal static class __IColorThemePositionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_ThemeIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_ThemeIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IColorThemePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePublicNonVirtuals));
        public static string Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static int NumberOfSwatches(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static global::gemini_uwp_bridge.ColorSwatch SwatchAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ColorSwatch)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ColorSwatch), (typeof(int), index));
    }

    internal static class __IColorValueBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IColorValueBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.ColorValueBridge FromHSV(global::WinRT.IObjectReference _obj, double hue, double saturation, double val, double alpha) => (global::gemini_uwp_bridge.ColorValueBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ColorValueBridge), (typeof(double), hue), (typeof(double), saturation), (typeof(double), val), (typeof(double), alpha));
        public static global::gemini_uwp_bridge.ColorValueBridge FromRGB(global::WinRT.IObjectReference _obj, double red, double green, double blue, double alpha) => (global::gemini_uwp_bridge.ColorValueBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ColorValueBridge), (typeof(double), red), (typeof(double), green), (typeof(double), blue), (typeof(double), alpha));
    }

    internal static class __IDebounceBlockBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals));
        public static void Debounce(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void Cancel(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>) Get_ActionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.EventArgs>>(_obj, _thisObj, 8);
    }

    internal static class __IDevSettingsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals));
        public static global::gemini_uwp_bridge.DiscoverAssetData AssetAtIndex(global::WinRT.IObjectReference _obj, uint index) => (global::gemini_uwp_bridge.DiscoverAssetData)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.DiscoverAssetData), (typeof(uint), index));
        public static uint AssetCount(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(uint));
        public static uint PageSize(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(uint));
        public static global::Windows.Foundation.IAsyncOperation<bool> FetchNextPageContents(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.IAsyncOperation<bool>)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Foundation.IAsyncOperation<bool>));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> DownloadImageForAsset(global::WinRT.IObjectReference _obj, uint assetIndex) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(uint), assetIndex));
    }

    internal static class __IDocumentBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals));
        public static void CreateCanvasGestureManager(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static bool HasOwnership(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static void ExportJPEGAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string jpegExportPath, string FileQuality) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(string), jpegExportPath), (typeof(string), FileQuality));
        public static void RequestHighPrioritySync(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static void ExportPNGAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string pngExportPath) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(string), pngExportPath));
        public static void ExportPDFAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string pdfExportPath) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(string), pdfExportPath));
        public static void ExportPSDAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, string psdExportPath) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel), (typeof(string), psdExportPath));
        public static void BeginRecordingSegment(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static bool DocumentHasTimelapseVideo(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static void renderTimelapse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge asyncProgress) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge), asyncProgress));
        public static void migrateDocumentTimelapseVideo(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void));
        public static global::Windows.Foundation.Size GetMaxTimelapseDimensions(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::Windows.Foundation.Size));
        public static long GetTimelapseVideoLength(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(long));
        public static long GetTimelapseVideoSizeInBytes(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(long));
        public static string getTimelapseTempDirectory(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(string));
        public static string DocumentName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(string));
        public static void SaveAsync(global::WinRT.IObjectReference _obj, bool closeDoc, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool purgeUndos, global::gemini_uwp_bridge.SaveSource source) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(bool), closeDoc), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), purgeUndos), (typeof(global::gemini_uwp_bridge.SaveSource), source));
        public static void QueueBackgroundSaveNow(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.SaveSource source) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.SaveSource), source));
        public static void DiscardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static void FinishDrawing(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void));
        public static void ActivateAppropriateGestures(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void));
        public static void RemoveAllGestures(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void));
        public static void SetShouldReceivePressFilter(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter shouldReceivePress) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void), (typeof(global::gemini_uwp_bridge.CanvasGestureShouldReceivePressFilter), shouldReceivePress));
        public static void Initialize(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void));
        public static bool IsPhotoshopDocument(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(bool));
        public static bool IsDocumentSessionValid(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(bool));
        public static bool LowStorageForSaving(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(bool));
        public static global::gemini_uwp_bridge.StorageInfoBridge GetStorageInfoForCurrentDocument(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StorageInfoBridge)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(global::gemini_uwp_bridge.StorageInfoBridge));
        public static string GetPSDPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(string));
        public static global::gemini_uwp_bridge.AnnotationViewContainerBridge AnnotationViewContainerBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AnnotationViewContainerBridge)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(global::gemini_uwp_bridge.AnnotationViewContainerBridge));
        public static global::gemini_uwp_bridge.LayersBridge LayersBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayersBridge)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(global::gemini_uwp_bridge.LayersBridge));
        public static global::gemini_uwp_bridge.ShapesBridge ShapesBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapesBridge)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(global::gemini_uwp_bridge.ShapesBridge));
        public static global::gemini_uwp_bridge.TextBridge TextBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TextBridge)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(global::gemini_uwp_bridge.TextBridge));
        public static global::gemini_uwp_bridge.FontBrowserBridge FontBrowserBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontBrowserBridge)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(global::gemini_uwp_bridge.FontBrowserBridge));
        public static global::gemini_uwp_bridge.ColorStateBridge ColorStateBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorStateBridge)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(global::gemini_uwp_bridge.ColorStateBridge));
        public static global::gemini_uwp_bridge.DrawingViewBridge DrawingViewBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DrawingViewBridge)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(global::gemini_uwp_bridge.DrawingViewBridge));
        public static global::gemini_uwp_bridge.ToolsBridge ToolsBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolsBridge)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(global::gemini_uwp_bridge.ToolsBridge));
        public static global::gemini_uwp_bridge.LiquifyCommandsBridge LiquifyCommandsBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LiquifyCommandsBridge)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(global::gemini_uwp_bridge.LiquifyCommandsBridge));
        public static global::gemini_uwp_bridge.EditStateBridge EditStateBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.EditStateBridge)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(global::gemini_uwp_bridge.EditStateBridge));
        public static global::gemini_uwp_bridge.DocumentViewStateBridge DocumentViewStateBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentViewStateBridge)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(global::gemini_uwp_bridge.DocumentViewStateBridge));
        public static global::gemini_uwp_bridge.StencilViewContainerBridge StencilViewContainerBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StencilViewContainerBridge)global::WinRT.AbiCall.Invoke(_obj, 47, typeof(global::gemini_uwp_bridge.StencilViewContainerBridge));
        public static global::gemini_uwp_bridge.KeyboardShortcutBridge KeyboardShortcutBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.KeyboardShortcutBridge)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(global::gemini_uwp_bridge.KeyboardShortcutBridge));
        public static global::gemini_uwp_bridge.AssetsBridge AssetsBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AssetsBridge)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(global::gemini_uwp_bridge.AssetsBridge));
        public static global::gemini_uwp_bridge.MotionBridge MotionBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.MotionBridge)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(global::gemini_uwp_bridge.MotionBridge));
        public static global::gemini_uwp_bridge.GridViewBridge GridViewBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.GridViewBridge)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(global::gemini_uwp_bridge.GridViewBridge));
        public static global::gemini_uwp_bridge.TextKeyboardInputBridge TextKeyboardInputBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TextKeyboardInputBridge)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(global::gemini_uwp_bridge.TextKeyboardInputBridge));
        public static global::gemini_uwp_bridge.EyedropperMediatorBridge EyedropperMediatorBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.EyedropperMediatorBridge)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(global::gemini_uwp_bridge.EyedropperMediatorBridge));
        public static void Undo(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod) => global::WinRT.AbiCall.Invoke(_obj, 54, typeof(void), (typeof(global::gemini_uwp_bridge.UndoRedoInvocationMethod), invocationMethod));
        public static void Redo(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.UndoRedoInvocationMethod invocationMethod) => global::WinRT.AbiCall.Invoke(_obj, 55, typeof(void), (typeof(global::gemini_uwp_bridge.UndoRedoInvocationMethod), invocationMethod));
        public static bool CanUndo(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(bool));
        public static bool CanRedo(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 57, typeof(bool));
        public static bool ShouldHideSelectionBar(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 58, typeof(bool));
        public static bool DrawingHasSelectionArea(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 59, typeof(bool));
        public static bool ShouldShowSelectionTransform(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 60, typeof(bool));
        public static bool IsSelectionOutlineTransform(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 61, typeof(bool));
        public static void SetPressureCurve(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity) => global::WinRT.AbiCall.Invoke(_obj, 62, typeof(void), (typeof(global::gemini_uwp_bridge.PressureSensitivity), pressureSensitivity));
        public static void SetGlobalPressureCurveToDefault(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 63, typeof(void));
        public static bool ShouldShowLassoBar(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 64, typeof(bool));
        public static void RegisterDocumentSessionForAutoSave(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 65, typeof(void));
        public static void UnRegisterDocumentSessionForAutoSave(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 66, typeof(void));
        public static void RegisterCurrentDocumentSessionForStrorageMonitoring(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 67, typeof(void));
        public static void UnRegisterCurrentDocumentSessionForStorageMonitoring(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 68, typeof(void));
        public static void PauseStorageMonitoringForCurrentDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 69, typeof(void));
        public static void UnpauseStorageMonitoringForCurrentDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 70, typeof(void));
        public static bool IsModified(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 71, typeof(bool));
        public static void ArchiveAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncArchiveProgress) => global::WinRT.AbiCall.Invoke(_obj, 72, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncArchiveProgress));
        public static void PermanentlyDeleteAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncPermDeleteProgress) => global::WinRT.AbiCall.Invoke(_obj, 73, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncPermDeleteProgress));
        public static void AutoSaveNow(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 74, typeof(void));
        public static global::gemini_uwp_bridge.DocumentFormat GetDocumentFormat(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentFormat)global::WinRT.AbiCall.Invoke(_obj, 75, typeof(global::gemini_uwp_bridge.DocumentFormat));
        public static void ResizeDocumentFormat(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentFormat newFormat) => global::WinRT.AbiCall.Invoke(_obj, 76, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentFormat), newFormat));
        public static global::Windows.Foundation.Size DocumentSizePixels(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 77, typeof(global::Windows.Foundation.Size));
        public static long ModificationDate(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 78, typeof(long));
        public static bool isPreExistingDoc(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 79, typeof(bool));
        public static string getAssetLocaId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 80, typeof(string));
        public static void RenameAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, string newName) => global::WinRT.AbiCall.Invoke(_obj, 81, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(string), newName));
        public static void UpdateCanvasTransformForNewDocSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size newDocSize, global::Windows.Foundation.Size zoomSize) => global::WinRT.AbiCall.Invoke(_obj, 82, typeof(void), (typeof(global::Windows.Foundation.Size), newDocSize), (typeof(global::Windows.Foundation.Size), zoomSize));
        public static void SetDrawingModified(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 83, typeof(void), (typeof(bool), value));
        public static void GridEditModeChanged(global::WinRT.IObjectReference _obj, bool isEditMode) => global::WinRT.AbiCall.Invoke(_obj, 84, typeof(void), (typeof(bool), isEditMode));
        public static void EnableStencilInteraction(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StencilType stencilType) => global::WinRT.AbiCall.Invoke(_obj, 85, typeof(void), (typeof(global::gemini_uwp_bridge.StencilType), stencilType));
        public static void StencilDrawingModeChanged(global::WinRT.IObjectReference _obj, bool stencilEditMode) => global::WinRT.AbiCall.Invoke(_obj, 86, typeof(void), (typeof(bool), stencilEditMode));
        public static void PerformZoomFromKeyAction(global::WinRT.IObjectReference _obj, float value) => global::WinRT.AbiCall.Invoke(_obj, 87, typeof(void), (typeof(float), value));
        public static string AssetRepoPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 88, typeof(string));
        public static int GetIndexOfCurrentAsset(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 89, typeof(int));
        public static bool IsSpaceAsset(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 90, typeof(bool));
        public static bool IsSharedWithYouAsset(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 91, typeof(bool));
        public static void JoinAsset(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 92, typeof(void));
        public static bool IsSharedDocument(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 93, typeof(bool));
        public static void SetIsSharedDocument(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 94, typeof(void));
        public static void SetPanGestureKBSC(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 95, typeof(void));
        public static void updateCursor(global::WinRT.IObjectReference _obj, bool isCursorInvisible, bool isPointerReleased) => global::WinRT.AbiCall.Invoke(_obj, 96, typeof(void), (typeof(bool), isCursorInvisible), (typeof(bool), isPointerReleased));
        public static void SetIsClosing(global::WinRT.IObjectReference _obj, bool isClosing) => global::WinRT.AbiCall.Invoke(_obj, 97, typeof(void), (typeof(bool), isClosing));
        public static global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::Windows.Foundation.Point>)global::WinRT.AbiCall.Invoke(_obj, 98, typeof(global::System.Collections.Generic.IList<global::Windows.Foundation.Point>));
        public static global::System.Numerics.Vector2 QuickActionsBarPosition(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Vector2)global::WinRT.AbiCall.Invoke(_obj, 99, typeof(global::System.Numerics.Vector2));
        public static void ProvideHapticFeedback(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.HapticFeedback feedback, float force) => global::WinRT.AbiCall.Invoke(_obj, 100, typeof(void), (typeof(global::gemini_uwp_bridge.HapticFeedback), feedback), (typeof(float), force));
        public static void SetHapticPenId(global::WinRT.IObjectReference _obj, uint pointerId) => global::WinRT.AbiCall.Invoke(_obj, 101, typeof(void), (typeof(uint), pointerId));
        public static (global::System.Action<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>, global::System.Action<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>) Get_PanGestureKBSCStartedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>(_obj, _thisObj, 102);
        public static (global::System.Action<global::gemini_uwp_bridge.CursorChangeHandler>, global::System.Action<global::gemini_uwp_bridge.CursorChangeHandler>) Get_CursorChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CursorChangeHandler>(_obj, _thisObj, 104);
        public static (global::System.Action<global::gemini_uwp_bridge.CloudIdCreatedEvent>, global::System.Action<global::gemini_uwp_bridge.CloudIdCreatedEvent>) Get_CloudIdCreated(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CloudIdCreatedEvent>(_obj, _thisObj, 106);
        public static (global::System.Action<global::gemini_uwp_bridge.DrawingLoadedEvent>, global::System.Action<global::gemini_uwp_bridge.DrawingLoadedEvent>) Get_DrawingLoadedEventHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DrawingLoadedEvent>(_obj, _thisObj, 108);
        public static (global::System.Action<global::gemini_uwp_bridge.CanvasNotificationsEvent>, global::System.Action<global::gemini_uwp_bridge.CanvasNotificationsEvent>) Get_CanvasNotificationsHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CanvasNotificationsEvent>(_obj, _thisObj, 110);
        public static (global::System.Action<global::gemini_uwp_bridge.HideToastsEvent>, global::System.Action<global::gemini_uwp_bridge.HideToastsEvent>) Get_HideToastsHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HideToastsEvent>(_obj, _thisObj, 112);
        public static (global::System.Action<global::gemini_uwp_bridge.ShowToastsEvent>, global::System.Action<global::gemini_uwp_bridge.ShowToastsEvent>) Get_ShowToastsHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShowToastsEvent>(_obj, _thisObj, 114);
        public static (global::System.Action<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>, global::System.Action<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>) Get_CanvasDrawerEncounteredError(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>(_obj, _thisObj, 116);
        public static (global::System.Action<global::gemini_uwp_bridge.DismissOpenPopupsEvent>, global::System.Action<global::gemini_uwp_bridge.DismissOpenPopupsEvent>) Get_DismissOpenPopupsHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DismissOpenPopupsEvent>(_obj, _thisObj, 118);
        public static (global::System.Action<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>, global::System.Action<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>) Get_DrawOnImageLayerEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>(_obj, _thisObj, 120);
        public static (global::System.Action<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>, global::System.Action<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>) Get_TapGestureAutoSelectLayerStateEndedHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>(_obj, _thisObj, 122);
        public static (global::System.Action<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>, global::System.Action<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>) Get_TapGestureFillStateEndedHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>(_obj, _thisObj, 124);
        public static (global::System.Action<global::gemini_uwp_bridge.IsRotationStartedEvent>, global::System.Action<global::gemini_uwp_bridge.IsRotationStartedEvent>) Get_IsRotationStartedHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IsRotationStartedEvent>(_obj, _thisObj, 126);
        public static (global::System.Action<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>, global::System.Action<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>) Get_DisplayRotationHUDPopupHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>(_obj, _thisObj, 128);
        public static (global::System.Action<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>, global::System.Action<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>) Get_HideRotationHUDPopupHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>(_obj, _thisObj, 130);
        public static (global::System.Action<global::gemini_uwp_bridge.UpdateRotationStartedEvent>, global::System.Action<global::gemini_uwp_bridge.UpdateRotationStartedEvent>) Get_UpdateRotationStartedHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UpdateRotationStartedEvent>(_obj, _thisObj, 132);
        public static (global::System.Action<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>, global::System.Action<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>) Get_CreateRotationHUDPopupHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>(_obj, _thisObj, 134);
        public static (global::System.Action<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>) Get_IsPointWithinLollipopHandleRadiusHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>(_obj, _thisObj, 136);
        public static (global::System.Action<global::gemini_uwp_bridge.NumberOfHandlesEvent>, global::System.Action<global::gemini_uwp_bridge.NumberOfHandlesEvent>) Get_NumberOfHandlesHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.NumberOfHandlesEvent>(_obj, _thisObj, 138);
        public static (global::System.Action<global::gemini_uwp_bridge.HitHandleIndexEvent>, global::System.Action<global::gemini_uwp_bridge.HitHandleIndexEvent>) Get_HitHandleIndexHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HitHandleIndexEvent>(_obj, _thisObj, 140);
        public static (global::System.Action<global::gemini_uwp_bridge.NextAnchorPointEvent>, global::System.Action<global::gemini_uwp_bridge.NextAnchorPointEvent>) Get_NextAnchorPointHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.NextAnchorPointEvent>(_obj, _thisObj, 142);
        public static (global::System.Action<global::gemini_uwp_bridge.HitHandlePointEvent>, global::System.Action<global::gemini_uwp_bridge.HitHandlePointEvent>) Get_HitHandlePointHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HitHandlePointEvent>(_obj, _thisObj, 144);
        public static (global::System.Action<global::gemini_uwp_bridge.AnchorHandlePointEvent>, global::System.Action<global::gemini_uwp_bridge.AnchorHandlePointEvent>) Get_AnchorHandlePointHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AnchorHandlePointEvent>(_obj, _thisObj, 146);
        public static (global::System.Action<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>, global::System.Action<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>) Get_NudgeUnitVectorForPointHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>(_obj, _thisObj, 148);
        public static (global::System.Action<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>) Get_IsPointInsideBoundingBoxHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>(_obj, _thisObj, 150);
        public static (global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleEvent>) Get_IsPointWithinHandleHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IsPointWithinHandleEvent>(_obj, _thisObj, 152);
        public static (global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>, global::System.Action<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>) Get_IsPointWithinHandleRadiusHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>(_obj, _thisObj, 154);
        public static (global::System.Action<global::gemini_uwp_bridge.ChangeEyeDropperPosition>, global::System.Action<global::gemini_uwp_bridge.ChangeEyeDropperPosition>) Get_EyedropperPostionChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ChangeEyeDropperPosition>(_obj, _thisObj, 156);
        public static (global::System.Action<global::gemini_uwp_bridge.ShowHideEyeDropper>, global::System.Action<global::gemini_uwp_bridge.ShowHideEyeDropper>) Get_ShowHideEyedropperEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShowHideEyeDropper>(_obj, _thisObj, 158);
        public static (global::System.Action<global::gemini_uwp_bridge.DocumentFormatChangedHandler>, global::System.Action<global::gemini_uwp_bridge.DocumentFormatChangedHandler>) Get_DocumentFormatChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DocumentFormatChangedHandler>(_obj, _thisObj, 160);
        public static (global::System.Action<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>, global::System.Action<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>) Get_BackgroundSaveConflictEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>(_obj, _thisObj, 162);
        public static (global::System.Action<global::gemini_uwp_bridge.SavingInBackgroundHandler>, global::System.Action<global::gemini_uwp_bridge.SavingInBackgroundHandler>) Get_SavingInBackgroundEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SavingInBackgroundHandler>(_obj, _thisObj, 164);
        public static (global::System.Action<global::gemini_uwp_bridge.LowStorageForSavingHandler>, global::System.Action<global::gemini_uwp_bridge.LowStorageForSavingHandler>) Get_LowStorageForSavingEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LowStorageForSavingHandler>(_obj, _thisObj, 166);
        public static (global::System.Action<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>, global::System.Action<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>) Get_SelectionDrawingStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SelectionDrawingStateChangedHandler>(_obj, _thisObj, 168);
        public static (global::System.Action<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>) Get_ShapeStateVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>(_obj, _thisObj, 170);
        public static (global::System.Action<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>, global::System.Action<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>) Get_FigureDrawingAreaChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler>(_obj, _thisObj, 172);
        public static (global::System.Action<global::gemini_uwp_bridge.DrawingChangeHandler>, global::System.Action<global::gemini_uwp_bridge.DrawingChangeHandler>) Get_DrawingChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DrawingChangeHandler>(_obj, _thisObj, 174);
        public static (global::System.Action<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>, global::System.Action<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>) Get_UndoRedoStateChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>(_obj, _thisObj, 176);
    }

    internal static class __IDocumentBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatPublicNonVirtuals));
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

    internal static partial class __IDocumentSymmetryBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtuals));
        public static bool Enabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static bool TransformEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static global::gemini_uwp_bridge.DocumentSymmetryType Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentSymmetryType)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.DocumentSymmetryType));
        public static global::Windows.Foundation.Point Center(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Foundation.Point));
        public static global::Windows.Foundation.Point Handle(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Foundation.Point));
        public static int Count(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
        public static global::Windows.Foundation.Point DefaultCenter(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Windows.Foundation.Point));
        public static global::Windows.Foundation.Point DefaultHandle(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::Windows.Foundation.Point));
        public static global::gemini_uwp_bridge.DocumentSymmetryOrientation DefaultOrientation(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentSymmetryOrientation)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.DocumentSymmetryOrientation));
    }

    internal static class __IDocumentViewStateBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static global::gemini_uwp_bridge.ColorSpaceType ColorPanelSlidersMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorSpaceType)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ColorSpaceType));
        public static void SetColorPanelSlidersMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType colorSpace) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSpaceType), colorSpace));
        public static global::gemini_uwp_bridge.ColorSpaceType ColorPanelBackgroundColorSlidersMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorSpaceType)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ColorSpaceType));
        public static void SetColorPanelBackgroundColorSlidersMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorSpaceType colorSpace) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSpaceType), colorSpace));
        public static global::gemini_uwp_bridge.ColorPanelTab SavedColorsTab(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorPanelTab)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.ColorPanelTab));
        public static void SetSavedColorsTab(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorPanelTab tab) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::gemini_uwp_bridge.ColorPanelTab), tab));
        public static string SavedColorsLibraryGUID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(string));
        public static void SetSavedColorsLibraryGUID(global::WinRT.IObjectReference _obj, string guid) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(string), guid));
        public static double SavedColorsScrollPositionPaletteList(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(double));
        public static double SavedColorsScrollPositionPaletteContent(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(double));
        public static double SavedColorsScrollPositionRecents(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(double));
        public static void SetSavedColorsScrollPositions(global::WinRT.IObjectReference _obj, double paletteListPosition, double paletteContentPosition, double recentsPosition) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(double), paletteListPosition), (typeof(double), paletteContentPosition), (typeof(double), recentsPosition));
        public static long toolGroupIndex(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(long));
        public static long toolIndex(global::WinRT.IObjectReference _obj) => (long)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(long));
        public static void SetSelectedToolIndex(global::WinRT.IObjectReference _obj, long toolGroupIndex, long toolIndex) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(long), toolGroupIndex), (typeof(long), toolIndex));
        public static bool ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, bool defaultValue) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool), (typeof(global::gemini_uwp_bridge.ColorKeyType), key), (typeof(bool), defaultValue));
        public static long ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, long defaultValue) => (long)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(long), (typeof(global::gemini_uwp_bridge.ColorKeyType), key), (typeof(long), defaultValue));
        public static long ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, long defaultValue) => (long)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(long), (typeof(global::gemini_uwp_bridge.ExportKeyType), key), (typeof(long), defaultValue));
        public static string ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, string defaultValue) => (string)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(string), (typeof(global::gemini_uwp_bridge.ExportKeyType), key), (typeof(string), defaultValue));
        public static long ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, long defaultValue) => (long)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(long), (typeof(global::gemini_uwp_bridge.MotionExportKeyType), key), (typeof(long), defaultValue));
        public static string ValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, string defaultValue) => (string)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(string), (typeof(global::gemini_uwp_bridge.MotionExportKeyType), key), (typeof(string), defaultValue));
        public static void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, bool value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.ColorKeyType), key), (typeof(bool), value));
        public static void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorKeyType key, long value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.ColorKeyType), key), (typeof(long), value));
        public static void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, int value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.ExportKeyType), key), (typeof(int), value));
        public static void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportKeyType key, string value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.ExportKeyType), key), (typeof(string), value));
        public static void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, int value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.MotionExportKeyType), key), (typeof(int), value));
        public static void SetValueForKey(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionExportKeyType key, string value) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.MotionExportKeyType), key), (typeof(string), value));
        public static (global::System.Action<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>, global::System.Action<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>) Get_ColorPanelsSliderModeChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>(_obj, _thisObj, 24);
    }

    internal static class __IDrawingViewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals));
        public static bool AttachCanvasToSession(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Windows.UI.Color), clrToUse));
        public static void SetDisplayTheme(global::WinRT.IObjectReference _obj, bool isLightTheme) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(bool), isLightTheme));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static void UpdateOutput(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::Microsoft.UI.Xaml.Controls.SwapChainPanel), swapChainPanel));
        public static global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.FrameworkElement)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Microsoft.UI.Xaml.FrameworkElement));
        public static void SetDrawingViewToDefaultTransform(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static ulong NumOverlays(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(ulong));
        public static void CenterCanvasToScreen(global::WinRT.IObjectReference _obj, float CompositionScaleX, float CompositionScaleY) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(float), CompositionScaleX), (typeof(float), CompositionScaleY));
        public static void SetIsTransforming(global::WinRT.IObjectReference _obj, bool isTransforming) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(bool), isTransforming));
        public static void BeginCanvasTransformation(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void EndCanvasTransformation(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void));
        public static void AddLayerBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge GetLayerBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge));
        public static void AddShapeBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void));
        public static global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge GetShapeBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge));
        public static void AddTextBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
        public static global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge GetTextBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge));
        public static void EraseBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void));
        public static void AddSelectionDrawingOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void));
        public static void EraseSelectionDrawingOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void));
        public static void AddBrushOutlineOverlayAt(global::WinRT.IObjectReference _obj, int index) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void), (typeof(int), index));
        public static void EraseBrushOutlineOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void));
        public static global::gemini_uwp_bridge.BrushOutlineOverlayBridge GetBrushOutlineOverlay(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushOutlineOverlayBridge)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(global::gemini_uwp_bridge.BrushOutlineOverlayBridge));
        public static void UpdateBrushOutlineOverlayViewSize(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 31, typeof(void));
        public static void AddTextViewOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void));
        public static void RemoveTextViewOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void));
        public static void setSelectedLayer(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void));
        public static void BeginTransformMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void));
        public static void EndDocumentTransformModeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 36, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool ApplyDocumentFlip(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentSettingsFlipDirection), documentSettingsFlipDirection));
        public static bool ApplyDocumentRotate(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSettingsRotateDirection documentSettingsRotateDirection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentSettingsRotateDirection), documentSettingsRotateDirection));
        public static global::gemini_uwp_bridge.SelectionDrawingOverlayBridge GetSelectionDrawingOverlayBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SelectionDrawingOverlayBridge)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge));
        public static void SetSelectionAppearance(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SelectionAppearance appearance) => global::WinRT.AbiCall.Invoke(_obj, 40, typeof(void), (typeof(global::gemini_uwp_bridge.SelectionAppearance), appearance));
        public static void SetSelectionThreshold(global::WinRT.IObjectReference _obj, bool threshold) => global::WinRT.AbiCall.Invoke(_obj, 41, typeof(void), (typeof(bool), threshold));
        public static void setAnimating(global::WinRT.IObjectReference _obj, bool animating) => global::WinRT.AbiCall.Invoke(_obj, 42, typeof(void), (typeof(bool), animating));
        public static void notifyOnDisplayContentsInvalidated(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 43, typeof(void));
        public static void UpdateViewStateTransform(global::WinRT.IObjectReference _obj, float compositionScaleX, float compositionScaleY) => global::WinRT.AbiCall.Invoke(_obj, 44, typeof(void), (typeof(float), compositionScaleX), (typeof(float), compositionScaleY));
        public static void PlayFrescriptFile(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFile targetFile, string scriptName) => global::WinRT.AbiCall.Invoke(_obj, 45, typeof(void), (typeof(global::Windows.Storage.StorageFile), targetFile), (typeof(string), scriptName));
        public static void PlayFrescriptFilesFromFolder(global::WinRT.IObjectReference _obj, global::Windows.Storage.StorageFolder targetFolder) => global::WinRT.AbiCall.Invoke(_obj, 46, typeof(void), (typeof(global::Windows.Storage.StorageFolder), targetFolder));
        public static void RunPerformanceBenchMark(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BenchmarkShapeType benchmarkType, global::gemini_uwp_bridge.BenchmarkAction action, bool runAll) => global::WinRT.AbiCall.Invoke(_obj, 47, typeof(void), (typeof(global::gemini_uwp_bridge.BenchmarkShapeType), benchmarkType), (typeof(global::gemini_uwp_bridge.BenchmarkAction), action), (typeof(bool), runAll));
        public static double getRotation(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(double));
        public static double getScale(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(double));
        public static void DrawForMotion(global::WinRT.IObjectReference _obj, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 50, typeof(void), (typeof(bool), enabled));
        public static void SetLiquifyOverlay(global::WinRT.IObjectReference _obj, bool isLiquifyPreview) => global::WinRT.AbiCall.Invoke(_obj, 51, typeof(void), (typeof(bool), isLiquifyPreview));
        public static (global::System.Action<global::gemini_uwp_bridge.HideLoadingDialogEvent>, global::System.Action<global::gemini_uwp_bridge.HideLoadingDialogEvent>) Get_HideLoadingDialogEventHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HideLoadingDialogEvent>(_obj, _thisObj, 52);
        public static (global::System.Action<global::gemini_uwp_bridge.ShowLoadingDialogEvent>, global::System.Action<global::gemini_uwp_bridge.ShowLoadingDialogEvent>) Get_ShowLoadingDialogEventHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShowLoadingDialogEvent>(_obj, _thisObj, 54);
        public static (global::System.Action<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>, global::System.Action<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>) Get_FrescriptResultsCompletedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>(_obj, _thisObj, 56);
        public static (global::System.Action<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>, global::System.Action<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>) Get_FrescriptRunCompletedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>(_obj, _thisObj, 58);
        public static (global::System.Action<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>, global::System.Action<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>) Get_FrescriptRunInProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>(_obj, _thisObj, 60);
        public static (global::System.Action<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>, global::System.Action<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>) Get_MonitorPerformanceBenchmarkEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>(_obj, _thisObj, 62);
        public static (global::System.Action<global::gemini_uwp_bridge.DrawingScaleChangedHandler>, global::System.Action<global::gemini_uwp_bridge.DrawingScaleChangedHandler>) Get_DrawingScaleChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DrawingScaleChangedHandler>(_obj, _thisObj, 64);
        public static (global::System.Action<global::gemini_uwp_bridge.MonitorFrameRateHandler>, global::System.Action<global::gemini_uwp_bridge.MonitorFrameRateHandler>) Get_MonitorFrameRateEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MonitorFrameRateHandler>(_obj, _thisObj, 66);
        public static double get_CompositionScale(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(double));
        public static global::System.Numerics.Matrix3x2 get_DrawingViewDefaultTransform(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 69, typeof(global::System.Numerics.Matrix3x2));
        public static global::System.Numerics.Matrix3x2 get_DrawingViewTransform(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(global::System.Numerics.Matrix3x2));
        public static void set_DrawingViewTransform(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 value) => global::WinRT.AbiCall.Invoke(_obj, 71, typeof(void), (typeof(global::System.Numerics.Matrix3x2), value));
        public static global::System.Numerics.Vector2 get_PlatformViewScale(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Vector2)global::WinRT.AbiCall.Invoke(_obj, 72, typeof(global::System.Numerics.Vector2));
    }

    internal static class __IEditStateBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void InvokeLayerTooLargeEvent(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void InvokeConcaveTransformReachedEvent(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static void InvokeZeroScaleTransformReachedEvent(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static global::gemini_uwp_bridge.EditType EditTypeInProgress(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.EditType)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.EditType));
        public static global::gemini_uwp_bridge.TransformStateType TransformStateType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TransformStateType)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.TransformStateType));
        public static bool TransformStateAddingImage(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static bool TransformSnapped(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool IsModalTransformTool(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static global::gemini_uwp_bridge.ProjectiveTransform InProgressTransform(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.ProjectiveTransform));
        public static global::gemini_uwp_bridge.ProjectiveTransform TransformBeforeReachingLimit(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::gemini_uwp_bridge.ProjectiveTransform));
        public static bool LayersRasterized(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(bool));
        public static bool SomeLayersNotTransformed(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(bool));
        public static bool IsDocumentTransform(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(bool));
        public static bool HasAdditionalEdit(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static bool FinalizeOpenEdit(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(bool));
        public static bool IsMotionPathTransform(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static (global::System.Action<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>, global::System.Action<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>) Get_DidChangeRollbackCountEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>(_obj, _thisObj, 23);
        public static (global::System.Action<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>, global::System.Action<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>) Get_WillChangeRollbackCountEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.UndoCountChangeHandler>, global::System.Action<global::gemini_uwp_bridge.UndoCountChangeHandler>) Get_UndoCountChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UndoCountChangeHandler>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>, global::System.Action<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>) Get_MotionTransformTypeChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.EditInProgressChangeHandler>, global::System.Action<global::gemini_uwp_bridge.EditInProgressChangeHandler>) Get_EditInProgressChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.EditInProgressChangeHandler>(_obj, _thisObj, 31);
        public static (global::System.Action<global::gemini_uwp_bridge.ToastHandler>, global::System.Action<global::gemini_uwp_bridge.ToastHandler>) Get_ZeroScaleTransformReachedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ToastHandler>(_obj, _thisObj, 33);
        public static (global::System.Action<global::gemini_uwp_bridge.ToastHandler>, global::System.Action<global::gemini_uwp_bridge.ToastHandler>) Get_ConcaveTransformReachedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ToastHandler>(_obj, _thisObj, 35);
        public static (global::System.Action<global::gemini_uwp_bridge.ToastHandler>, global::System.Action<global::gemini_uwp_bridge.ToastHandler>) Get_LayerTooLargeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ToastHandler>(_obj, _thisObj, 37);
        public static (global::System.Action<global::gemini_uwp_bridge.TransformTypeChangeHandler>, global::System.Action<global::gemini_uwp_bridge.TransformTypeChangeHandler>) Get_TransformTypeChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TransformTypeChangeHandler>(_obj, _thisObj, 39);
    }

    internal static class __IErrorBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals));
        public static bool NoError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static string get_ActualValue(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string get_Description(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static string get_Domain(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
        public static int get_ErrorCode(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
    }

    internal static class __IErrorBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IErrorMessageHelpersBridgeStaticsMethods));
        public static string getTitleTextForError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string), (typeof(global::gemini_uwp_bridge.ErrorBridge), errorBridge), (typeof(global::gemini_uwp_bridge.DocumentWorkflow), docWorkflow));
        public static string getBodyTextForError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string), (typeof(global::gemini_uwp_bridge.ErrorBridge), errorBridge), (typeof(global::gemini_uwp_bridge.DocumentWorkflow), docWorkflow));
    }

    internal static class __IExportMotionAsyncProgressBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        public static string getVideoPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static int getVideoWidth(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static int getVideoHeight(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static (global::System.Action<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>, global::System.Action<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>) Get_CancelEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>(_obj, _thisObj, 9);
        public static (global::System.Action<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>, global::System.Action<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>) Get_ProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>(_obj, _thisObj, 11);
        public static (global::System.Action<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>) Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>(_obj, _thisObj, 13);
    }

    internal static class __IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        public static string getVideoPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static int getVideoWidth(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static int getVideoHeight(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static (global::System.Action<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>, global::System.Action<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>) Get_ProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>(_obj, _thisObj, 9);
        public static (global::System.Action<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>) Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>(_obj, _thisObj, 11);
    }

    internal static class __IEyedropperMediatorBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals));
        public static void Initialize(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void Destroy(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static bool MultiColorMode(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static void UpdateView(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect bounds, global::System.Numerics.Matrix3x2 transform) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::Windows.Foundation.Rect), bounds), (typeof(global::System.Numerics.Matrix3x2), transform));
        public static void SetPosition(global::WinRT.IObjectReference _obj, double x, double y, double diameter, global::gemini_uwp_bridge.EyedropperMediatorColorHandler result) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(double), x), (typeof(double), y), (typeof(double), diameter), (typeof(global::gemini_uwp_bridge.EyedropperMediatorColorHandler), result));
        public static (global::System.Action<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>) Get_ModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>(_obj, _thisObj, 12);
    }

    internal static class __IFeatureAvailabilityBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureConfigPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetBridgeStatics));
        public static global::gemini_uwp_bridge.FeatureConfig GetFeatureConfig(global::WinRT.IObjectReference _obj, string feature) => (global::gemini_uwp_bridge.FeatureConfig)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.FeatureConfig), (typeof(string), feature));
        public static global::gemini_uwp_bridge.FeatureLevel FeatureLevel(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FeatureLevel)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.FeatureLevel));
        public static void SetFeatureLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel featureLevel) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.FeatureLevel), featureLevel));
        public static bool HasAvailabilityOverrides(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static void OverrideAvailability(global::WinRT.IObjectReference _obj, string featureID, bool availability) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(string), featureID), (typeof(bool), availability));
        public static global::System.Collections.Generic.IList<string> AllFeatureIDs(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Collections.Generic.IList<string>));
    }

    internal static class __IFeatureSetCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetCommandsBridgeStatics));
        public static void SetFeatureLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel featureLevel) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.FeatureLevel), featureLevel));
        public static void OverrideAvailability(global::WinRT.IObjectReference _obj, string featureID, bool availability) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(string), featureID), (typeof(bool), availability));
    }

    internal static class __IFillCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IFillCommandsBridgeStaticsMethods));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtuals));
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

    internal static class __IFontBrowserBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void AttachTypeQuestContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void DetachTypeQuestContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsForCollectionAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>), (typeof(int), index));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsSourceForCollectionAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>), (typeof(int), index));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData> GetFontCollections(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData>));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData> GetRecentFonts(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData>)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData>));
        public static global::System.Collections.Generic.IReadOnlyList<string> GetPastSearchLabels(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IReadOnlyList<string>)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(global::System.Collections.Generic.IReadOnlyList<string>));
        public static void SavePastSearchLabels(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<string> labels) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::System.Collections.Generic.IList<string>), labels));
        public static void FontItemAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item, int collectionIndex, int index) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.FontFamilyItemData), item), (typeof(int), collectionIndex), (typeof(int), index));
        public static void ApplyFont(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.FontFamilyItemData), item));
        public static void AddRecentFont(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item, string psName) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.FontFamilyItemData), item), (typeof(string), psName));
        public static void ApplyFontStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AbstractFontItem item) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.AbstractFontItem), item));
        public static void Thumbnail(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AbstractFontItem familyItem, int thumbnailHeight, string fontFilePath, string textContent, string fontName, string familyName, string psName, string styleName, global::gemini_uwp_bridge.FontAvailability availability) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void), (typeof(global::gemini_uwp_bridge.AbstractFontItem), familyItem), (typeof(int), thumbnailHeight), (typeof(string), fontFilePath), (typeof(string), textContent), (typeof(string), fontName), (typeof(string), familyName), (typeof(string), psName), (typeof(string), styleName), (typeof(global::gemini_uwp_bridge.FontAvailability), availability));
        public static void CancelLoadingFonts(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void));
        public static void CancelLoadingFont(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontFamilyItemData item) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(global::gemini_uwp_bridge.FontFamilyItemData), item));
        public static void FontBrowserPopUpClosed(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void));
        public static void FontBrowserPopUpReopened(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
        public static bool CloudFontCollectionsReady(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(bool));
        public static bool IsCJKLocale(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(bool));
        public static string GetCurrentFontPSName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(string));
        public static string GetCurrentFontFamilyName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(string));
        public static string CurrentCJKLocale(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(string));
        public static void SaveSelectedPSName(global::WinRT.IObjectReference _obj, string value) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(string), value));
        public static string GetSelectedPSName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(string));
        public static void UpdateFontsEntitlement(global::WinRT.IObjectReference _obj, bool isPaidUser) => global::WinRT.AbiCall.Invoke(_obj, 31, typeof(void), (typeof(bool), isPaidUser));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetSearchCollectionPerQueryStr(global::WinRT.IObjectReference _obj, string str) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData>), (typeof(string), str));
        public static (global::System.Action<global::gemini_uwp_bridge.FontBrowserListChanged>, global::System.Action<global::gemini_uwp_bridge.FontBrowserListChanged>) Get_FontBrowserListChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FontBrowserListChanged>(_obj, _thisObj, 33);
        public static (global::System.Action<global::gemini_uwp_bridge.ChangedRecentFontCollection>, global::System.Action<global::gemini_uwp_bridge.ChangedRecentFontCollection>) Get_ChangedRecentFontCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ChangedRecentFontCollection>(_obj, _thisObj, 35);
        public static (global::System.Action<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>, global::System.Action<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>) Get_CloudFontCollectionsDownloadedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>(_obj, _thisObj, 37);
    }

    internal static class __IFontCollectionItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals));
        public static string getAsciiName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string getNonAsciiName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
    }

    internal static class __IGeometricConstructionBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgeStatics));
        public static global::Windows.Foundation.Point PointAlongNormalAtDistance(global::WinRT.IObjectReference _obj, in global::Windows.Foundation.Point p0, in global::Windows.Foundation.Point p1, in global::Windows.Foundation.Point q, double d) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.Foundation.Point), (typeof(global::Windows.Foundation.Point), p0), (typeof(global::Windows.Foundation.Point), p1), (typeof(global::Windows.Foundation.Point), q), (typeof(double), d));
    }

    internal static class __IGridCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IGridCommandsBridgeStaticsMethods));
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

    internal static class __IGridViewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void AddGridOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void RemoveGridOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static void SetGridViewSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size screenSize) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::Windows.Foundation.Size), screenSize));
        public static void BeginGridEditMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static void EndGridEditMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void));
        public static void CancelGridEditMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static bool IsGridEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static global::gemini_uwp_bridge.GridType GetGridType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.GridType)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.GridType));
        public static int GetGridSpacing(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(int));
        public static int GetMinSpacing(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(int));
        public static int GetMaxSpacing(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(int));
        public static int GetGridOpacity(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(int));
        public static global::gemini_uwp_bridge.GridEditMode GetGridEditMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.GridEditMode)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.GridEditMode));
        public static bool IsGridInEditMode(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static global::gemini_uwp_bridge.GridVanishingPointOption GetGridVanishingPointOption(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.GridVanishingPointOption)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(global::gemini_uwp_bridge.GridVanishingPointOption));
        public static bool IsSnapToLines(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static global::gemini_uwp_bridge.IColorData[] GridVanishingPointColors(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData[])global::WinRT.AbiCall.Invoke(_obj, 23, typeof(global::gemini_uwp_bridge.IColorData[]));
        public static global::gemini_uwp_bridge.PerspectiveRecedingPlane CurrentPerspectiveRecedingPlane(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.PerspectiveRecedingPlane)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(global::gemini_uwp_bridge.PerspectiveRecedingPlane));
        public static (global::System.Action<global::gemini_uwp_bridge.PerspectivePlaneChanged>, global::System.Action<global::gemini_uwp_bridge.PerspectivePlaneChanged>) Get_PerspectivePlaneChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.PerspectivePlaneChanged>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>, global::System.Action<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>) Get_CyclePerspectivePlaneButtonVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.GridPropertyChangedHandler>, global::System.Action<global::gemini_uwp_bridge.GridPropertyChangedHandler>) Get_GridPropertyChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.GridPropertyChangedHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.GridEditModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.GridEditModeChangedHandler>) Get_GridEditModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.GridEditModeChangedHandler>(_obj, _thisObj, 31);
        public static (global::System.Action<global::gemini_uwp_bridge.GridColorChangedHandler>, global::System.Action<global::gemini_uwp_bridge.GridColorChangedHandler>) Get_GridColorChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.GridColorChangedHandler>(_obj, _thisObj, 33);
    }

    internal static class __IHomeViewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals));
        public static global::gemini_uwp_bridge.NetworkState GetNetworkState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.NetworkState)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.NetworkState));
        public static bool AssetsReady(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static bool AssetsAndBrushesReady(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>));
        public static global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.AdobeAsset)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.AdobeAsset), (typeof(int), index));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(int), index));
        public static void SetRecentsFolderAsCurrentFolder(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static void RenameAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index, string newName) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index), (typeof(string), newName));
        public static void DuplicateAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void DeleteAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void PinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void UnpinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static bool ShouldShowOfflineMenuPopup(global::WinRT.IObjectReference _obj, int index) => (bool)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(bool), (typeof(int), index));
        public static global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.DocumentSyncStatus)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::gemini_uwp_bridge.DocumentSyncStatus), (typeof(int), index));
        public static void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(bool), isViewLoaded));
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>(_obj, _thisObj, 21);
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>(_obj, _thisObj, 23);
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>(_obj, _thisObj, 31);
    }

    internal static class __IImageCollectionItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals));
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static bool get_IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static int get_NumberOfImages(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
    }

    internal static class __IImageCollectionPositionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
    }

    internal static class __IImageItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataPublicNonVirtuals));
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

    internal static class __IImageLibrariesBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtuals));
        public static void AttachImageContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void DetachImageContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>) Get_RemovedImageEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>(_obj, _thisObj, 8);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>) Get_AddedImageEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ImagePosition>>(_obj, _thisObj, 10);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>) Get_RemovedImageCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>(_obj, _thisObj, 12);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>) Get_AddedImageCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ImageCollectionPosition>>(_obj, _thisObj, 14);
    }

    internal static class __IImageLibrariesBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgeStatics));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImagePositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_ImageIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_ImageIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IImportAssetAsyncProgressBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals));
        public static (global::System.Action<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>) Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>(_obj, _thisObj, 6);
    }

    internal static class __IKeyboardShortcutBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals));
        public static bool CanPerformAction(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyAction keyAction) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.KeyAction), keyAction));
        public static void PerformAction(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyAction keyAction) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.KeyAction), keyAction));
        public static void SetTouchModifierState(global::WinRT.IObjectReference _obj, bool state, bool isTouchModifierLocked) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(bool), state), (typeof(bool), isTouchModifierLocked));
        public static void ToggleTouchModifier(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static global::System.Numerics.Matrix3x2 ZoomAction(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Point center, global::System.Numerics.Vector2 platformViewScale, global::System.Numerics.Matrix3x2 currentDrawingViewTransform, float value) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::System.Numerics.Matrix3x2), (typeof(global::Windows.Foundation.Point), center), (typeof(global::System.Numerics.Vector2), platformViewScale), (typeof(global::System.Numerics.Matrix3x2), currentDrawingViewTransform), (typeof(float), value));
        public static global::System.Numerics.Matrix3x2 RotateAction(global::WinRT.IObjectReference _obj, global::System.Numerics.Matrix3x2 currentDrawingViewTransform, bool isClockwise) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Numerics.Matrix3x2), (typeof(global::System.Numerics.Matrix3x2), currentDrawingViewTransform), (typeof(bool), isClockwise));
        public static void IncrementBrushSize(global::WinRT.IObjectReference _obj, double amount) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(double), amount));
        public static (global::System.Action<global::gemini_uwp_bridge.KeyErrorEvent>, global::System.Action<global::gemini_uwp_bridge.KeyErrorEvent>) Get_KeyErrorEventInstance(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyErrorEvent>(_obj, _thisObj, 13);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyAlertEvent>, global::System.Action<global::gemini_uwp_bridge.KeyAlertEvent>) Get_KeyAlertEventInstance(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyAlertEvent>(_obj, _thisObj, 15);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_TransformModeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 17);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_CutEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 19);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_PasteEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 21);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_CopyEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 23);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_RotateGestureEndEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_RotateGestureStartEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_PanGestureEndEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_PanGestureStartEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 31);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_LiveBrushEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 33);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_FlipCanvasVerticalEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 35);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_FlipCanvasHorizontalEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 37);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_QuickExportEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 39);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_PublishAndExportEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 41);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_ToggleFullScreenEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 43);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_SaveDocumentEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 45);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_NavigateHomeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 47);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_ToggleColorPickerEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 49);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_DecreaseBrushSizeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 51);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_IncreaseBrushSizeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 53);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_RotateCCWEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 55);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_RotateCWEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 57);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_ZoomOutEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 59);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_ZoomInEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 61);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_ToggleTMEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 63);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_DeactivateTMEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 65);
        public static (global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>, global::System.Action<global::gemini_uwp_bridge.KeyActionEvent>) Get_ActivateTMEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.KeyActionEvent>(_obj, _thisObj, 67);
    }

    internal static class __IKeyProcessorBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition> KeyboardShortcutDefinitions(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition>)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.KeyboardShortcutDefinition>), (typeof(global::gemini_uwp_bridge.KeyboardShortcutWorkflow), workflow));
        public static global::gemini_uwp_bridge.KeyAction ProcessKeyCombo(global::WinRT.IObjectReference _obj, global::Windows.System.VirtualKeyModifiers modifiers, global::Windows.System.VirtualKey key, bool isDown, global::gemini_uwp_bridge.KeyboardShortcutWorkflow workflow) => (global::gemini_uwp_bridge.KeyAction)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.KeyAction), (typeof(global::Windows.System.VirtualKeyModifiers), modifiers), (typeof(global::Windows.System.VirtualKey), key), (typeof(bool), isDown), (typeof(global::gemini_uwp_bridge.KeyboardShortcutWorkflow), workflow));
    }

    internal static class __ILassoCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ILassoCommandsBridgeStaticsMethods));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerAppearancePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals));
        public static void SetError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
    }

    internal static class __ILayerBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBridgePublicNonVirtuals));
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

    internal static class __ILayersBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayersBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static int ShouldShowBackButton(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static global::gemini_uwp_bridge.LayerBridge FindLayer(global::WinRT.IObjectReference _obj, string layerIdentifier) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.LayerBridge), (typeof(string), layerIdentifier));
        public static int LayerSelectionBlendModeIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static double LayerSelectionOpacity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity) => (double)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(double), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(bool), isFrameOpacity));
        public static bool HasNonPDFBlendModes(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static bool IsAncestorHidden(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static bool IsLayerSelectionAncestorHidden(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static bool CanTransform(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::gemini_uwp_bridge.LayerConversionType canConvertLayerConversionType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (global::gemini_uwp_bridge.LayerConversionType)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.LayerConversionType), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::gemini_uwp_bridge.LayerAppearance LayerAppearanceForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (global::gemini_uwp_bridge.LayerAppearance)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(global::gemini_uwp_bridge.LayerAppearance), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::gemini_uwp_bridge.LayerStatus LayerStatus(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (global::gemini_uwp_bridge.LayerStatus)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::gemini_uwp_bridge.LayerStatus), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::gemini_uwp_bridge.LayerAdjustmentMode AdjustmentModeForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (global::gemini_uwp_bridge.LayerAdjustmentMode)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.LayerAdjustmentMode), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static uint AdjustmentParameterCount(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode) => (uint)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(uint), (typeof(global::gemini_uwp_bridge.LayerAdjustmentMode), adjustmentMode));
        public static int AdjustmentParameterMinimum(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter) => (int)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(int), (typeof(global::gemini_uwp_bridge.LayerAdjustmentMode), adjustmentMode), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter));
        public static int AdjustmentParameterMaximum(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter) => (int)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(int), (typeof(global::gemini_uwp_bridge.LayerAdjustmentMode), adjustmentMode), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter));
        public static int AdjustmentParameterValueForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter) => (int)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(int), (typeof(global::gemini_uwp_bridge.LayerBridge), layer), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter));
        public static bool ContinueAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter, int value) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter), (typeof(int), value));
        public static bool BeginAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter) => (bool)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter));
        public static bool CompleteAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter) => (bool)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter));
        public static bool CancelAdjustmentParameterValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter) => (bool)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(global::gemini_uwp_bridge.LayerAdjustmentParameter), parameter));
        public static string[] ChildIdentifiersInParent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge parent) => (string[])global::WinRT.AbiCall.Invoke(_obj, 27, typeof(string[]), (typeof(global::gemini_uwp_bridge.LayerBridge), parent));
        public static bool LayerPropertiesEditable(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static void ToggleClippedLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static int LayerBlendModeIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (int)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(int), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::System.Collections.Generic.IReadOnlyList<string> AvailableBlendModeName(global::WinRT.IObjectReference _obj, bool CSSName) => (global::System.Collections.Generic.IReadOnlyList<string>)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(global::System.Collections.Generic.IReadOnlyList<string>), (typeof(bool), CSSName));
        public static void SelectLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void), (typeof(global::gemini_uwp_bridge.LayerBridge), layer), (typeof(global::gemini_uwp_bridge.SelectLayerCompletedHandler), completionHandler), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void AddToSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(global::gemini_uwp_bridge.LayerBridge), layer), (typeof(global::gemini_uwp_bridge.SelectLayerCompletedHandler), completionHandler));
        public static void RemoveFromSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void), (typeof(global::gemini_uwp_bridge.LayerBridge), layer), (typeof(global::gemini_uwp_bridge.SelectLayerCompletedHandler), completionHandler));
        public static global::gemini_uwp_bridge.LayersViewMode LayersViewMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayersViewMode)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(global::gemini_uwp_bridge.LayersViewMode));
        public static void SetLayersViewMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayersViewMode viewMode) => global::WinRT.AbiCall.Invoke(_obj, 36, typeof(void), (typeof(global::gemini_uwp_bridge.LayersViewMode), viewMode));
        public static void SetFocusedGroup(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge group) => global::WinRT.AbiCall.Invoke(_obj, 37, typeof(void), (typeof(global::gemini_uwp_bridge.LayerBridge), group));
        public static bool IsLayerGroupFocused(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge group) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerBridge), group));
        public static global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> Thumbnail(global::WinRT.IObjectReference _obj, string layerIdentifier, global::Windows.Foundation.Size size) => (global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>), (typeof(string), layerIdentifier), (typeof(global::Windows.Foundation.Size), size));
        public static global::gemini_uwp_bridge.PlatformImageBridge CreateRendition(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size, global::System.Numerics.Matrix3x2 compositionTransform, float scale, bool interpolate, bool lighted) => (global::gemini_uwp_bridge.PlatformImageBridge)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(global::gemini_uwp_bridge.PlatformImageBridge), (typeof(global::Windows.Foundation.Size), size), (typeof(global::System.Numerics.Matrix3x2), compositionTransform), (typeof(float), scale), (typeof(bool), interpolate), (typeof(bool), lighted));
        public static global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> CreateRenditionAsync(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size, global::System.Numerics.Matrix3x2 compositionTransform, float scale, bool interpolated, bool lighted) => (global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>), (typeof(global::Windows.Foundation.Size), size), (typeof(global::System.Numerics.Matrix3x2), compositionTransform), (typeof(float), scale), (typeof(bool), interpolated), (typeof(bool), lighted));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> GetExportImage(global::WinRT.IObjectReference _obj, float scale, int viewHeight, int viewWidth) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(float), scale), (typeof(int), viewHeight), (typeof(int), viewWidth));
        public static global::gemini_uwp_bridge.ErrorBridge AddUntypedLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(global::gemini_uwp_bridge.ErrorBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static global::gemini_uwp_bridge.ErrorBridge AddRasterLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static global::gemini_uwp_bridge.ErrorBridge AddVectorLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static global::gemini_uwp_bridge.ErrorBridge AddAdjustmentLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, bool clipped) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(global::gemini_uwp_bridge.ErrorBridge), (typeof(global::gemini_uwp_bridge.LayerAdjustmentMode), adjustmentMode), (typeof(bool), clipped));
        public static void AddImageLayer(global::WinRT.IObjectReference _obj, string path, uint width, uint height, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 47, typeof(void), (typeof(string), path), (typeof(uint), width), (typeof(uint), height), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool CanMergeSelectedLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(bool));
        public static bool CanUngroupLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(bool));
        public static global::gemini_uwp_bridge.ErrorBridge CanDuplicateSelectedLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static bool CanCopySelectedLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(bool));
        public static bool CanCutSelectedLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(bool));
        public static bool IsSelectionOnPasteboard(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(bool));
        public static global::gemini_uwp_bridge.ErrorBridge CanPasteLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 54, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static bool CanLockLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 55, typeof(bool));
        public static bool CanSetReferenceLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(bool));
        public static bool HasReferenceLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 57, typeof(bool));
        public static bool IsRasterReferenceLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 58, typeof(bool));
        public static bool ShouldAskUserForFillType(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 59, typeof(bool));
        public static bool CanHideSelectedLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 60, typeof(bool));
        public static bool CanShowSelectedLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 61, typeof(bool));
        public static global::gemini_uwp_bridge.LayerVisibleStateType CanShowOrHideUnSelectedLayers(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerVisibleStateType)global::WinRT.AbiCall.Invoke(_obj, 62, typeof(global::gemini_uwp_bridge.LayerVisibleStateType));
        public static bool CanLockLayerTransparency(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 63, typeof(bool));
        public static bool CanUnLockLayerTransparency(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 64, typeof(bool));
        public static bool CanClipLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 65, typeof(bool));
        public static bool IsMultiLayerPPOSetClip(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 66, typeof(bool));
        public static bool IsMultiLayerPPO(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 67, typeof(bool), (typeof(string), layerIdentifier));
        public static bool CanEnablelayerClip(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(bool));
        public static bool AllSelectedLayersClipped(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 69, typeof(bool));
        public static bool CanUnlockLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(bool));
        public static bool CanLoadLayerAlphaAsSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 71, typeof(bool));
        public static bool CanLoadLayerLuminanceAsSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 72, typeof(bool));
        public static global::gemini_uwp_bridge.ErrorBridge CanAddLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 73, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static bool CanClearLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 74, typeof(bool));
        public static bool CanDeleteLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 75, typeof(bool));
        public static bool CanSetOpacity(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 76, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static bool CanSetBlendMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 77, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static bool CanSetAdjustments(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => (bool)global::WinRT.AbiCall.Invoke(_obj, 78, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static bool CanSetName(global::WinRT.IObjectReference _obj, string layerIdentifier, string name) => (bool)global::WinRT.AbiCall.Invoke(_obj, 79, typeof(bool), (typeof(string), layerIdentifier), (typeof(string), name));
        public static void SetName(global::WinRT.IObjectReference _obj, string layerIdentifier, string name, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 80, typeof(void), (typeof(string), layerIdentifier), (typeof(string), name), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool CanMoveLayers(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier, int toIndex) => (bool)global::WinRT.AbiCall.Invoke(_obj, 81, typeof(bool), (typeof(global::System.Collections.Generic.IReadOnlyList<string>), srcLayerIdentifiers), (typeof(string), destLayerIdentifier), (typeof(int), toIndex));
        public static bool CanAddLayersToGroup(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 82, typeof(bool), (typeof(global::System.Collections.Generic.IReadOnlyList<string>), srcLayerIdentifiers), (typeof(string), destLayerIdentifier));
        public static bool CanGroupSelectedLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 83, typeof(bool));
        public static bool CanSetMaskDensity(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 84, typeof(bool));
        public static bool CanRemoveMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 85, typeof(bool));
        public static bool CanLinkMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 86, typeof(bool));
        public static bool CanLinkMaskWithLayerIdentifier(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 87, typeof(bool), (typeof(string), layerIdentifier));
        public static bool CanUnlinkMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 88, typeof(bool));
        public static void LinkMask(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 89, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void UnlinkMask(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 90, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void LockLayerTransparency(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 91, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void UnlockLayerTransparency(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 92, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static int LayersToPaste(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 93, typeof(int));
        public static void CanPasteImageFromPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 94, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool CanCopyMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 95, typeof(bool));
        public static bool CanCutMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 96, typeof(bool));
        public static bool CanPasteMask(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 97, typeof(bool));
        public static bool CanPasteMotionPaths(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 98, typeof(bool));
        public static bool PasteBoardContainsMotionLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 99, typeof(bool));
        public static bool PasteBoardContainsLayerGroup(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 100, typeof(bool));
        public static void CopyLayersToPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 101, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CutLayersToPasteboardAsync(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 102, typeof(void), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void PasteLayersFromPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, global::gemini_uwp_bridge.LayerPasteType pasteType) => global::WinRT.AbiCall.Invoke(_obj, 103, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel), (typeof(global::gemini_uwp_bridge.LayerPasteType), pasteType));
        public static void CutMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 104, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void CopyMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 105, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void PasteMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 106, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void PasteMotionPaths(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 107, typeof(void));
        public static bool RasterizeLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (bool)global::WinRT.AbiCall.Invoke(_obj, 108, typeof(bool), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool vectorizeLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 109, typeof(bool), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void RasterizeLayerAndPasteMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 110, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool RasterizeLayerAndDoEditAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 111, typeof(bool), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(string), layerIdentifier));
        public static void PasteImageFromPasteboardAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 112, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void DuplicateLayersAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 113, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void InvertMask(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 114, typeof(void));
        public static void LoadLayerAlphaAsSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 115, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void LoadLayerLuminanceAsSelection(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 116, typeof(void));
        public static void UngroupLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 117, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void ClearLayer(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 118, typeof(void), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void DeleteSelectedSingleLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 119, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void DeleteLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection) => global::WinRT.AbiCall.Invoke(_obj, 120, typeof(void), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection));
        public static void PerformAutoSelectLayerOperation(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::System.Numerics.Matrix3x2 currentTransform, float x, float y) => global::WinRT.AbiCall.Invoke(_obj, 121, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::System.Numerics.Matrix3x2), currentTransform), (typeof(float), x), (typeof(float), y));
        public static void ToggleLayerVisibility(global::WinRT.IObjectReference _obj, string layerIdentifier) => global::WinRT.AbiCall.Invoke(_obj, 122, typeof(void), (typeof(string), layerIdentifier));
        public static void ToggleSelectedLayersVisibility(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 123, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void ToggleUnSelectedLayersVisibility(global::WinRT.IObjectReference _obj, bool show, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 124, typeof(void), (typeof(bool), show), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void ToggleSelectedLayersLocked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 125, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetReferenceLayer(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 126, typeof(void), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool BeginMovingSelectedLayers(global::WinRT.IObjectReference _obj, string draggedLayerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 127, typeof(bool), (typeof(string), draggedLayerIdentifier));
        public static bool BeginMovingSelectedFrames(global::WinRT.IObjectReference _obj, string draggedFrameIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 128, typeof(bool), (typeof(string), draggedFrameIdentifier));
        public static global::System.Collections.Generic.IReadOnlyList<string> LayerDragDropDisallowedDropGaps(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IReadOnlyList<string>)global::WinRT.AbiCall.Invoke(_obj, 129, typeof(global::System.Collections.Generic.IReadOnlyList<string>));
        public static bool DidMoveLayers(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> layerIdentifiers, string toGroupIdentifier, string identifierOfLayerBelow) => (bool)global::WinRT.AbiCall.Invoke(_obj, 130, typeof(bool), (typeof(global::System.Collections.Generic.IReadOnlyList<string>), layerIdentifiers), (typeof(string), toGroupIdentifier), (typeof(string), identifierOfLayerBelow));
        public static bool AddLayersToGroup(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IReadOnlyList<string> srclayerIdentifiers, string toGroupIdentifer, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, bool fromDragAndDrop) => (bool)global::WinRT.AbiCall.Invoke(_obj, 131, typeof(bool), (typeof(global::System.Collections.Generic.IReadOnlyList<string>), srclayerIdentifiers), (typeof(string), toGroupIdentifer), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel), (typeof(bool), fromDragAndDrop));
        public static bool GroupSelectedLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 132, typeof(bool));
        public static void MergeLayersAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 133, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void MergeLayerGroup(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 134, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool ContinueLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, double opacity, bool isFrameOpacity) => (bool)global::WinRT.AbiCall.Invoke(_obj, 135, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(double), opacity), (typeof(bool), isFrameOpacity));
        public static bool BeginLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity) => (bool)global::WinRT.AbiCall.Invoke(_obj, 136, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(bool), isFrameOpacity));
        public static bool CompleteLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, bool isFrameOpacity) => (bool)global::WinRT.AbiCall.Invoke(_obj, 137, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel), (typeof(bool), isFrameOpacity));
        public static bool CancelLayerOpacityValueChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity) => (bool)global::WinRT.AbiCall.Invoke(_obj, 138, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(bool), isFrameOpacity));
        public static bool SetBlendMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (bool)global::WinRT.AbiCall.Invoke(_obj, 139, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerSelectionBridge), layerSelection), (typeof(int), selectedIndex), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void AbortLayerTransformMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 140, typeof(void));
        public static void EndLayerTransformModeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, bool restore) => global::WinRT.AbiCall.Invoke(_obj, 141, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(bool), restore));
        public static void BeginTransformModeForLiquify(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 142, typeof(void));
        public static global::gemini_uwp_bridge.LayerCropType cropTypeFromString(global::WinRT.IObjectReference _obj, string cropTypeString) => (global::gemini_uwp_bridge.LayerCropType)global::WinRT.AbiCall.Invoke(_obj, 143, typeof(global::gemini_uwp_bridge.LayerCropType), (typeof(string), cropTypeString));
        public static global::Windows.Foundation.IAsyncOperation<string> layerTransformCropType(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.IAsyncOperation<string>)global::WinRT.AbiCall.Invoke(_obj, 144, typeof(global::Windows.Foundation.IAsyncOperation<string>));
        public static bool IsSelectionVisible(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 145, typeof(bool));
        public static bool SelectionThreshold(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 146, typeof(bool));
        public static bool SelectionThresholdDisabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 147, typeof(bool));
        public static bool DoesSelectionExist(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 148, typeof(bool));
        public static bool SelectionIsValid(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 149, typeof(bool));
        public static bool CanDuplicateSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 150, typeof(bool));
        public static bool CanCopySelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 151, typeof(bool));
        public static bool CanCutSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 152, typeof(bool));
        public static bool HasNonGESupportedLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 153, typeof(bool));
        public static bool HasNonGESupportedLayers(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 153, typeof(bool), (typeof(string), layerIdentifier));
        public static bool HasNonGESupportedMotionLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 154, typeof(bool));
        public static int[] NumberOfTransformedPPOs(global::WinRT.IObjectReference _obj) => (int[])global::WinRT.AbiCall.Invoke(_obj, 155, typeof(int[]));
        public static int NumberOfReadOnlyTextLayersTransformed(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 156, typeof(int));
        public static bool LayerSelectionContainsAnyAnimationFrames(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 157, typeof(bool));
        public static void DuplicateSelectionAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 158, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CopySelectionAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 159, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CutSelectionAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 160, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool IsSessionValid(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 161, typeof(bool));
        public static global::gemini_uwp_bridge.ErrorBridge IsCurrentLayerContentsEditable(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 162, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static global::gemini_uwp_bridge.ErrorBridge CanEditSelectionContents(global::WinRT.IObjectReference _obj, bool editIsErase) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 163, typeof(global::gemini_uwp_bridge.ErrorBridge), (typeof(bool), editIsErase));
        public static global::gemini_uwp_bridge.ErrorBridge CanBeginTransformMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 164, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static bool CanMergeLayerGroup(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 165, typeof(bool));
        public static void ChangeMaskStateForSelectedLayer(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 166, typeof(void));
        public static void SetEditingTargetForLayer(global::WinRT.IObjectReference _obj, string layerIdentifier, global::gemini_uwp_bridge.LayerTarget layerTarget) => global::WinRT.AbiCall.Invoke(_obj, 167, typeof(void), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.LayerTarget), layerTarget));
        public static global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::Windows.Foundation.Point>)global::WinRT.AbiCall.Invoke(_obj, 168, typeof(global::System.Collections.Generic.IList<global::Windows.Foundation.Point>));
        public static global::Windows.Foundation.Rect LayerBounds(global::WinRT.IObjectReference _obj, string layerIdentifier) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 169, typeof(global::Windows.Foundation.Rect), (typeof(string), layerIdentifier));
        public static global::Windows.Foundation.Rect SelectionBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 170, typeof(global::Windows.Foundation.Rect));
        public static void CreateMaskForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 171, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CreateMaskFromLayerContents(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 172, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CreateLuminanceMaskFromLayerContents(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 173, typeof(void));
        public static void CreateLayerMaskFromShapeContents(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 174, typeof(void));
        public static bool IsLayerMaskVisibleForSelectedLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 175, typeof(bool));
        public static bool CanViewMaskOnLayers(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 176, typeof(bool));
        public static bool CanViewMaskOverlay(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 177, typeof(bool));
        public static bool IsMaskEditingEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 178, typeof(bool));
        public static bool IsMaskErasing(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 179, typeof(bool));
        public static void ApplyLayerMaskToLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 180, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool CanDrySelectedLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 181, typeof(bool));
        public static void DrySelectedLayer(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 182, typeof(void));
        public static bool RasterizeLayerAndCreateMaskAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.MaskType maskType) => (bool)global::WinRT.AbiCall.Invoke(_obj, 183, typeof(bool), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(global::gemini_uwp_bridge.MaskType), maskType));
        public static global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> GetDocumentRendition(global::WinRT.IObjectReference _obj, double longSideDimension) => (global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>)global::WinRT.AbiCall.Invoke(_obj, 184, typeof(global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>), (typeof(double), longSideDimension));
        public static global::gemini_uwp_bridge.ErrorBridge CanAddLayerMask(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 185, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static bool PasteMaskRequiresRasterization(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 186, typeof(bool));
        public static bool ApplyTargetFlip(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (bool)global::WinRT.AbiCall.Invoke(_obj, 187, typeof(bool), (typeof(global::gemini_uwp_bridge.DocumentSettingsFlipDirection), documentSettingsFlipDirection), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool CanRasterizeLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 188, typeof(bool));
        public static bool CanVectorizeLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 189, typeof(bool));
        public static void DiscardPendingAndFinishCurrentOperations(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 190, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void SimplifyVectorLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 191, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void DeleteComplexVectorLayers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 192, typeof(void));
        public static void SimplifyVectorLayer(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 193, typeof(void));
        public static void RemoveRetrogradePathSegments(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 194, typeof(void));
        public static void ConvertSelectionToVectorLayer(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 195, typeof(void));
        public static global::gemini_uwp_bridge.MotionTransformType GetMotionTransformType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.MotionTransformType)global::WinRT.AbiCall.Invoke(_obj, 196, typeof(global::gemini_uwp_bridge.MotionTransformType));
        public static void SetMotionTransformType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionTransformType motionTransformType) => global::WinRT.AbiCall.Invoke(_obj, 197, typeof(void), (typeof(global::gemini_uwp_bridge.MotionTransformType), motionTransformType));
        public static global::System.Collections.Generic.IList<string> GetModifiedLayerGuidsAndClearCache(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 198, typeof(global::System.Collections.Generic.IList<string>));
        public static void EnsureSingleLayerSelected(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 199, typeof(void));
        public static bool selectedVectorLayerWithPixelOnlySelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 200, typeof(bool));
        public static (global::System.Action<global::gemini_uwp_bridge.LayersViewModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LayersViewModeChangedHandler>) Get_LayersViewModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayersViewModeChangedHandler>(_obj, _thisObj, 201);
        public static (global::System.Action<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>, global::System.Action<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>) Get_UpdateShowMaskOverlayEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>(_obj, _thisObj, 203);
        public static (global::System.Action<global::gemini_uwp_bridge.LayerDeletionHandler>, global::System.Action<global::gemini_uwp_bridge.LayerDeletionHandler>) Get_LayerDeletedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayerDeletionHandler>(_obj, _thisObj, 205);
        public static (global::System.Action<global::gemini_uwp_bridge.LayerAdditionHandler>, global::System.Action<global::gemini_uwp_bridge.LayerAdditionHandler>) Get_LayerInsertedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayerAdditionHandler>(_obj, _thisObj, 207);
        public static (global::System.Action<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>) Get_LayerVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>(_obj, _thisObj, 209);
        public static (global::System.Action<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>) Get_LayerContentOrMetadataChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>(_obj, _thisObj, 211);
        public static (global::System.Action<global::gemini_uwp_bridge.GroupFocussedHandler>, global::System.Action<global::gemini_uwp_bridge.GroupFocussedHandler>) Get_GroupFocussedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.GroupFocussedHandler>(_obj, _thisObj, 213);
        public static (global::System.Action<global::gemini_uwp_bridge.LayerSelectionChangeHandler>, global::System.Action<global::gemini_uwp_bridge.LayerSelectionChangeHandler>) Get_LayerSelectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayerSelectionChangeHandler>(_obj, _thisObj, 215);
        public static global::gemini_uwp_bridge.LayerBridge get_CurrentLayerGroup(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 217, typeof(global::gemini_uwp_bridge.LayerBridge));
        public static global::gemini_uwp_bridge.LayerBridge get_DrawingRoot(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 218, typeof(global::gemini_uwp_bridge.LayerBridge));
        public static global::gemini_uwp_bridge.LayerSelectionBridge get_LayerSelection(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerSelectionBridge)global::WinRT.AbiCall.Invoke(_obj, 219, typeof(global::gemini_uwp_bridge.LayerSelectionBridge));
        public static bool get_MultipleLayersSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 220, typeof(bool));
        public static global::gemini_uwp_bridge.LayerBridge get_SelectedLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 221, typeof(global::gemini_uwp_bridge.LayerBridge));
    }

    internal static class __ILayerSelectionBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals));
        public static bool ContainsGuid(global::WinRT.IObjectReference _obj, string layerGuid) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(string), layerGuid));
        public static bool Contains(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.LayerBridge), layer));
        public static global::gemini_uwp_bridge.LayerBridge get_LastSelectedLayer(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.LayerBridge));
        public static int get_Size(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(int));
    }

    internal static class __ILayerSelectionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals));
        public static global::gemini_uwp_bridge.LayerSelectionBridge bridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.LayerSelectionBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.LayerSelectionBridge));
    }

    internal static class __ILearnEventsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgeStatics));
        public static void reportTutorialButtonClicked(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LearnEventTutorialButton button, string tutorialId, string tutorialName) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.LearnEventTutorialButton), button), (typeof(string), tutorialId), (typeof(string), tutorialName));
    }

    internal static class __ILibraryDiscoveryBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtuals));
        public static int GetNumberOfLibraryPacks(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void AddWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static global::gemini_uwp_bridge.NetworkState GetNetworkState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.NetworkState)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.NetworkState));
        public static void AttachLibraryDiscoveryEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static void DetachLibraryDiscoveryEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static global::gemini_uwp_bridge.LibraryDiscoveryItem LibraryDiscoveryItemAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.LibraryDiscoveryItem)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::gemini_uwp_bridge.LibraryDiscoveryItem), (typeof(int), index));
        public static void FollowRequested(global::WinRT.IObjectReference _obj, string guid, string url) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(string), guid), (typeof(string), url));
        public static void UnfollowRequested(global::WinRT.IObjectReference _obj, string guid) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(string), guid));
        public static global::gemini_uwp_bridge.State GetStateforItemGUID(global::WinRT.IObjectReference _obj, string guid) => (global::gemini_uwp_bridge.State)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::gemini_uwp_bridge.State), (typeof(string), guid));
        public static (global::System.Action<global::gemini_uwp_bridge.ItemChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ItemChangedHandler>) Get_ItemChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ItemChangedHandler>(_obj, _thisObj, 15);
        public static (global::System.Action<global::gemini_uwp_bridge.NetworkStatusChangedHandler>, global::System.Action<global::gemini_uwp_bridge.NetworkStatusChangedHandler>) Get_NetworkStatusChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.NetworkStatusChangedHandler>(_obj, _thisObj, 17);
    }

    internal static class __ILibraryDiscoveryItemPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtuals));
        public static string get_Id(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static bool get_IsReadOnly(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static bool get_IsShared(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(string));
    }

    internal static class __ILiquifyCommandsBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>) Get_LiquifyBrushSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs>>(_obj, _thisObj, 7);
    }

    internal static class __ILiquifyCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ILiquifyCommandsBridgeStaticsMethods));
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

    internal static class __ILiquifyPreviewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void CreateDrawingWithSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size size, global::Windows.UI.Color darkColor, global::Windows.UI.Color lightColor) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::Windows.Foundation.Size), size), (typeof(global::Windows.UI.Color), darkColor), (typeof(global::Windows.UI.Color), lightColor));
        public static void IntializeDrawingView(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::Microsoft.UI.Xaml.Controls.SwapChainPanel), swapChainPanel));
        public static global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.FrameworkElement)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Microsoft.UI.Xaml.FrameworkElement));
        public static void SetBackgroundColour(global::WinRT.IObjectReference _obj, global::Windows.UI.Color clrToUse) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(global::Windows.UI.Color), clrToUse));
        public static void RecenterPreview(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size drawingSize) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::Windows.Foundation.Size), drawingSize));
        public static void ReloadPreview(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> samples, bool hasPressure) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>), samples), (typeof(bool), hasPressure));
        public static void ClearPreview(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void BeginStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool isErasing) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.StrokeSampleBridge), bridge), (typeof(bool), hasPressure), (typeof(bool), isTap), (typeof(bool), isErasing));
        public static void AddPoint(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>), samples));
        public static void EndStroke(global::WinRT.IObjectReference _obj, double time) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(double), time));
        public static void CancelStroke(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void ResetWatchersForSelectedBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> StrokeSamples(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>>));
        public static bool HasPressure(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static (global::System.Action<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>, global::System.Action<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>) Get_LiquifyPreviewLoadedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>(_obj, _thisObj, 21);
    }

    internal static class __IMotionBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void AddWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void RemoveWatchers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static bool AnimationEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static void SetAnimationEnabled(global::WinRT.IObjectReference _obj, bool animationEnabled, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(bool), animationEnabled), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool MotionUINeedsShowing(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
        public static bool IsMotionPlayingAll(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(bool));
        public static bool IsMotionPlayingSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool IsAnyMotionPlaying(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static void GoToFrame(global::WinRT.IObjectReference _obj, int frameIndex, bool asMotionFrame) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(int), frameIndex), (typeof(bool), asMotionFrame));
        public static void Pause(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void PauseSubAnimation(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void Play(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void PlaySubAnimation(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static void RenderCurrentFrame(global::WinRT.IObjectReference _obj, bool asMotionFrame) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(bool), asMotionFrame));
        public static void RestartCurrentAnimation(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void));
        public static void SetOnionSkinTimelines(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void));
        public static void ClearTimelines(global::WinRT.IObjectReference _obj, bool resetDocumentMotionTimelineList) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(bool), resetDocumentMotionTimelineList));
        public static void RebuildAnimationFromLayers(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void RefreshChildTimelines(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void));
        public static void RefreshTimelinesWithoutChildren(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void));
        public static void SetCurrentFrame(global::WinRT.IObjectReference _obj, int frameIndex) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(int), frameIndex));
        public static bool UpdateSelectedTimelines(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(bool));
        public static bool UpdateAllTimelinesVisibility(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(bool));
        public static void UpdateVisibilityOfAllLayers(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void));
        public static bool ValidateAndUpdateTimeline(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(bool));
        public static void InvalidateThumbnailCache(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void));
        public static void InvalidateThumbnailCacheForFrame(global::WinRT.IObjectReference _obj, int frameIndex) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(int), frameIndex));
        public static void InvalidateFramesStartingAtIndex(global::WinRT.IObjectReference _obj, int startIndex) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void), (typeof(int), startIndex));
        public static void UpdateTimelineMapForThumbnails(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void));
        public static global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> GoToFrameForRendition(global::WinRT.IObjectReference _obj, string frameIdentifier, int frameIndex, global::Windows.Foundation.Size renditionSize, bool allowMotionBrush) => (global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge>), (typeof(string), frameIdentifier), (typeof(int), frameIndex), (typeof(global::Windows.Foundation.Size), renditionSize), (typeof(bool), allowMotionBrush));
        public static bool IsMotionGroup(global::WinRT.IObjectReference _obj, string groupIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(bool), (typeof(string), groupIdentifier));
        public static bool IsNormalGroup(global::WinRT.IObjectReference _obj, string groupIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool), (typeof(string), groupIdentifier));
        public static bool HasMotionBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(bool));
        public static bool IsMotionFrame(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(bool), (typeof(string), layerIdentifier));
        public static bool IsMotionBrushLayer(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(bool), (typeof(string), layerIdentifier));
        public static string DocumentSelectedFrameIdentifier(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(string));
        public static int DocumentSelectedFrameIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(int));
        public static string IdentifierForFrameAtIndex(global::WinRT.IObjectReference _obj, int index) => (string)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(string), (typeof(int), index));
        public static int IndexForFrameIdentifier(global::WinRT.IObjectReference _obj, string frameId) => (int)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(int), (typeof(string), frameId));
        public static string[] FrameGuidsForMotionLayer(global::WinRT.IObjectReference _obj, string layerId) => (string[])global::WinRT.AbiCall.Invoke(_obj, 46, typeof(string[]), (typeof(string), layerId));
        public static int LocalIndexForIndex(global::WinRT.IObjectReference _obj, int documentIndex) => (int)global::WinRT.AbiCall.Invoke(_obj, 47, typeof(int), (typeof(int), documentIndex));
        public static int LengthOfLongestTimelineForDocument(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(int));
        public static int NumberOfFramesInSelectedTimelines(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(int));
        public static int NumberOfFramesForIdentifier(global::WinRT.IObjectReference _obj, string layerIdentifier) => (int)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(int), (typeof(string), layerIdentifier));
        public static string RootForLayer(global::WinRT.IObjectReference _obj, string layerId) => (string)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(string), (typeof(string), layerId));
        public static int SelectableIndexForScroll(global::WinRT.IObjectReference _obj, int scrolledIndex, int prevIndex) => (int)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(int), (typeof(int), scrolledIndex), (typeof(int), prevIndex));
        public static string TimelineSelectedFrameIdentifier(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(string));
        public static int TimelineSelectedFrameIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 54, typeof(int));
        public static bool ShouldHighlightAllFramesForTransform(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 55, typeof(bool));
        public static bool CanCopyFrame(global::WinRT.IObjectReference _obj, int frameIndex) => (bool)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(bool), (typeof(int), frameIndex));
        public static bool CanDeleteFrame(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 57, typeof(bool));
        public static bool CanDuplicateFrame(global::WinRT.IObjectReference _obj, int frameIndex) => (bool)global::WinRT.AbiCall.Invoke(_obj, 58, typeof(bool), (typeof(int), frameIndex));
        public static bool CanPasteFrame(global::WinRT.IObjectReference _obj, int frameIndex) => (bool)global::WinRT.AbiCall.Invoke(_obj, 59, typeof(bool), (typeof(int), frameIndex));
        public static bool CanCopyMotionBrushPath(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 60, typeof(bool));
        public static bool CanDeleteMotionBrushPath(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 61, typeof(bool));
        public static global::gemini_uwp_bridge.ErrorBridge CanSelectMotionFrame(global::WinRT.IObjectReference _obj, int frameIndex) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 62, typeof(global::gemini_uwp_bridge.ErrorBridge), (typeof(int), frameIndex));
        public static bool CanTransformMotionBrushPath(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 63, typeof(bool));
        public static void ClearMotionPaths(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 64, typeof(void));
        public static bool ShouldAskToTransformAllMotionFrames(global::WinRT.IObjectReference _obj, bool layerChanged, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 65, typeof(bool), (typeof(bool), layerChanged), (typeof(string), layerIdentifier));
        public static bool ShouldAskToTransformPathsAndAllMotionFrames(global::WinRT.IObjectReference _obj, bool layerChanged, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 66, typeof(bool), (typeof(bool), layerChanged), (typeof(string), layerIdentifier));
        public static bool ShouldAskToTransformPathsAndSingleMotionFrames(global::WinRT.IObjectReference _obj, bool layerChanged, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 67, typeof(bool), (typeof(bool), layerChanged), (typeof(string), layerIdentifier));
        public static bool ShouldHideMotionTimelines(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(bool));
        public static bool CanAddBlankFrame(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 69, typeof(bool));
        public static string AddMotionFrame(global::WinRT.IObjectReference _obj, int index, bool duplicate, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (string)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(string), (typeof(int), index), (typeof(bool), duplicate), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CopyFrame(global::WinRT.IObjectReference _obj, string frameIdentifier, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 71, typeof(void), (typeof(string), frameIdentifier), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void DeleteMotionFrame(global::WinRT.IObjectReference _obj, int index) => global::WinRT.AbiCall.Invoke(_obj, 72, typeof(void), (typeof(int), index));
        public static void ClearMotionFrame(global::WinRT.IObjectReference _obj, int index) => global::WinRT.AbiCall.Invoke(_obj, 73, typeof(void), (typeof(int), index));
        public static void MoveMotionFrame(global::WinRT.IObjectReference _obj, string droppedIdentifier, int dragIndex, int dropIndex) => global::WinRT.AbiCall.Invoke(_obj, 74, typeof(void), (typeof(string), droppedIdentifier), (typeof(int), dragIndex), (typeof(int), dropIndex));
        public static void PasteFrame(global::WinRT.IObjectReference _obj, string motionLayerIdentifier, int index, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 75, typeof(void), (typeof(string), motionLayerIdentifier), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool MotionPathEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 76, typeof(bool));
        public static bool CanEnterPathMode(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 77, typeof(bool));
        public static void SetMotionPathEnabled(global::WinRT.IObjectReference _obj, bool motionPathEnabled) => global::WinRT.AbiCall.Invoke(_obj, 78, typeof(void), (typeof(bool), motionPathEnabled));
        public static void EndMotionPathMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 79, typeof(void));
        public static bool HasPaths(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 80, typeof(bool));
        public static void TransformMotionPaths(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 81, typeof(void));
        public static bool PathGestureInProgress(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 82, typeof(bool));
        public static bool SelectedLayerHasASinglePathInPlace(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 83, typeof(bool));
        public static bool CanAddMotionPath(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 84, typeof(bool), (typeof(string), layerIdentifier));
        public static void CopyPaths(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 85, typeof(void));
        public static void DeletePaths(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 86, typeof(void));
        public static void TransformPaths(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 87, typeof(void));
        public static global::Windows.Foundation.Size BoundingBoxPaddingForPaths(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 88, typeof(global::Windows.Foundation.Size));
        public static double FramesPerSecond(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 89, typeof(double));
        public static global::gemini_uwp_bridge.SetStatus SetFramesPerSecond(global::WinRT.IObjectReference _obj, double framesPerSecond, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 90, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(double), framesPerSecond), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static global::gemini_uwp_bridge.MotionPlaybackType PlaybackType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.MotionPlaybackType)global::WinRT.AbiCall.Invoke(_obj, 91, typeof(global::gemini_uwp_bridge.MotionPlaybackType));
        public static void SetPlaybackType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionPlaybackType playbackType, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 92, typeof(void), (typeof(global::gemini_uwp_bridge.MotionPlaybackType), playbackType), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool OnionSkinEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 93, typeof(bool));
        public static void SetOnionSkinEnabled(global::WinRT.IObjectReference _obj, bool onionSkinEnabled, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 94, typeof(void), (typeof(bool), onionSkinEnabled), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static uint OnionSkinFrames(global::WinRT.IObjectReference _obj) => (uint)global::WinRT.AbiCall.Invoke(_obj, 95, typeof(uint));
        public static global::gemini_uwp_bridge.SetStatus SetOnionSkinFrames(global::WinRT.IObjectReference _obj, uint onionSkinFrames, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 96, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(uint), onionSkinFrames), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static double OnionSkinAlpha(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 97, typeof(double));
        public static global::gemini_uwp_bridge.SetStatus SetOnionSkinAlpha(global::WinRT.IObjectReference _obj, double onionSkinAlpha, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 98, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(double), onionSkinAlpha), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool DocumentTimelineEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 99, typeof(bool));
        public static void SetDocumentTimelineEnabled(global::WinRT.IObjectReference _obj, bool documentTimelineEnabled, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 100, typeof(void), (typeof(bool), documentTimelineEnabled), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool ShowPathFrames(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 101, typeof(bool));
        public static void SetShowPathFrames(global::WinRT.IObjectReference _obj, bool showPathFrames, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 102, typeof(void), (typeof(bool), showPathFrames), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static double Velocity(global::WinRT.IObjectReference _obj, string layerIdentifier) => (double)global::WinRT.AbiCall.Invoke(_obj, 103, typeof(double), (typeof(string), layerIdentifier));
        public static double AlignToPath(global::WinRT.IObjectReference _obj, string layerIdentifier) => (double)global::WinRT.AbiCall.Invoke(_obj, 104, typeof(double), (typeof(string), layerIdentifier));
        public static void SetAlignToPath(global::WinRT.IObjectReference _obj, double value, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 105, typeof(void), (typeof(double), value), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static double PerlinNoise(global::WinRT.IObjectReference _obj, string layerIdentifier) => (double)global::WinRT.AbiCall.Invoke(_obj, 106, typeof(double), (typeof(string), layerIdentifier));
        public static double Oscillation(global::WinRT.IObjectReference _obj, string layerIdentifier) => (double)global::WinRT.AbiCall.Invoke(_obj, 107, typeof(double), (typeof(string), layerIdentifier));
        public static bool RippleEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 108, typeof(bool), (typeof(string), layerIdentifier));
        public static void SetRippleEnabled(global::WinRT.IObjectReference _obj, bool rippleEnabled, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 109, typeof(void), (typeof(bool), rippleEnabled), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static double Rippling(global::WinRT.IObjectReference _obj, string layerIdentifier) => (double)global::WinRT.AbiCall.Invoke(_obj, 110, typeof(double), (typeof(string), layerIdentifier));
        public static uint RippleCount(global::WinRT.IObjectReference _obj, string layerIdentifier) => (uint)global::WinRT.AbiCall.Invoke(_obj, 111, typeof(uint), (typeof(string), layerIdentifier));
        public static double Scatter(global::WinRT.IObjectReference _obj, string layerIdentifier) => (double)global::WinRT.AbiCall.Invoke(_obj, 112, typeof(double), (typeof(string), layerIdentifier));
        public static uint SpriteNumber(global::WinRT.IObjectReference _obj, string layerIdentifier) => (uint)global::WinRT.AbiCall.Invoke(_obj, 113, typeof(uint), (typeof(string), layerIdentifier));
        public static int SpeedOption(global::WinRT.IObjectReference _obj, string layerIdentifier) => (int)global::WinRT.AbiCall.Invoke(_obj, 114, typeof(int), (typeof(string), layerIdentifier));
        public static void SetSpeedOption(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionSpeedOption speedOption, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 115, typeof(void), (typeof(global::gemini_uwp_bridge.MotionSpeedOption), speedOption), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool EaseInOutEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 116, typeof(bool), (typeof(string), layerIdentifier));
        public static void SetEaseInOutEnabled(global::WinRT.IObjectReference _obj, bool easeInOut, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 117, typeof(void), (typeof(bool), easeInOut), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool RotateEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 118, typeof(bool), (typeof(string), layerIdentifier));
        public static void SetRotateEnabled(global::WinRT.IObjectReference _obj, bool rotateEnabled, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 119, typeof(void), (typeof(bool), rotateEnabled), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static int RotateOption(global::WinRT.IObjectReference _obj, string layerIdentifier) => (int)global::WinRT.AbiCall.Invoke(_obj, 120, typeof(int), (typeof(string), layerIdentifier));
        public static void SetRotateOption(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionRotateOption rotateOption, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 121, typeof(void), (typeof(global::gemini_uwp_bridge.MotionRotateOption), rotateOption), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool CounterclockwiseEnabled(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 122, typeof(bool), (typeof(string), layerIdentifier));
        public static void SetCounterclockwiseEnabled(global::WinRT.IObjectReference _obj, bool counterclockwiseEnabled, string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 123, typeof(void), (typeof(bool), counterclockwiseEnabled), (typeof(string), layerIdentifier), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static uint OscillationCount(global::WinRT.IObjectReference _obj, string layerIdentifier) => (uint)global::WinRT.AbiCall.Invoke(_obj, 124, typeof(uint), (typeof(string), layerIdentifier));
        public static bool BeginMotionBrushPropertyChange(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 125, typeof(bool));
        public static global::gemini_uwp_bridge.SetStatus ContinueMotionBrushPropertyChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, double value) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 126, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(global::gemini_uwp_bridge.MotionBrushProperty), motionBrushProperty), (typeof(double), value));
        public static bool EndMotionBrushPropertyChange(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (bool)global::WinRT.AbiCall.Invoke(_obj, 127, typeof(bool), (typeof(global::gemini_uwp_bridge.MotionBrushProperty), motionBrushProperty), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static bool IsAnimationAvailable(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 128, typeof(bool));
        public static void DeleteExportFiles(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 129, typeof(void));
        public static global::Windows.Foundation.Size DocumentExportSize(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 130, typeof(global::Windows.Foundation.Size), (typeof(global::gemini_uwp_bridge.ExportFormat), exportFormat), (typeof(global::gemini_uwp_bridge.Preset), preset));
        public static global::Windows.Foundation.Size ExportedFileDimensions(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Size)global::WinRT.AbiCall.Invoke(_obj, 131, typeof(global::Windows.Foundation.Size));
        public static double ExportedFramesPerSecond(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 132, typeof(double));
        public static string VideoFilePath(global::WinRT.IObjectReference _obj, bool withLoops) => (string)global::WinRT.AbiCall.Invoke(_obj, 133, typeof(string), (typeof(bool), withLoops));
        public static string GIFFilePath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 134, typeof(string));
        public static string PNGSetFolderPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 135, typeof(string));
        public static string PNGZipFilePath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 136, typeof(string));
        public static double ExpectedMP4DurationForExport(global::WinRT.IObjectReference _obj, int numberOfLoops) => (double)global::WinRT.AbiCall.Invoke(_obj, 137, typeof(double), (typeof(int), numberOfLoops));
        public static void ExportMotion(global::WinRT.IObjectReference _obj, bool whiteTransparentGIFBackground, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, string exportFilename, uint numberOfLoops, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 138, typeof(void), (typeof(bool), whiteTransparentGIFBackground), (typeof(global::gemini_uwp_bridge.ExportFormat), exportFormat), (typeof(global::gemini_uwp_bridge.Preset), preset), (typeof(string), exportFilename), (typeof(uint), numberOfLoops), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void SetShouldAbortExport(global::WinRT.IObjectReference _obj, bool shouldAbort) => global::WinRT.AbiCall.Invoke(_obj, 139, typeof(void), (typeof(bool), shouldAbort));
        public static bool HasCachedMotionFrames(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground) => (bool)global::WinRT.AbiCall.Invoke(_obj, 140, typeof(bool), (typeof(global::gemini_uwp_bridge.ExportFormat), exportFormat), (typeof(global::gemini_uwp_bridge.Preset), preset), (typeof(bool), whiteTransparentGIFBackground));
        public static void PrepareExportFromCache(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ExportFormat exportFormat, global::gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground, uint numberOfLoops) => global::WinRT.AbiCall.Invoke(_obj, 141, typeof(void), (typeof(global::gemini_uwp_bridge.ExportFormat), exportFormat), (typeof(global::gemini_uwp_bridge.Preset), preset), (typeof(bool), whiteTransparentGIFBackground), (typeof(uint), numberOfLoops));
        public static void ClearExportedFramesCache(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 142, typeof(void));
        public static float ProgressBarRatio(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 143, typeof(float));
        public static void SetAsyncProgress(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 144, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool CanDisplayMotionPathProperties(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 145, typeof(bool));
        public static (global::System.Action<global::gemini_uwp_bridge.UndoRedoEventHandler>, global::System.Action<global::gemini_uwp_bridge.UndoRedoEventHandler>) Get_UndoRedoEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UndoRedoEventHandler>(_obj, _thisObj, 146);
        public static (global::System.Action<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>, global::System.Action<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>) Get_ShowMixedStateForMotionBrushPropertyEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>(_obj, _thisObj, 148);
        public static (global::System.Action<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>, global::System.Action<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>) Get_PlusButtonEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>(_obj, _thisObj, 150);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>) Get_MotionTimelineListChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>(_obj, _thisObj, 152);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>) Get_MotionFrameChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>(_obj, _thisObj, 154);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>) Get_RequestThumbnailUpdate(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>(_obj, _thisObj, 156);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>) Get_MotionPlayStateChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>(_obj, _thisObj, 158);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>) Get_MotionPathGestureChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>(_obj, _thisObj, 160);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>) Get_MotionPathEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>(_obj, _thisObj, 162);
        public static (global::System.Action<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>) Get_MotionEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>(_obj, _thisObj, 164);
        public static (global::System.Action<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>) Get_IncludePathsAsFramesChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>(_obj, _thisObj, 166);
        public static (global::System.Action<global::gemini_uwp_bridge.EditStateChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.EditStateChangedEventHandler>) Get_EditStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.EditStateChangedEventHandler>(_obj, _thisObj, 168);
        public static (global::System.Action<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>) Get_DocumentTimelineEnabledChanged(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>(_obj, _thisObj, 170);
    }

    internal static class __IMotionBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IMotionBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.LayerBridge LayerForFrame(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layerIdentifier) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.LayerBridge), (typeof(global::gemini_uwp_bridge.LayerBridge), layerIdentifier));
        public static global::gemini_uwp_bridge.LayerBridge FrameForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layerIdentifier) => (global::gemini_uwp_bridge.LayerBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.LayerBridge), (typeof(global::gemini_uwp_bridge.LayerBridge), layerIdentifier));
    }

    internal static class __IOrganizerViewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals));
        public static bool IsNormalHomeStorageAsset(global::WinRT.IObjectReference _obj, string repositoryID, string repoPath) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(string), repositoryID), (typeof(string), repoPath));
        public static bool AssetsReady(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool));
        public static void RefreshAssets(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>));
        public static global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.AdobeAsset)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.AdobeAsset), (typeof(int), index));
        public static void SetAssetFolderAsCurrentFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper assetFolder) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), assetFolder));
        public static void SetCloudDocAsCurrentFolder(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static bool IsFolderForNewAssetsInHomeStorage(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(bool));
        public static bool AreAssetsForCurrentFolderFullyLoaded(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(bool));
        public static int NumberOfAssets(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(int));
        public static string AssetFolderPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(string));
        public static global::System.Collections.Generic.IList<string> BCCloudDocDirectories(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::System.Collections.Generic.IList<string>));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(int), index));
        public static void AttachAssetFolderEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static void DetachAssetFolderEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void));
        public static void DeleteAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void DeleteAssets(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge progressBridge, global::gemini_uwp_bridge.AssetSetPtrWrapper assetSetPtrWrapper) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), progressBridge), (typeof(global::gemini_uwp_bridge.AssetSetPtrWrapper), assetSetPtrWrapper));
        public static void CopyAssetsToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge progressBridge, global::gemini_uwp_bridge.AssetSetPtrWrapper srcAssetSet, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), progressBridge), (typeof(global::gemini_uwp_bridge.AssetSetPtrWrapper), srcAssetSet), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), targetFolder));
        public static void MoveAssetsToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge progressBridge, global::gemini_uwp_bridge.AssetSetPtrWrapper srcAssetSet, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), progressBridge), (typeof(global::gemini_uwp_bridge.AssetSetPtrWrapper), srcAssetSet), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), targetFolder));
        public static void DuplicateAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void PinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void UnpinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index));
        public static void RenameAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index, string newName) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge), (typeof(int), index), (typeof(string), newName));
        public static void MoveAssetToDestinationFolder(global::WinRT.IObjectReference _obj, int toFolderAtIndex, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(int), toFolderAtIndex), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void SetDraggedSourceAsset(global::WinRT.IObjectReference _obj, int index) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(int), index));
        public static bool IsFolderMoveOperation(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(bool));
        public static void BreadCrumbDirectorySelected(global::WinRT.IObjectReference _obj, int index) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void), (typeof(int), index));
        public static bool ShouldShowOfflineMenuPopup(global::WinRT.IObjectReference _obj, int index) => (bool)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(bool), (typeof(int), index));
        public static global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.DocumentSyncStatus)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(global::gemini_uwp_bridge.DocumentSyncStatus), (typeof(int), index));
        public static void SetOrganizerViewLayout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentViewPresenter layout) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentViewPresenter), layout));
        public static global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentViewPresenter)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(global::gemini_uwp_bridge.DocumentViewPresenter));
        public static void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded) => global::WinRT.AbiCall.Invoke(_obj, 37, typeof(void), (typeof(bool), isViewLoaded));
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>) Get_ReloadBreadcrumbEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>(_obj, _thisObj, 38);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>) Get_MovingAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>(_obj, _thisObj, 40);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>) Get_AssetsRefreshedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>(_obj, _thisObj, 42);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>(_obj, _thisObj, 44);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>) Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>(_obj, _thisObj, 46);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>) Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>(_obj, _thisObj, 48);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>) Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>(_obj, _thisObj, 50);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>(_obj, _thisObj, 52);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>(_obj, _thisObj, 54);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>(_obj, _thisObj, 56);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>(_obj, _thisObj, 58);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>) Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewAttachAssetFolderEventHandler>(_obj, _thisObj, 60);
        public static (global::System.Action<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>(_obj, _thisObj, 62);
        public static bool get_IsRefreshingAssets(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 64, typeof(bool));
        public static global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_LayoutStyle(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle)global::WinRT.AbiCall.Invoke(_obj, 65, typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle));
        public static void set_LayoutStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value) => global::WinRT.AbiCall.Invoke(_obj, 66, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle), value));
        public static global::gemini_uwp_bridge.NetworkState get_NetworkStatus(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.NetworkState)global::WinRT.AbiCall.Invoke(_obj, 67, typeof(global::gemini_uwp_bridge.NetworkState));
        public static global::gemini_uwp_bridge.athena_model.SortDirection get_SortDirection(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.SortDirection)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(global::gemini_uwp_bridge.athena_model.SortDirection));
        public static void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortDirection value) => global::WinRT.AbiCall.Invoke(_obj, 69, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.SortDirection), value));
        public static global::gemini_uwp_bridge.athena_model.SortOrder get_SortField(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.SortOrder)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(global::gemini_uwp_bridge.athena_model.SortOrder));
        public static void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortOrder value) => global::WinRT.AbiCall.Invoke(_obj, 71, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.SortOrder), value));
    }

    internal static class __IOrganizerViewBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IOrganizerViewBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.OrganizerViewBridge get_Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.OrganizerViewBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.OrganizerViewBridge));
    }

    internal static class __IPlatformImageBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtuals));
        public static global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmap(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap));
        public static global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmapWithWhiteBackground(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap));
    }

    internal static class __IProjectiveTransformPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IProjectiveTransformStaticsMethods));
        public static global::gemini_uwp_bridge.ProjectiveTransform multiply(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ProjectiveTransform a, global::gemini_uwp_bridge.ProjectiveTransform b) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ProjectiveTransform), (typeof(global::gemini_uwp_bridge.ProjectiveTransform), a), (typeof(global::gemini_uwp_bridge.ProjectiveTransform), b));
    }

    internal static class __IRecentBrushSizeChangedArgsPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtuals));
        public static int get_Index(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static double get_NewSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(double));
    }

    internal static class __IRecentFontItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals));
        public static void Retry(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void Discard(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static int ErrorCode(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static bool get_CanDiscardChanges(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static bool get_IsFatalFailure(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(bool));
        public static bool get_IsGenericError(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(bool));
    }

    internal static class __IReportAbuseBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals));
        public static void submitReportAbuse(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ReportAbuseSourceData sourceData, global::gemini_uwp_bridge.ReportAbuseResponseHandler handler) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.ReportAbuseSourceData), sourceData), (typeof(global::gemini_uwp_bridge.ReportAbuseResponseHandler), handler));
    }

    internal static class __IReportAbuseSourceDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals));
        public static string Email(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper Asset(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static global::gemini_uwp_bridge.ReportAbuseChoiceOptionType OptionType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ReportAbuseChoiceOptionType)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ReportAbuseChoiceOptionType));
        public static string Reason(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
    }

    internal static class __IScriptManagerBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals));
        public static global::gemini_uwp_bridge.BrushChangedArgs get_NewSelectedBrush(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushChangedArgs)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.BrushChangedArgs));
        public static global::gemini_uwp_bridge.BrushChangedArgs get_PreviousSelectedBrush(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BrushChangedArgs)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.BrushChangedArgs));
    }

    internal static class __ISelectionDrawingOverlayBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals));
        public static void Init(global::WinRT.IObjectReference _obj, bool differenceCompositing, bool showStartIndicator, bool dashedLine, bool isSelection) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(bool), differenceCompositing), (typeof(bool), showStartIndicator), (typeof(bool), dashedLine), (typeof(bool), isSelection));
        public static void AttachToCanvasSession(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
    }

    internal static class __IShapeCollectionItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_SectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
    }

    internal static class __IShapeItemDataPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals));
        public static string get_Guid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string get_Name(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string get_ParentGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
    }

    internal static class __IShapePositionPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapePositionPublicNonVirtuals));
        public static int get_CollectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(int), value));
        public static int get_SectionIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int));
        public static void set_SectionIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(int), value));
        public static int get_ShapeIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static void set_ShapeIndex(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(int), value));
    }

    internal static class __IShapesBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgePublicNonVirtuals));
        public static void AttachShapeContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void DetachShapeContextEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void ShapeSelected(global::WinRT.IObjectReference _obj, string collectionGuid, string shapeGuid, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(string), collectionGuid), (typeof(string), shapeGuid), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewModel), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void SetSelectedBasicShape(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BasicShapePreset preset, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.BasicShapePreset), preset), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewModel), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void SetSelectedRecentShape(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewModel), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static int IndexOfCurrentSelectedShapeInRecents(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(int));
        public static global::gemini_uwp_bridge.ShapePosition SelectedShapePosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapePosition)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::gemini_uwp_bridge.ShapePosition));
        public static void FillShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool reportAnalytics) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), reportAnalytics));
        public static void EraseShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool reportAnalytics) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress), (typeof(bool), reportAnalytics));
        public static void CreateSelectionFromShapeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static void ConvertToRasterAndFillShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static void ConvertToVectorAndFillShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static void CreateMaskFromShapeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgress));
        public static void SaveRecentShapesToDisk(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static void SetShapeLearnSectionVisibility(global::WinRT.IObjectReference _obj, bool visibility) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(bool), visibility));
        public static bool ShapeLearnSectionVisibility(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(bool));
        public static bool ShapeTransformSnapped(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static bool isShapeTransforming(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static global::gemini_uwp_bridge.ShapeCollectionPosition GetDisplayedCollectionPosition(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ShapeCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(global::gemini_uwp_bridge.ShapeCollectionPosition));
        public static int PolygonShapeVerticesCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(int));
        public static void SetPolygonShapeVerticesCountAsync(global::WinRT.IObjectReference _obj, int count, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void), (typeof(int), count), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewModel), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static global::Windows.Foundation.Rect ShapeBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(global::Windows.Foundation.Rect));
        public static global::System.Numerics.Matrix3x2 ShapeTransform(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(global::System.Numerics.Matrix3x2));
        public static void SetShapeOpacity(global::WinRT.IObjectReference _obj, double value) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(double), value));
        public static double ShapeOpacity(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(double));
        public static global::gemini_uwp_bridge.ErrorBridge CanPerformFill(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static global::gemini_uwp_bridge.ErrorBridge CanPerformErase(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static void PerformShapeAction(global::WinRT.IObjectReference _obj, bool isErase) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(bool), isErase));
        public static void ReportUntypedLayerDialogAnalytics(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void));
        public static void ReportRasterizeLayerForMasking(global::WinRT.IObjectReference _obj, bool convertLayer) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void), (typeof(bool), convertLayer));
        public static void ReportMaskDialogRenderEventForRasterization(global::WinRT.IObjectReference _obj, bool layerRasterizedIsVector) => global::WinRT.AbiCall.Invoke(_obj, 36, typeof(void), (typeof(bool), layerRasterizedIsVector));
        public static void ReportRasterizeImageLayerDialogAnalytics(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 37, typeof(void));
        public static void ReportConvertImageLayerToPixel(global::WinRT.IObjectReference _obj, bool confirmConvert) => global::WinRT.AbiCall.Invoke(_obj, 38, typeof(void), (typeof(bool), confirmConvert));
        public static void ReportConvertUntypedLayerAndFillShapeActionAnalytics(global::WinRT.IObjectReference _obj, bool isPixel, bool convert) => global::WinRT.AbiCall.Invoke(_obj, 39, typeof(void), (typeof(bool), isPixel), (typeof(bool), convert));
        public static void ReportShapeActionTouchModifierAnalytics(global::WinRT.IObjectReference _obj, bool isErase) => global::WinRT.AbiCall.Invoke(_obj, 40, typeof(void), (typeof(bool), isErase));
        public static void ReportShapeActionCancelledAnalytics(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ShapeActionType type) => global::WinRT.AbiCall.Invoke(_obj, 41, typeof(void), (typeof(global::gemini_uwp_bridge.ShapeActionType), type));
        public static global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::Windows.Foundation.Point>)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(global::System.Collections.Generic.IList<global::Windows.Foundation.Point>));
        public static (global::System.Action<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>, global::System.Action<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>) Get_ShapeQuickActionsUpdateEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>(_obj, _thisObj, 43);
        public static (global::System.Action<global::gemini_uwp_bridge.PerformShapeActionEvent>, global::System.Action<global::gemini_uwp_bridge.PerformShapeActionEvent>) Get_PerformShapeActionEventHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.PerformShapeActionEvent>(_obj, _thisObj, 45);
        public static (global::System.Action<global::gemini_uwp_bridge.AnimateShapePreviewHandler>, global::System.Action<global::gemini_uwp_bridge.AnimateShapePreviewHandler>) Get_AnimateShapePreviewEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AnimateShapePreviewHandler>(_obj, _thisObj, 47);
        public static (global::System.Action<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>, global::System.Action<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>) Get_ReachedShapeTransformLimitEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>(_obj, _thisObj, 49);
        public static (global::System.Action<global::gemini_uwp_bridge.MovedShapeEventHandler>, global::System.Action<global::gemini_uwp_bridge.MovedShapeEventHandler>) Get_MovedShapeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MovedShapeEventHandler>(_obj, _thisObj, 51);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>) Get_RemovedShapeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>(_obj, _thisObj, 53);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>) Get_AddedShapeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>(_obj, _thisObj, 55);
        public static (global::System.Action<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>) Get_RecentShapeCollectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>(_obj, _thisObj, 57);
        public static (global::System.Action<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>, global::System.Action<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>) Get_MoveShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>(_obj, _thisObj, 59);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>) Get_ChangedShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>(_obj, _thisObj, 61);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>) Get_RemovedShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>(_obj, _thisObj, 63);
        public static (global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>, global::System.Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>) Get_AddedShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>(_obj, _thisObj, 65);
    }

    internal static class __IShapesBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgeStatics));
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

    internal static class __ISharedAssetURLBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtuals));
        public static string @GetAssetName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string @GetAssetResourceId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string @GetAssetCloudId(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static bool @IsAssetOnCloud(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool));
        public static string @GetAssetContentID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
    }

    internal static class __ISharedAssetURLBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ISharedAssetURLBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.SharedAssetURLBridge @CreateSharedAssetBridge(global::WinRT.IObjectReference _obj, int assetIndex) => (global::gemini_uwp_bridge.SharedAssetURLBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.SharedAssetURLBridge), (typeof(int), assetIndex));
        public static global::gemini_uwp_bridge.SharedAssetURLBridge @CreateShareAssetBridgeForCurrentAsset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => (global::gemini_uwp_bridge.SharedAssetURLBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.SharedAssetURLBridge), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __ISharedViewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals));
        public static bool AssetsReady(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool));
        public static void RefreshAssets(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>));
        public static global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.AdobeAsset)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.AdobeAsset), (typeof(int), index));
        public static int NumberOfAssets(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(int));
        public static global::System.Collections.Generic.IList<string> BCCloudDocDirectories(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<string>)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Collections.Generic.IList<string>));
        public static global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>), (typeof(int), index));
        public static void SetSharedFolderAsCurrentFolder(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void AttachAssetFolderEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void));
        public static void DetachAssetFolderEventListeners(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void));
        public static void SetOrganizerViewLayout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentViewPresenter layout) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentViewPresenter), layout));
        public static global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.DocumentViewPresenter)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::gemini_uwp_bridge.DocumentViewPresenter));
        public static void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void), (typeof(bool), isViewLoaded));
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>) Get_ReloadViewEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>(_obj, _thisObj, 19);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>) Get_InitialLoadEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>(_obj, _thisObj, 21);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>) Get_PageUpdatedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>(_obj, _thisObj, 23);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>) Get_SortOrderChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>) Get_MovedAssetEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>) Get_ReloadAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>) Get_DeleteAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>(_obj, _thisObj, 31);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>) Get_InsertAssetAtIndexEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>(_obj, _thisObj, 33);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>) Get_AttachAssetFolderEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>(_obj, _thisObj, 35);
        public static (global::System.Action<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>, global::System.Action<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>) Get_AssetContextChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>(_obj, _thisObj, 37);
        public static bool get_IsRefreshingAssets(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(bool));
        public static global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_LayoutStyle(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle));
        public static void set_LayoutStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value) => global::WinRT.AbiCall.Invoke(_obj, 41, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle), value));
        public static global::gemini_uwp_bridge.athena_model.SortDirection get_SortDirection(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.SortDirection)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(global::gemini_uwp_bridge.athena_model.SortDirection));
        public static void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortDirection value) => global::WinRT.AbiCall.Invoke(_obj, 43, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.SortDirection), value));
        public static global::gemini_uwp_bridge.athena_model.SortOrder get_SortField(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.athena_model.SortOrder)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(global::gemini_uwp_bridge.athena_model.SortOrder));
        public static void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortOrder value) => global::WinRT.AbiCall.Invoke(_obj, 45, typeof(void), (typeof(global::gemini_uwp_bridge.athena_model.SortOrder), value));
    }

    internal static class __IShareEventsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShareEventsBridgeStatics));
        public static void @reportQuickExportClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void @reportPublishAndExportClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void @reportSendToIllustratorClick(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType illustratorExportSubtype) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsSubEventType), illustratorExportSubtype));
        public static void @reportShareLinkClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void));
        public static void @reportIllustratorIpadNotInstalled(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static void @reportShareSheetQuickExportClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void));
        public static void @reportShareSheetExportAsClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static void @reportShareSheetTimelapseExportClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void @reportShareSheetMotionExportClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void));
        public static void @reportJPGClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 15, typeof(void));
        public static void @reportPNGClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void));
        public static void @reportPSDClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void @reportPDFClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void));
        public static void @reportLowQualityClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static void @reportMediumQualityClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void));
        public static void @reportHighQualityClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void));
        public static void @reportExportClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void));
        public static void @reportExportSuccess(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
        public static void @reportExportFailure(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void));
        public static void @reportShareSheetDoneClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 25, typeof(void));
        public static void @reportTimelapseRender(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void));
        public static void @reportTimelapseCancelClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void));
        public static void @reportTimelapsePlayClick(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void));
        public static void @reportTimelapseExportClick(global::WinRT.IObjectReference _obj, long videoDuration, long videoSize) => global::WinRT.AbiCall.Invoke(_obj, 29, typeof(void), (typeof(long), videoDuration), (typeof(long), videoSize));
        public static void @reportTimelapseExportSuccess(global::WinRT.IObjectReference _obj, long videoDuration, long videoSize) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(long), videoDuration), (typeof(long), videoSize));
        public static void @reportTimelapseExportFailure(global::WinRT.IObjectReference _obj, long videoDuration, long videoSize) => global::WinRT.AbiCall.Invoke(_obj, 31, typeof(void), (typeof(long), videoDuration), (typeof(long), videoSize));
    }

    internal static class __IShareToDesktopApplicationBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtuals));
        public static void @launchDesktopApplicationAsync(global::WinRT.IObjectReference _obj, string sapIdentifier, string sourcePath) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(string), sapIdentifier), (typeof(string), sourcePath));
        public static void @checkInstalledDesktopApplicationAsync(global::WinRT.IObjectReference _obj, string sapIdentifier) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(string), sapIdentifier));
        public static (global::System.Action<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>, global::System.Action<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>) Get_checkInstalledDesktopApplicationResponseHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>(_obj, _thisObj, 8);
        public static (global::System.Action<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>, global::System.Action<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>) Get_launchDesktopApplicationResponseHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>(_obj, _thisObj, 10);
    }

    internal static class __ISpaceBridgeProtectedVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ISpaceBridgeProtectedVirtualsMethods));
    }

    internal static class __ISpaceBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpaceBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ISpaceBridgeStaticsMethods));
        public static int CompareSpaceNames(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SpaceBridge space1, global::gemini_uwp_bridge.SpaceBridge space2) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int), (typeof(global::gemini_uwp_bridge.SpaceBridge), space1), (typeof(global::gemini_uwp_bridge.SpaceBridge), space2));
    }

    internal static class __ISpacesAssetCommandsPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpacesAssetCommandsPublicNonVirtuals));
    }

    internal static class __ISpacesAssetCommandsStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ISpacesAssetCommandsStaticsMethods));
        public static bool CopyAssetToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(bool), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), srcAsset), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), targetFolder), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static bool MoveAssetToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress) => (bool)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(bool), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), srcAsset), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), targetFolder), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), progress));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper AssetAtIndexFromCurrentContext(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), (typeof(int), index));
        public static global::gemini_uwp_bridge.AdobeAssetWrapper AssetFolderFromCurrentContext(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.AdobeAssetWrapper)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.AdobeAssetWrapper));
        public static global::gemini_uwp_bridge.AssetSetPtrWrapper AssetSetPtrFromIndices(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<int> assetIndices) => (global::gemini_uwp_bridge.AssetSetPtrWrapper)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.AssetSetPtrWrapper), (typeof(global::System.Collections.Generic.IList<int>), assetIndices));
    }

    internal static class __IStampPreviewBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IStencilCommandsBridgeStaticsMethods));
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

    internal static class __IStencilViewContainerBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtuals));
        public static (global::System.Action<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>) Get_StencilPerspectiveTransformChangedHandlerEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>(_obj, _thisObj, 6);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilBoundsChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilBoundsChangedHandler>) Get_StencilBoundsChangedHandlerEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilBoundsChangedHandler>(_obj, _thisObj, 8);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>, global::System.Action<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>) Get_StencilEditOptionsVisibilityEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>(_obj, _thisObj, 10);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>, global::System.Action<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>) Get_StencilScaleFromCenterEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>(_obj, _thisObj, 12);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilConstrainedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilConstrainedHandler>) Get_StencilConstrainedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilConstrainedHandler>(_obj, _thisObj, 14);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>) Get_StencilTransformLimitReachedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>(_obj, _thisObj, 16);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>) Get_StencilDrawingModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>(_obj, _thisObj, 18);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>) Get_StencilVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>(_obj, _thisObj, 20);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilAngleChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilAngleChangedHandler>) Get_StencilAngleChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilAngleChangedHandler>(_obj, _thisObj, 22);
        public static (global::System.Action<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>, global::System.Action<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>) Get_StraightEdgeStrokeLengthTextWidthEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>(_obj, _thisObj, 24);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilProjectionChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilProjectionChangedHandler>) Get_StencilProjectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilProjectionChangedHandler>(_obj, _thisObj, 26);
        public static (global::System.Action<global::gemini_uwp_bridge.StencilChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilChangedHandler>) Get_StencilChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.StencilChangedHandler>(_obj, _thisObj, 28);
        public static void SetStencilViewSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size screenSize) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(global::Windows.Foundation.Size), screenSize));
        public static void SetStencilPermissibleBounds(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect permissibleBounds) => global::WinRT.AbiCall.Invoke(_obj, 31, typeof(void), (typeof(global::Windows.Foundation.Rect), permissibleBounds));
        public static void UpdateStencilMaskArea(global::WinRT.IObjectReference _obj, double x, double y) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void), (typeof(double), x), (typeof(double), y));
        public static global::gemini_uwp_bridge.StencilType SelectedStencilType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StencilType)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(global::gemini_uwp_bridge.StencilType));
        public static global::gemini_uwp_bridge.StencilType LastSelectedStencilType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StencilType)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(global::gemini_uwp_bridge.StencilType));
        public static bool IsStencilActive(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(bool));
        public static bool IsStencilVisible(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(bool));
        public static global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge GetStencilBoundingBoxOverlayBridge(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge));
        public static void AddStencilBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 38, typeof(void));
        public static void RemoveStencilBoundingBoxOverlay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 39, typeof(void));
        public static void EndStencilEditTransformMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 40, typeof(void));
        public static void CancelStencilEditTransformMode(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 41, typeof(void));
        public static global::Windows.Foundation.Rect GetStencilBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(global::Windows.Foundation.Rect));
        public static bool IsBasicShapeStencilActive(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(bool));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 44, typeof(void));
        public static global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::Windows.Foundation.Point>)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(global::System.Collections.Generic.IList<global::Windows.Foundation.Point>));
        public static double get_AngleAndLengthTextHeight(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(double));
        public static double get_AngleAndLengthTextWidth(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 47, typeof(double));
        public static double get_ProjectionLengthTextOffset(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(double));
        public static global::gemini_uwp_bridge.StencilDrawingMode get_SelectedDrawingMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.StencilDrawingMode)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(global::gemini_uwp_bridge.StencilDrawingMode));
    }

    internal static class __IStorageInfoBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtuals));
        public static ulong get_StorageAmountToFree(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(ulong));
        public static void set_StorageAmountToFree(global::WinRT.IObjectReference _obj, ulong value) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(ulong), value));
        public static ulong get_StorageAvailable(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(ulong));
        public static void set_StorageAvailable(global::WinRT.IObjectReference _obj, ulong value) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(ulong), value));
        public static ulong get_StorageNeededForSave(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(ulong));
        public static void set_StorageNeededForSave(global::WinRT.IObjectReference _obj, ulong value) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(ulong), value));
    }

    internal static class __IStrokeCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IStrokeCommandsBridgeStaticsMethods));
        public static void BeginStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool eraseWithCurrentBrush, bool eraseWithCurrentEraser, bool isTrimming) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::gemini_uwp_bridge.StrokeSampleBridge), bridge), (typeof(bool), hasPressure), (typeof(bool), isTap), (typeof(bool), eraseWithCurrentBrush), (typeof(bool), eraseWithCurrentEraser), (typeof(bool), isTrimming));
        public static void AddPoint(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples, int numPredicted, bool eraseWithCurrentEraser) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>), samples), (typeof(int), numPredicted), (typeof(bool), eraseWithCurrentEraser));
        public static void EndStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge, double time, bool eraseWithCurrentEraser) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge), (typeof(double), time), (typeof(bool), eraseWithCurrentEraser));
        public static void CancelStroke(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), documentBridge));
    }

    internal static class __IStrokeSampleBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeSampleBridgePublicNonVirtuals));
        public static global::Windows.Foundation.Point GetPosition(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.Foundation.Point));
    }

    internal static class __ISymmetryCommandsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISymmetryCommandsBridgeStatics));
        public static void SetEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.DocumentViewStateBridge), viewState), (typeof(global::gemini_uwp_bridge.HistoryStateBridge), historyState), (typeof(bool), enabled));
        public static void SetPreset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.DocumentSymmetryType type, byte count, global::gemini_uwp_bridge.DocumentSymmetryOrientation orientation) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.DocumentViewStateBridge), viewState), (typeof(global::gemini_uwp_bridge.DocumentSymmetryType), type), (typeof(byte), count), (typeof(global::gemini_uwp_bridge.DocumentSymmetryOrientation), orientation));
        public static void SetTransformEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.HistoryStateBridge historyState, bool enabled) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.HistoryStateBridge), historyState), (typeof(bool), enabled));
        public static void ResetTransform(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentSymmetryBridge documentSymmetry, global::gemini_uwp_bridge.DocumentViewStateBridge viewState, global::gemini_uwp_bridge.EditStateBridge editState) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentSymmetryBridge), documentSymmetry), (typeof(global::gemini_uwp_bridge.DocumentViewStateBridge), viewState), (typeof(global::gemini_uwp_bridge.EditStateBridge), editState));
    }

    internal static class __ITeamBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITeamBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITeamListBridgePublicNonVirtuals));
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
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ITeamListBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.TeamListBridge get_Instance(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TeamListBridge)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.TeamListBridge));
    }

    internal static class __ITextBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void LayerCreationFailedErrorToast(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static global::Windows.Foundation.Rect TextBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::Windows.Foundation.Rect));
        public static global::Windows.Foundation.Rect GetCurrentSelectedTextBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Foundation.Rect));
        public static global::Windows.Foundation.Rect GetTextBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Foundation.Rect));
        public static global::System.Numerics.Matrix3x2 TextTransform(global::WinRT.IObjectReference _obj) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::System.Numerics.Matrix3x2));
        public static void BeginTextAttributeChange(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
        public static void EndTextAttributeChange(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem> GetAllFontFamilyNames(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem>)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem>));
        public static bool ShouldUseNonAsciiFontFamilyNames(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(bool));
        public static void BeginTextAttributeChangeIfTextTool(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 16, typeof(void));
        public static global::gemini_uwp_bridge.ErrorBridge EndTextAttributeChangeIfTextTool(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static void beginPreviewFontTransaction(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void));
        public static void endPreviewFontTransaction(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static void SetFontSize(global::WinRT.IObjectReference _obj, double fontSize) => global::WinRT.AbiCall.Invoke(_obj, 20, typeof(void), (typeof(double), fontSize));
        public static double GetFontSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(double));
        public static void SetAutoLineHeight(global::WinRT.IObjectReference _obj, bool autoLineHeight) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(bool), autoLineHeight));
        public static bool GetAutoLineHeight(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(bool));
        public static void SetLeading(global::WinRT.IObjectReference _obj, double leading) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(double), leading));
        public static double GetLeading(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(double));
        public static void SetTracking(global::WinRT.IObjectReference _obj, int tracking) => global::WinRT.AbiCall.Invoke(_obj, 26, typeof(void), (typeof(int), tracking));
        public static int GetTracking(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(int));
        public static void SetAlignment(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ParagraphAlignment paragraphAlignment) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void), (typeof(global::gemini_uwp_bridge.ParagraphAlignment), paragraphAlignment));
        public static global::gemini_uwp_bridge.ParagraphAlignment GetParagraphAlignment(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ParagraphAlignment)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(global::gemini_uwp_bridge.ParagraphAlignment));
        public static void SetCapsVariant(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FontCapsOption option) => global::WinRT.AbiCall.Invoke(_obj, 30, typeof(void), (typeof(global::gemini_uwp_bridge.FontCapsOption), option));
        public static global::gemini_uwp_bridge.FontCapsOption GetCapsVariant(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.FontCapsOption)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(global::gemini_uwp_bridge.FontCapsOption));
        public static void SetColor(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 32, typeof(void));
        public static void SetFont(global::WinRT.IObjectReference _obj, string fontFamilyName, int styleOption) => global::WinRT.AbiCall.Invoke(_obj, 33, typeof(void), (typeof(string), fontFamilyName), (typeof(int), styleOption));
        public static void ConvertTextLayersDuringTransformAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::WinRT.AbiCall.Invoke(_obj, 34, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static void ReloadAll(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 35, typeof(void));
        public static bool IsTextLayer(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(bool), (typeof(string), layerIdentifier));
        public static void ClearTextSelection(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 37, typeof(void));
        public static bool CanEditTextRun(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool));
        public static bool HasMissingFonts(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(bool), (typeof(string), layerIdentifier));
        public static bool HasUnavailableFonts(global::WinRT.IObjectReference _obj, string layerIdentifier) => (bool)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(bool), (typeof(string), layerIdentifier));
        public static bool CanDisplayTextProperties(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(bool));
        public static bool LayerSelectionHaveNonTextLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(bool));
        public static bool LayerSelectionHaveReadOnlyTextLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(bool));
        public static bool LayerSelectionHaveReadWriteTextLayer(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(bool));
        public static bool LayerSelectionHaveMissingFonts(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(bool));
        public static bool LayerSelectionHaveUnavailableFonts(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(bool));
        public static string[] GetUnavailableFontsNames(global::WinRT.IObjectReference _obj) => (string[])global::WinRT.AbiCall.Invoke(_obj, 47, typeof(string[]));
        public static bool CanEnableTextProperties(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(bool));
        public static double FontSizeMinPoints(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(double));
        public static double FontSizeMaxPoints(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(double));
        public static double LineHeightMinPoints(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(double));
        public static double LineHeightMaxPoints(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(double));
        public static int LetterSpacingMin(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(int));
        public static int LetterSpacingMax(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 54, typeof(int));
        public static global::gemini_uwp_bridge.EditMode GetEditMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.EditMode)global::WinRT.AbiCall.Invoke(_obj, 55, typeof(global::gemini_uwp_bridge.EditMode));
        public static string GetPSFontName(global::WinRT.IObjectReference _obj, string fontFamilyName, int styleOption) => (string)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(string), (typeof(string), fontFamilyName), (typeof(int), styleOption));
        public static void RefreshFontSetAndParseAgain(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 57, typeof(void));
        public static object[] UpdateFontStylesForFont(global::WinRT.IObjectReference _obj) => (object[])global::WinRT.AbiCall.Invoke(_obj, 58, typeof(object[]));
        public static (global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>) Get_TextCreationHandlerEndPanEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>(_obj, _thisObj, 59);
        public static (global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>) Get_TextCreationHandlerBeginPanEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>(_obj, _thisObj, 61);
        public static (global::System.Action<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>, global::System.Action<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>) Get_LayerCreationFailedErrorToastEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>(_obj, _thisObj, 63);
        public static (global::System.Action<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>, global::System.Action<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>) Get_ShouldStartTextLayerTransformOrEdit(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>(_obj, _thisObj, 65);
        public static (global::System.Action<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>) Get_TextLayerCreationCompletedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>(_obj, _thisObj, 67);
        public static (global::System.Action<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>, global::System.Action<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>) Get_ReachedTextTransformLimitEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>(_obj, _thisObj, 69);
        public static (global::System.Action<global::gemini_uwp_bridge.TextIsTransformingEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextIsTransformingEventHandler>) Get_TextIsTransformingEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextIsTransformingEventHandler>(_obj, _thisObj, 71);
        public static (global::System.Action<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>) Get_TextBoundsChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>(_obj, _thisObj, 73);
        public static (global::System.Action<global::gemini_uwp_bridge.RefreshFontListHandler>, global::System.Action<global::gemini_uwp_bridge.RefreshFontListHandler>) Get_RefreshFontListEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.RefreshFontListHandler>(_obj, _thisObj, 75);
        public static (global::System.Action<global::gemini_uwp_bridge.TextModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.TextModeChangedHandler>) Get_TextModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextModeChangedHandler>(_obj, _thisObj, 77);
        public static (global::System.Action<global::gemini_uwp_bridge.FontStylesChangedHandler>, global::System.Action<global::gemini_uwp_bridge.FontStylesChangedHandler>) Get_FontStylesChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FontStylesChangedHandler>(_obj, _thisObj, 79);
        public static (global::System.Action<global::gemini_uwp_bridge.TrackingChangedHandler>, global::System.Action<global::gemini_uwp_bridge.TrackingChangedHandler>) Get_TrackingChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TrackingChangedHandler>(_obj, _thisObj, 81);
        public static (global::System.Action<global::gemini_uwp_bridge.LineHeightChangedHandler>, global::System.Action<global::gemini_uwp_bridge.LineHeightChangedHandler>) Get_LineHeightChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.LineHeightChangedHandler>(_obj, _thisObj, 83);
        public static (global::System.Action<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>, global::System.Action<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>) Get_AutoLineHeightChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>(_obj, _thisObj, 85);
        public static (global::System.Action<global::gemini_uwp_bridge.FontNameChangedHandler>, global::System.Action<global::gemini_uwp_bridge.FontNameChangedHandler>) Get_FontNameChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FontNameChangedHandler>(_obj, _thisObj, 87);
        public static (global::System.Action<global::gemini_uwp_bridge.FontSizeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.FontSizeChangedHandler>) Get_FontSizeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.FontSizeChangedHandler>(_obj, _thisObj, 89);
        public static (global::System.Action<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>) Get_ParagraphAlignmentChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>(_obj, _thisObj, 91);
        public static (global::System.Action<global::gemini_uwp_bridge.CapsVariantChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CapsVariantChangedHandler>) Get_CapsVariantChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.CapsVariantChangedHandler>(_obj, _thisObj, 93);
    }

    internal static class __ITextKeyboardInputBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void SelectAllText(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void TextUpdated(global::WinRT.IObjectReference _obj, string text) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(string), text));
        public static void ReplaceSelectionWithString(global::WinRT.IObjectReference _obj, string text, int start, int end) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(string), text), (typeof(int), start), (typeof(int), end));
        public static void SetMarkedTextRange(global::WinRT.IObjectReference _obj, int start, int end) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void), (typeof(int), start), (typeof(int), end));
        public static void SetSelectedRange(global::WinRT.IObjectReference _obj, int start, int end) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(int), start), (typeof(int), end));
        public static void KeyPressed(global::WinRT.IObjectReference _obj, string key, bool isShiftPressed) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(string), key), (typeof(bool), isShiftPressed));
        public static void DeleteBackwards(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void));
        public static void DeleteForwards(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void));
        public static global::System.Numerics.Matrix3x2 GetTransformForCorrectTextZoom(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => (global::System.Numerics.Matrix3x2)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::System.Numerics.Matrix3x2), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static ulong TextSelectionSize(global::WinRT.IObjectReference _obj) => (ulong)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(ulong));
        public static void CutCommand(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 17, typeof(void));
        public static void CopyCommand(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 18, typeof(void));
        public static void PasteCommand(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 19, typeof(void));
        public static bool CanPasteTextOrTextClip(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(bool));
        public static void EndTextEditing(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 21, typeof(void));
        public static void HandleDoubleTap(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void));
        public static void HandleClearSelection(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 23, typeof(void));
        public static void ReloadAll(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void));
        public static (global::System.Action<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>, global::System.Action<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>) Get_HandleClearSelectionEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>(_obj, _thisObj, 25);
        public static (global::System.Action<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>, global::System.Action<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>) Get_HandleDoubleTapEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>(_obj, _thisObj, 27);
        public static (global::System.Action<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>) Get_TextSelectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.RawTextChangedEventHandler>, global::System.Action<global::gemini_uwp_bridge.RawTextChangedEventHandler>) Get_RawTextChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.RawTextChangedEventHandler>(_obj, _thisObj, 31);
    }

    internal static class __ITextToolGestureManagerPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals));
        public static void ReleaseSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
    }

    internal static class __IToolArgsPublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals));
        public static int get_GroupIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static int get_ToolIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(int));
        public static global::gemini_uwp_bridge.ToolType get_Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolType)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::gemini_uwp_bridge.ToolType));
    }

    internal static class __IToolBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolBridgePublicNonVirtuals));
        public static global::gemini_uwp_bridge.ToolType Type(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolType)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ToolType));
    }

    internal static class __IToolGroupBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtuals));
        public static int NumTools(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(int));
        public static global::gemini_uwp_bridge.ToolBridge ToolAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ToolBridge)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::gemini_uwp_bridge.ToolBridge), (typeof(int), index));
        public static int IndexForTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolBridge tool) => (int)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(int), (typeof(global::gemini_uwp_bridge.ToolBridge), tool));
    }

    internal static partial class __IToolsBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static void AddBrushOptionsWatcherForLayerType(global::WinRT.IObjectReference _obj, bool isVectorLayer) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void), (typeof(bool), isVectorLayer));
        public static void AddBrushOptionsWatcher(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void));
        public static global::gemini_uwp_bridge.ErrorBridge SetSelectedToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::gemini_uwp_bridge.ErrorBridge), (typeof(global::gemini_uwp_bridge.ToolType), toolType), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static global::gemini_uwp_bridge.ErrorBridge SelectLastBrush(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static string GetSelectedBrushName(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(string));
        public static string GetSelectedBrushID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 12, typeof(string));
        public static string GetSelectedBrushCollectionID(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 13, typeof(string));
        public static double GetToolOptionAmount(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 14, typeof(double));
        public static global::gemini_uwp_bridge.IColorData GetToolOptionColor(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(global::gemini_uwp_bridge.IColorData));
        public static bool UnavailableColor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(bool));
        public static double GetToolOptionSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(double));
        public static double GetToolOptionWaterLevel(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(double));
        public static double GetToolOptionThickness(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(double));
        public static float GetToolOptionFillColorMargin(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(float));
        public static global::gemini_uwp_bridge.TransformSubToolType GetSelectedTransformSubTool(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TransformSubToolType)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(global::gemini_uwp_bridge.TransformSubToolType));
        public static void SetSelectedTransformSubTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TransformSubToolType transformSubToolType) => global::WinRT.AbiCall.Invoke(_obj, 22, typeof(void), (typeof(global::gemini_uwp_bridge.TransformSubToolType), transformSubToolType));
        public static int SelectedBrushBlendModeIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(int));
        public static void SetBrushBlendModeSelectedIndex(global::WinRT.IObjectReference _obj, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 24, typeof(void), (typeof(int), selectedIndex), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static global::System.Collections.Generic.IReadOnlyList<string> BrushTaperModeNames(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IReadOnlyList<string>)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(global::System.Collections.Generic.IReadOnlyList<string>));
        public static int SelectedBrushTaperModeIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(int));
        public static void SetBrushTaperModeSelectedIndex(global::WinRT.IObjectReference _obj, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 27, typeof(void), (typeof(int), selectedIndex), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static global::System.Collections.Generic.IReadOnlyList<string> BrushBlendModeNames(global::WinRT.IObjectReference _obj) => (global::System.Collections.Generic.IReadOnlyList<string>)global::WinRT.AbiCall.Invoke(_obj, 28, typeof(global::System.Collections.Generic.IReadOnlyList<string>));
        public static double GetToolOptionMinSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 29, typeof(double));
        public static double GetToolOptionMaxSize(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 30, typeof(double));
        public static string GetSelectedToolTitle(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 31, typeof(string));
        public static bool HasColorParameterForSelectedBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 32, typeof(bool));
        public static bool HasSizeParameterForSelectedBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 33, typeof(bool));
        public static bool IsUsePressureDynamicsEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 34, typeof(bool));
        public static bool IsUseVelocityDynamicsEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 35, typeof(bool));
        public static bool IsUseShapeDynamicsEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 36, typeof(bool));
        public static bool UseShapeDynamics(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 37, typeof(bool));
        public static bool UseShapeDynamicsAndOutline(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 38, typeof(bool));
        public static bool UseAzimuthAndAltitude(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 39, typeof(bool));
        public static bool IsUseColorDynamicsEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 40, typeof(bool));
        public static bool IsPerTipColorDynamicsEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 41, typeof(bool));
        public static bool IsFlipXJitterEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 42, typeof(bool));
        public static bool IsFlipYJitterEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 43, typeof(bool));
        public static bool IsUseScatterBothAxesEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 44, typeof(bool));
        public static bool areHollowBrushParametersEnabled(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 45, typeof(bool));
        public static bool HasValidStampPreview(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 46, typeof(bool));
        public static bool HasRealTiltForSelectedBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 47, typeof(bool));
        public static double GetBrushParameterResponseForSliderType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlSliderType sliderType) => (double)global::WinRT.AbiCall.Invoke(_obj, 48, typeof(double), (typeof(global::gemini_uwp_bridge.BrushControlSliderType), sliderType));
        public static int GetResponseTypeDropdownSelectedIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name) => (int)global::WinRT.AbiCall.Invoke(_obj, 49, typeof(int), (typeof(global::gemini_uwp_bridge.BrushControlParameterName), name));
        public static bool GetReloadBrushColor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 50, typeof(bool));
        public static int GetCanvasTextureSelectedIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 51, typeof(int));
        public static int GetStrokeQualityLevelSelectedIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 52, typeof(int));
        public static float GetRealTiltSizeMultiplier(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 53, typeof(float));
        public static int GetRealTiltOpacityOption(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 54, typeof(int));
        public static float GetRealTiltShadow(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 55, typeof(float));
        public static float GetResponseTypeFadeStepsCurrentValue(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name) => (float)global::WinRT.AbiCall.Invoke(_obj, 56, typeof(float), (typeof(global::gemini_uwp_bridge.BrushControlParameterName), name));
        public static void SetFillColorMargin(global::WinRT.IObjectReference _obj, float value) => global::WinRT.AbiCall.Invoke(_obj, 57, typeof(void), (typeof(float), value));
        public static float GetFillColorTolerance(global::WinRT.IObjectReference _obj) => (float)global::WinRT.AbiCall.Invoke(_obj, 58, typeof(float));
        public static void SetFillPreserveTransparency(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 59, typeof(void), (typeof(bool), value));
        public static void SetFillContiguous(global::WinRT.IObjectReference _obj, bool value) => global::WinRT.AbiCall.Invoke(_obj, 60, typeof(void), (typeof(bool), value));
        public static bool GetFillPreserveTransparency(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 61, typeof(bool));
        public static bool GetFillContiguous(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 62, typeof(bool));
        public static bool ShouldDisplayPreserveTransparency(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 63, typeof(bool));
        public static bool ShouldDisplayContiguous(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 64, typeof(bool));
        public static global::gemini_uwp_bridge.IColorData GetCurrentColorState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.IColorData)global::WinRT.AbiCall.Invoke(_obj, 65, typeof(global::gemini_uwp_bridge.IColorData));
        public static bool IsCurrentColorMultiColor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 66, typeof(bool));
        public static bool IsBrushManagementEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType) => (bool)global::WinRT.AbiCall.Invoke(_obj, 67, typeof(bool), (typeof(global::gemini_uwp_bridge.ToolType), toolType));
        public static bool IsBrushActionsMenuEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 68, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static bool IsSaveAsNewBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, string targetCollectionGuid) => (bool)global::WinRT.AbiCall.Invoke(_obj, 69, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData), (typeof(string), targetCollectionGuid));
        public static bool IsMoveBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, string targetCollectionGuid) => (bool)global::WinRT.AbiCall.Invoke(_obj, 70, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData), (typeof(string), targetCollectionGuid));
        public static bool IsUpdateCloudBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 71, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static bool IsRenameBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 72, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static bool IsViewInCollectionBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, bool fromBrushPanel) => (bool)global::WinRT.AbiCall.Invoke(_obj, 73, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData), (typeof(bool), fromBrushPanel));
        public static bool IsHideBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 74, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static bool IsDeleteBrushActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 75, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static bool IsBrushCollectionActionsMenuEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 76, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionItemData), collectionItemData));
        public static bool IsRenameBrushCollectionActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 77, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionItemData), collectionItemData));
        public static bool IsHideBrushCollectionActionEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 78, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushCollectionItemData), collectionItemData));
        public static global::gemini_uwp_bridge.SetStatus SetToolOptionAmount(global::WinRT.IObjectReference _obj, float amount) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 79, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(float), amount));
        public static global::gemini_uwp_bridge.SetStatus SetBrushParameterResponseForSliderType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlSliderType sliderType, float value) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 80, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(global::gemini_uwp_bridge.BrushControlSliderType), sliderType), (typeof(float), value));
        public static void SaveBrushState(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 81, typeof(void));
        public static void SetResponseTypeDropdownSelectedIndexForBrushParameterName(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 82, typeof(void), (typeof(global::gemini_uwp_bridge.BrushControlParameterName), name), (typeof(int), selectedIndex), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetReloadBrushColor(global::WinRT.IObjectReference _obj, bool value, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 83, typeof(void), (typeof(bool), value), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetCanvasTextureSelectedIndex(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 84, typeof(void), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetStrokeQualityLevelSelectedIndex(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 85, typeof(void), (typeof(int), index), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetRealTiltOpacityOption(global::WinRT.IObjectReference _obj, int value) => global::WinRT.AbiCall.Invoke(_obj, 86, typeof(void), (typeof(int), value));
        public static void SetResponseTypeFadeStepsCurrentValue(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name, float currValue) => global::WinRT.AbiCall.Invoke(_obj, 87, typeof(void), (typeof(global::gemini_uwp_bridge.BrushControlParameterName), name), (typeof(float), currValue));
        public static void SetFlipAxisJitter(global::WinRT.IObjectReference _obj, bool selected, bool isXAxis, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 88, typeof(void), (typeof(bool), selected), (typeof(bool), isXAxis), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUseScatterBothAxes(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 89, typeof(void), (typeof(bool), selected), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUsePressureDynamics(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 90, typeof(void), (typeof(bool), selected), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUseVelocityDynamics(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 91, typeof(void), (typeof(bool), selected), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUseShapeDynamics(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 92, typeof(void), (typeof(bool), selected), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUseShapeDynamicsAndOutline(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 93, typeof(void), (typeof(bool), selected), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetHollowBrushParametersEnabled(global::WinRT.IObjectReference _obj, bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 94, typeof(void), (typeof(bool), selected), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUseAzimuthAndAltitude(global::WinRT.IObjectReference _obj, bool useAzimuthAndAltitude, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 95, typeof(void), (typeof(bool), useAzimuthAndAltitude), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetUseColorDynamics(global::WinRT.IObjectReference _obj, bool selected) => global::WinRT.AbiCall.Invoke(_obj, 96, typeof(void), (typeof(bool), selected));
        public static void SetPerTipColorDynamics(global::WinRT.IObjectReference _obj, bool selected) => global::WinRT.AbiCall.Invoke(_obj, 97, typeof(void), (typeof(bool), selected));
        public static void ResetBrushSettings(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 98, typeof(void));
        public static float GetJitterDistance(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushControlParameterName name) => (float)global::WinRT.AbiCall.Invoke(_obj, 99, typeof(float), (typeof(global::gemini_uwp_bridge.BrushControlParameterName), name));
        public static double GetToolOptionSmoothing(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 100, typeof(double));
        public static global::gemini_uwp_bridge.SetStatus SetToolOptionSmoothing(global::WinRT.IObjectReference _obj, double value) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 101, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(double), value));
        public static int NumberOfBrushCollectionsInSection(global::WinRT.IObjectReference _obj, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (int)global::WinRT.AbiCall.Invoke(_obj, 102, typeof(int), (typeof(int), sIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static global::gemini_uwp_bridge.BrushCollectionItemData GetBrushCollectionAtIndex(global::WinRT.IObjectReference _obj, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushCollectionItemData)global::WinRT.AbiCall.Invoke(_obj, 103, typeof(global::gemini_uwp_bridge.BrushCollectionItemData), (typeof(int), cIndex), (typeof(int), sIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static string GetDefaultLibraryGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 104, typeof(string));
        public static int GetLibraryCount(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 105, typeof(int));
        public static global::gemini_uwp_bridge.LibraryItemData GetLibraryAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.LibraryItemData)global::WinRT.AbiCall.Invoke(_obj, 106, typeof(global::gemini_uwp_bridge.LibraryItemData), (typeof(int), index));
        public static global::gemini_uwp_bridge.BrushItemData GetBrushAtIndex(global::WinRT.IObjectReference _obj, int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushItemData)global::WinRT.AbiCall.Invoke(_obj, 107, typeof(global::gemini_uwp_bridge.BrushItemData), (typeof(int), bIndex), (typeof(int), cIndex), (typeof(int), sIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static global::gemini_uwp_bridge.BrushPosition GetFavoritesBrushPositionAtIndex(global::WinRT.IObjectReference _obj, int collectionIndex, int brushIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 108, typeof(global::gemini_uwp_bridge.BrushPosition), (typeof(int), collectionIndex), (typeof(int), brushIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static global::gemini_uwp_bridge.BrushPosition GetBrushPositionForBrush(global::WinRT.IObjectReference _obj, string brushGuid, string parentGuid, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 109, typeof(global::gemini_uwp_bridge.BrushPosition), (typeof(string), brushGuid), (typeof(string), parentGuid), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static global::gemini_uwp_bridge.BrushPosition GetBrushPositionForBrushInSection(global::WinRT.IObjectReference _obj, int sectionIndex, string brushGuid, string parentGuid, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 110, typeof(global::gemini_uwp_bridge.BrushPosition), (typeof(int), sectionIndex), (typeof(string), brushGuid), (typeof(string), parentGuid), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static void PriorityLoadBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, bool selectAfterLoad, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 111, typeof(void), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData), (typeof(bool), selectAfterLoad), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void AddBrushToFavorites(global::WinRT.IObjectReference _obj, int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => global::WinRT.AbiCall.Invoke(_obj, 112, typeof(void), (typeof(int), bIndex), (typeof(int), cIndex), (typeof(int), sIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static void RemoveBrushFromFavorites(global::WinRT.IObjectReference _obj, int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => global::WinRT.AbiCall.Invoke(_obj, 113, typeof(void), (typeof(int), bIndex), (typeof(int), cIndex), (typeof(int), sIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static void setBrushIsHidden(global::WinRT.IObjectReference _obj, string collectionGuid, string brushGuid, bool isHidden, bool updateSeletedBrush) => global::WinRT.AbiCall.Invoke(_obj, 114, typeof(void), (typeof(string), collectionGuid), (typeof(string), brushGuid), (typeof(bool), isHidden), (typeof(bool), updateSeletedBrush));
        public static bool saveAsNewBrushAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData srcBrushItemData, string newBrushName, string targetCollectionGuid, bool embedColorInBrush, bool isUIFromBrushSettings, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 115, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), srcBrushItemData), (typeof(string), newBrushName), (typeof(string), targetCollectionGuid), (typeof(bool), embedColorInBrush), (typeof(bool), isUIFromBrushSettings), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool moveBrushAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData srcBrushItemData, string targetCollectionGuid, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => (bool)global::WinRT.AbiCall.Invoke(_obj, 116, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), srcBrushItemData), (typeof(string), targetCollectionGuid), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), asyncProgressBridge));
        public static bool renameBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData, string newBrushName) => (bool)global::WinRT.AbiCall.Invoke(_obj, 117, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData), (typeof(string), newBrushName));
        public static bool deleteBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 118, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static bool updateCloudBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brushItemData) => (bool)global::WinRT.AbiCall.Invoke(_obj, 119, typeof(bool), (typeof(global::gemini_uwp_bridge.BrushItemData), brushItemData));
        public static string lastBrushTargetCollectionGuid(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 120, typeof(string));
        public static void setLastBrushTargetCollectionGuid(global::WinRT.IObjectReference _obj, string guid) => global::WinRT.AbiCall.Invoke(_obj, 121, typeof(void), (typeof(string), guid));
        public static void setBrushCollectionIsHidden(global::WinRT.IObjectReference _obj, string collectionGuid, bool isHidden, bool updateSeletedBrush) => global::WinRT.AbiCall.Invoke(_obj, 122, typeof(void), (typeof(string), collectionGuid), (typeof(bool), isHidden), (typeof(bool), updateSeletedBrush));
        public static void setIsHiddenForAllCollections(global::WinRT.IObjectReference _obj, bool isHidden) => global::WinRT.AbiCall.Invoke(_obj, 123, typeof(void), (typeof(bool), isHidden));
        public static void setIsHiddenForAllBrushes(global::WinRT.IObjectReference _obj, string collectionGuid, bool isHidden) => global::WinRT.AbiCall.Invoke(_obj, 124, typeof(void), (typeof(string), collectionGuid), (typeof(bool), isHidden));
        public static bool renameCollection(global::WinRT.IObjectReference _obj, string collectionGuid, string newName) => (bool)global::WinRT.AbiCall.Invoke(_obj, 125, typeof(bool), (typeof(string), collectionGuid), (typeof(string), newName));
        public static void updateSelectedBrushIfHidden(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 126, typeof(void));
        public static void prepareBrushesForDisplay(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 127, typeof(void));
        public static int NumberOfVisibleBrushesInLocalSection(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 128, typeof(int));
        public static int NumberOfBrushesInCollection(global::WinRT.IObjectReference _obj, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (int)global::WinRT.AbiCall.Invoke(_obj, 129, typeof(int), (typeof(int), collectionIndex), (typeof(int), sectionIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static void CancelLoadingBrushes(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 130, typeof(void));
        public static string CreateLibraryBrushCollection(global::WinRT.IObjectReference _obj, string collectionName) => (string)global::WinRT.AbiCall.Invoke(_obj, 131, typeof(string), (typeof(string), collectionName));
        public static global::gemini_uwp_bridge.BrushCollectionPosition GetCollectionPositionForGuid(global::WinRT.IObjectReference _obj, string guid, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 132, typeof(global::gemini_uwp_bridge.BrushCollectionPosition), (typeof(string), guid), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static global::gemini_uwp_bridge.BrushesViewTab GetSelectedTabForToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType) => (global::gemini_uwp_bridge.BrushesViewTab)global::WinRT.AbiCall.Invoke(_obj, 133, typeof(global::gemini_uwp_bridge.BrushesViewTab), (typeof(global::gemini_uwp_bridge.ToolType), toolType));
        public static void SetSelectedTabForToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, global::gemini_uwp_bridge.BrushesViewTab tab) => global::WinRT.AbiCall.Invoke(_obj, 134, typeof(void), (typeof(global::gemini_uwp_bridge.ToolType), toolType), (typeof(global::gemini_uwp_bridge.BrushesViewTab), tab));
        public static global::gemini_uwp_bridge.BrushCollectionPosition GetDisplayedCollectionPositionForCurrentTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushCollectionPosition)global::WinRT.AbiCall.Invoke(_obj, 135, typeof(global::gemini_uwp_bridge.BrushCollectionPosition), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static void OpenBrushCollectionForCurrentTool(global::WinRT.IObjectReference _obj, string guid) => global::WinRT.AbiCall.Invoke(_obj, 136, typeof(void), (typeof(string), guid));
        public static void CloseOpenedBrushCollectionForCurrentTool(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 137, typeof(void));
        public static void OpenShapeCollection(global::WinRT.IObjectReference _obj, string guid, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 138, typeof(void), (typeof(string), guid), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CloseOpenedShapeCollection(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 139, typeof(void));
        public static double GetAllCollectionScrollPositionForCurrentTool(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 140, typeof(double));
        public static double GetDisplayedCollectionScrollPositionForCurrentTool(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 141, typeof(double));
        public static double GetFavoritesScrollPositionForCurrentTool(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 142, typeof(double));
        public static void SetScrollPositionsForToolType(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType, bool isVectorLayer, double allCollectionsPosition, double displayedCollectionPosition, double favoritesPosition) => global::WinRT.AbiCall.Invoke(_obj, 143, typeof(void), (typeof(global::gemini_uwp_bridge.ToolType), toolType), (typeof(bool), isVectorLayer), (typeof(double), allCollectionsPosition), (typeof(double), displayedCollectionPosition), (typeof(double), favoritesPosition));
        public static global::gemini_uwp_bridge.BrushPosition SelectedBrushPosition(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 144, typeof(global::gemini_uwp_bridge.BrushPosition), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static global::gemini_uwp_bridge.BrushPosition SelectedBrushCollectionPosition(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionFilter filter) => (global::gemini_uwp_bridge.BrushPosition)global::WinRT.AbiCall.Invoke(_obj, 145, typeof(global::gemini_uwp_bridge.BrushPosition), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter));
        public static bool SelectedToolIsBrushTool(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 146, typeof(bool));
        public static bool IsWatercolorBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 147, typeof(bool));
        public static bool IsOilpaintBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 148, typeof(bool));
        public static bool IsCaptureBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 149, typeof(bool));
        public static bool IsAnyPhotoshopBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 150, typeof(bool));
        public static bool IsPhotoshopMixerBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 151, typeof(bool));
        public static bool IsPhotoshopSmudgeBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 152, typeof(bool));
        public static bool IsLiveBrushSelected(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 153, typeof(bool));
        public static bool CanUseTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType) => (bool)global::WinRT.AbiCall.Invoke(_obj, 154, typeof(bool), (typeof(global::gemini_uwp_bridge.ToolType), toolType));
        public static bool IsToolEnabled(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType toolType) => (bool)global::WinRT.AbiCall.Invoke(_obj, 155, typeof(bool), (typeof(global::gemini_uwp_bridge.ToolType), toolType));
        public static bool DoesSelectedBrushSupportHardness(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 156, typeof(bool));
        public static bool IsSelectionTool(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 157, typeof(bool));
        public static bool shouldReselectAfterEyedropper(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 158, typeof(bool));
        public static void BrushSelected(global::WinRT.IObjectReference _obj, int brushIndex, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 159, typeof(void), (typeof(int), brushIndex), (typeof(int), collectionIndex), (typeof(int), sectionIndex), (typeof(global::gemini_uwp_bridge.BrushCollectionFilter), filter), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SelectedBrushWithName(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushToolType toolIndex, string collectionName, string brushName) => global::WinRT.AbiCall.Invoke(_obj, 160, typeof(void), (typeof(global::gemini_uwp_bridge.BrushToolType), toolIndex), (typeof(string), collectionName), (typeof(string), brushName));
        public static void DumpBrushNameToFile(global::WinRT.IObjectReference _obj, string brushName) => global::WinRT.AbiCall.Invoke(_obj, 161, typeof(void), (typeof(string), brushName));
        public static global::gemini_uwp_bridge.SetStatus SetToolOptionSize(global::WinRT.IObjectReference _obj, float size) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 162, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(float), size));
        public static global::gemini_uwp_bridge.SetStatus SetToolOptionWaterLevel(global::WinRT.IObjectReference _obj, float waterLevel) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 163, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(float), waterLevel));
        public static global::gemini_uwp_bridge.SetStatus SetToolOptionThickness(global::WinRT.IObjectReference _obj, float thickness) => (global::gemini_uwp_bridge.SetStatus)global::WinRT.AbiCall.Invoke(_obj, 164, typeof(global::gemini_uwp_bridge.SetStatus), (typeof(float), thickness));
        public static void SelectionOptionToolSelected(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SelectionOptionType type, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 165, typeof(void), (typeof(global::gemini_uwp_bridge.SelectionOptionType), type), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void EndLassoMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 166, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void CancelLassoMode(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 167, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static global::gemini_uwp_bridge.SelectionDrawMode GetSelectionDrawMode(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SelectionDrawMode)global::WinRT.AbiCall.Invoke(_obj, 168, typeof(global::gemini_uwp_bridge.SelectionDrawMode));
        public static global::gemini_uwp_bridge.SelectionDrawMode GetSelectionDrawModeWithModifier(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SelectionDrawMode)global::WinRT.AbiCall.Invoke(_obj, 169, typeof(global::gemini_uwp_bridge.SelectionDrawMode));
        public static global::gemini_uwp_bridge.SelectionDrawingState GetSelectionDrawingState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.SelectionDrawingState)global::WinRT.AbiCall.Invoke(_obj, 170, typeof(global::gemini_uwp_bridge.SelectionDrawingState));
        public static void RestoreSelection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => global::WinRT.AbiCall.Invoke(_obj, 171, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsViewDataModel), analyticsViewDataModel));
        public static void SetMarkingToolsErase(global::WinRT.IObjectReference _obj, bool shouldHideMask) => global::WinRT.AbiCall.Invoke(_obj, 172, typeof(void), (typeof(bool), shouldHideMask));
        public static bool ShouldEraseWithCurrentBrush(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 173, typeof(bool));
        public static void SetTouchModifierState(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked) => global::WinRT.AbiCall.Invoke(_obj, 174, typeof(void), (typeof(global::gemini_uwp_bridge.TouchModifierStateType), modifierState), (typeof(bool), isTouchModifierLocked));
        public static global::gemini_uwp_bridge.TouchModifierStateType GetTouchModifierState(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.TouchModifierStateType)global::WinRT.AbiCall.Invoke(_obj, 175, typeof(global::gemini_uwp_bridge.TouchModifierStateType));
        public static bool GetTouchModifierLockedState(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 176, typeof(bool));
        public static void ApplyTargetNudge(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.NudgeDirection direction) => global::WinRT.AbiCall.Invoke(_obj, 177, typeof(void), (typeof(global::gemini_uwp_bridge.NudgeDirection), direction));
        public static bool IsSavedSelection(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 178, typeof(bool));
        public static bool GetEyedropperToolMultiColorSampling(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 179, typeof(bool));
        public static void SetEyedropperToolMultiColorSampling(global::WinRT.IObjectReference _obj, bool multiColor) => global::WinRT.AbiCall.Invoke(_obj, 180, typeof(void), (typeof(bool), multiColor));
        public static global::System.Collections.Generic.IList<global::Windows.Foundation.Point> GlobalPressureCurveFromIndex(global::WinRT.IObjectReference _obj, uint index) => (global::System.Collections.Generic.IList<global::Windows.Foundation.Point>)global::WinRT.AbiCall.Invoke(_obj, 181, typeof(global::System.Collections.Generic.IList<global::Windows.Foundation.Point>), (typeof(uint), index));
        public static bool GetBrushIsSelectedForStylusPressureCurveEditor(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 182, typeof(bool));
        public static void SetBrushForStylusPressureCurveEditor(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 183, typeof(void));
        public static void ResetBrushFromStylusPressureCurveEditor(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 184, typeof(void));
        public static int NumToolGroups(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 185, typeof(int));
        public static global::gemini_uwp_bridge.ToolGroupBridge ToolGroupAtIndex(global::WinRT.IObjectReference _obj, int index) => (global::gemini_uwp_bridge.ToolGroupBridge)global::WinRT.AbiCall.Invoke(_obj, 186, typeof(global::gemini_uwp_bridge.ToolGroupBridge), (typeof(int), index));
        public static void UpdateToolsViewState(global::WinRT.IObjectReference _obj, object _children) => global::WinRT.AbiCall.Invoke(_obj, 187, typeof(void), (typeof(object), _children));
        public static double GetBrushSizeForRecentBrushAtIndex(global::WinRT.IObjectReference _obj, int index, bool appWideParams) => (double)global::WinRT.AbiCall.Invoke(_obj, 188, typeof(double), (typeof(int), index), (typeof(bool), appWideParams));
        public static void RefreshBrushSizeForRecentBrushes(global::WinRT.IObjectReference _obj, int index, double val) => global::WinRT.AbiCall.Invoke(_obj, 189, typeof(void), (typeof(int), index), (typeof(double), val));
        public static global::gemini_uwp_bridge.ErrorBridge CanSelectTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolType type) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 190, typeof(global::gemini_uwp_bridge.ErrorBridge), (typeof(global::gemini_uwp_bridge.ToolType), type));
        public static global::gemini_uwp_bridge.ErrorBridge CheckSelectedTool(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ErrorBridge)global::WinRT.AbiCall.Invoke(_obj, 191, typeof(global::gemini_uwp_bridge.ErrorBridge));
        public static void SetRestoreTool(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 192, typeof(void));
        public static int GetSelectionToolIndex(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 193, typeof(int));
        public static bool IsBrushTool(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 194, typeof(bool));
        public static global::gemini_uwp_bridge.ToolType get_SelectedToolType(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ToolType)global::WinRT.AbiCall.Invoke(_obj, 239, typeof(global::gemini_uwp_bridge.ToolType));
    }

    internal static class __IToolsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IToolsBridgeStaticsMethods));
        public static global::gemini_uwp_bridge.HapticFeedback GetFeedback(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SetStatus status) => (global::gemini_uwp_bridge.HapticFeedback)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.HapticFeedback), (typeof(global::gemini_uwp_bridge.SetStatus), status));
    }

    internal static class __ITouchModifierEventsBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ITouchModifierEventsBridgeStaticsMethods));
        public static void sendTouchModifierAnalyticsEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsEventValueType eventValue, global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.AnalyticsEventValueType), eventValue), (typeof(global::gemini_uwp_bridge.TouchModifierStateType), modifierState), (typeof(bool), isTouchModifierLocked));
    }

    internal static class __IUserAvatarBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals));
        public static void GetUserAvatar(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void));
        public static (global::System.Action<global::gemini_uwp_bridge.UserAvatarResponseHandler>, global::System.Action<global::gemini_uwp_bridge.UserAvatarResponseHandler>) Get_userAvatarResponseEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UserAvatarResponseHandler>(_obj, _thisObj, 7);
    }

    internal static class __IUWPFileUtilitiesBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IUWPFileUtilitiesBridgeStaticsMethods));
        public static string GeminiTempDirectory(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(string));
        public static string GeminiMotionDirectory(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(string));
        public static string GeminiWhatsNewJsonPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(string));
        public static bool IsValidAssetName(global::WinRT.IObjectReference _obj, string name) => (bool)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(bool), (typeof(string), name));
        public static string geminiUserAvatarfilePath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(string));
    }

    internal static class __IUWPJumpTokenURLBridgePublicNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals));
        public static void GetJumpURL(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.JumpTokenTargetTypeBridge type, string targetProdUrl, string targetStageUrl) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::gemini_uwp_bridge.JumpTokenTargetTypeBridge), type), (typeof(string), targetProdUrl), (typeof(string), targetStageUrl));
        public static (global::System.Action<global::gemini_uwp_bridge.JumptokenResponseHandler>, global::System.Action<global::gemini_uwp_bridge.JumptokenResponseHandler>) Get_jumptokenResponseHandler(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.JumptokenResponseHandler>(_obj, _thisObj, 7);
    }

    internal static class __IUWPStorageUtilitiesBridgeStaticsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IUWPStorageUtilitiesBridgeStaticsMethods));
        public static global::Windows.Storage.ApplicationData Current(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.ApplicationData)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::Windows.Storage.ApplicationData));
        public static global::Windows.Storage.StorageFolder LocalCacheFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.StorageFolder LocalFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.StorageFolder RoamingFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.StorageFolder TemporaryFolder(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.StorageFolder)global::WinRT.AbiCall.Invoke(_obj, 10, typeof(global::Windows.Storage.StorageFolder));
        public static global::Windows.Storage.ApplicationDataContainer LocalSettings(global::WinRT.IObjectReference _obj) => (global::Windows.Storage.ApplicationDataContainer)global::WinRT.AbiCall.Invoke(_obj, 11, typeof(global::Windows.Storage.ApplicationDataContainer));
        public static void InitializeUWPStorageAPIs(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void));
    }

    internal static class IBoundingBoxOverlayBridgeMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBoundingBoxOverlayBridge));
        public static void Init(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect rect) => global::WinRT.AbiCall.Invoke(_obj, 6, typeof(void), (typeof(global::Windows.Foundation.Rect), rect));
        public static void SetUpEvents(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 7, typeof(void));
        public static void AttachToCanvasSession(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge docBridge) => global::WinRT.AbiCall.Invoke(_obj, 8, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), docBridge));
        public static void UpdateRect(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect rect) => global::WinRT.AbiCall.Invoke(_obj, 9, typeof(void), (typeof(global::Windows.Foundation.Rect), rect));
        public static void ContentChanging(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 10, typeof(void));
        public static void DrawLine(global::WinRT.IObjectReference _obj, float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(float), x0), (typeof(float), y0), (typeof(float), x1), (typeof(float), y1), (typeof(global::Windows.UI.Color), color), (typeof(float), strokeWidth));
        public static void DrawCircle(global::WinRT.IObjectReference _obj, float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(float), x), (typeof(float), y), (typeof(float), radius), (typeof(global::Windows.UI.Color), color), (typeof(float), strokeWidth));
        public static void FillCircle(global::WinRT.IObjectReference _obj, float x, float y, float radius, in global::Windows.UI.Color color) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(float), x), (typeof(float), y), (typeof(float), radius), (typeof(global::Windows.UI.Color), color));
        public static void DrawImage(global::WinRT.IObjectReference _obj, in global::Windows.Foundation.Rect position, string path) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::Windows.Foundation.Rect), position), (typeof(string), path));
        public static int GetSnappingAngle(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 15, typeof(int));
        public static int GetPrimaryModifierRotationSnappingAngle(global::WinRT.IObjectReference _obj) => (int)global::WinRT.AbiCall.Invoke(_obj, 16, typeof(int));
        public static double GetInProgressRotation(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 17, typeof(double));
        public static global::gemini_uwp_bridge.ProjectiveTransform GetContentTransform(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ProjectiveTransform)global::WinRT.AbiCall.Invoke(_obj, 18, typeof(global::gemini_uwp_bridge.ProjectiveTransform));
        public static bool HasPerspectiveTransform(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 19, typeof(bool));
        public static global::Windows.Foundation.Rect GetPerspectiveBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 20, typeof(global::Windows.Foundation.Rect));
        public static global::gemini_uwp_bridge.BridgeTransformConstraint GetTransformConstraint(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.BridgeTransformConstraint)global::WinRT.AbiCall.Invoke(_obj, 21, typeof(global::gemini_uwp_bridge.BridgeTransformConstraint));
        public static bool Hidden(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 22, typeof(bool));
        public static global::Windows.Foundation.Rect GetBounds(global::WinRT.IObjectReference _obj) => (global::Windows.Foundation.Rect)global::WinRT.AbiCall.Invoke(_obj, 23, typeof(global::Windows.Foundation.Rect));
        public static global::Windows.UI.Color BoundingBoxColor(global::WinRT.IObjectReference _obj) => (global::Windows.UI.Color)global::WinRT.AbiCall.Invoke(_obj, 24, typeof(global::Windows.UI.Color));
        public static string BoundingBoxTopLeftIconPath(global::WinRT.IObjectReference _obj) => (string)global::WinRT.AbiCall.Invoke(_obj, 25, typeof(string));
        public static bool showRotationHandle(global::WinRT.IObjectReference _obj) => (bool)global::WinRT.AbiCall.Invoke(_obj, 26, typeof(bool));
        public static double GetRotationAngleInDegrees(global::WinRT.IObjectReference _obj) => (double)global::WinRT.AbiCall.Invoke(_obj, 27, typeof(double));
        public static void ReleaseDocumentSession(global::WinRT.IObjectReference _obj) => global::WinRT.AbiCall.Invoke(_obj, 28, typeof(void));
        public static (global::System.Action<global::gemini_uwp_bridge.UpdateEventHandler>, global::System.Action<global::gemini_uwp_bridge.UpdateEventHandler>) Get_UpdateEvent(global::WinRT.IObjectReference _obj, global::WinRT.IWinRTObject arg1) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UpdateEventHandler>(_obj, arg1, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.DrawEventHandler>, global::System.Action<global::gemini_uwp_bridge.DrawEventHandler>) Get_DrawEvent(global::WinRT.IObjectReference _obj, global::WinRT.IWinRTObject arg1) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DrawEventHandler>(_obj, arg1, 31);
        public static void DrawLine(global::WinRT.IObjectReference _obj, float x0, float y0, float x1, float y1, global::Windows.UI.Color color, float strokeWidth) => global::WinRT.AbiCall.Invoke(_obj, 11, typeof(void), (typeof(float), x0), (typeof(float), y0), (typeof(float), x1), (typeof(float), y1), (typeof(global::Windows.UI.Color), color), (typeof(float), strokeWidth));
        public static void DrawCircle(global::WinRT.IObjectReference _obj, float x, float y, float radius, global::Windows.UI.Color color, float strokeWidth) => global::WinRT.AbiCall.Invoke(_obj, 12, typeof(void), (typeof(float), x), (typeof(float), y), (typeof(float), radius), (typeof(global::Windows.UI.Color), color), (typeof(float), strokeWidth));
        public static void FillCircle(global::WinRT.IObjectReference _obj, float x, float y, float radius, global::Windows.UI.Color color) => global::WinRT.AbiCall.Invoke(_obj, 13, typeof(void), (typeof(float), x), (typeof(float), y), (typeof(float), radius), (typeof(global::Windows.UI.Color), color));
        public static void DrawImage(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect position, string path) => global::WinRT.AbiCall.Invoke(_obj, 14, typeof(void), (typeof(global::Windows.Foundation.Rect), position), (typeof(string), path));
        public static (global::System.Action<global::gemini_uwp_bridge.UpdateEventHandler>, global::System.Action<global::gemini_uwp_bridge.UpdateEventHandler>) Get_UpdateEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.UpdateEventHandler>(_obj, _thisObj, 29);
        public static (global::System.Action<global::gemini_uwp_bridge.DrawEventHandler>, global::System.Action<global::gemini_uwp_bridge.DrawEventHandler>) Get_DrawEvent(global::WinRT.IObjectReference _obj, object _thisObj) => global::WinRT.AbiCall.Event<global::gemini_uwp_bridge.DrawEventHandler>(_obj, _thisObj, 31);
    }

    internal static class IBrushPositionMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(IBrushPositionMethods));
    }

    internal static class ICanvasGestureManagerMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(ICanvasGestureManagerMethods));
    }

    internal static class ICloudUtilitiesBridgeMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(ICloudUtilitiesBridgeMethods));
    }

    internal static class IColorDataMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IColorData));
        public static global::gemini_uwp_bridge.ColorCoords Color(global::WinRT.IObjectReference _obj) => (global::gemini_uwp_bridge.ColorCoords)global::WinRT.AbiCall.Invoke(_obj, 6, typeof(global::gemini_uwp_bridge.ColorCoords));
        public static global::Microsoft.UI.Xaml.Media.ImageBrush Image(global::WinRT.IObjectReference _obj) => (global::Microsoft.UI.Xaml.Media.ImageBrush)global::WinRT.AbiCall.Invoke(_obj, 7, typeof(global::Microsoft.UI.Xaml.Media.ImageBrush));
        public static bool IsEquivalentTo(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.IColorData other) => (bool)global::WinRT.AbiCall.Invoke(_obj, 8, typeof(bool), (typeof(global::gemini_uwp_bridge.IColorData), other));
        public static global::Windows.UI.Color ColorToUIColor(global::WinRT.IObjectReference _obj) => (global::Windows.UI.Color)global::WinRT.AbiCall.Invoke(_obj, 9, typeof(global::Windows.UI.Color));
    }

    internal static class IColorStateBridgeMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(IColorStateBridgeMethods));
    }

    internal static class IColorStateBridgeProtectedNonVirtualsMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(IColorStateBridgeProtectedNonVirtualsMethods));
    }

    internal static class IColorSwatchMethods
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(IColorSwatchMethods));
    }

}
