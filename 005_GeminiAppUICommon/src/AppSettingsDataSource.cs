/*
 * Implements the settings data source for the app settings UI by forwarding each get and set to
 * bridge singletons: AppSettingsBridge for preferences, AccountModelBridge for account details,
 * and FeatureSetBridge and FeatureAvailabilityBridge for feature flags. It holds no settings state
 * of its own, so every read returns the bridge's current value. Paid-user changes are relayed from
 * the account bridge through IsPaidUserUpdatedEvent while the object stays subscribed. Feature
 * flags are turned into FlagListItem lists. ExperimentalFeatureFlags and
 * ShowExperimentalPlaceholder apply the same level test, so the placeholder is shown only when
 * that test matches no feature and the delete-vectors experiment is off.
 */
using System.Collections.Generic;
using System.Web;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    class AppSettingsDataSource : IAppSettingsDataSource
    {
        /// <summary>
        /// Subscribes to the account bridge on construction, so listeners attached later to
        /// IsPaidUserUpdatedEvent receive every change from then on.
        /// </summary>
        public AppSettingsDataSource() {
            AccountModelBridge.Instance().IsPaidUserChangedEvent += IsPaidChanged;
        }

        /// <summary>
        /// Detaches the relay from the account bridge when the object is finalized.
        /// </summary>
        ~AppSettingsDataSource() {
            AccountModelBridge.Instance().IsPaidUserChangedEvent -= IsPaidChanged;
        }

        /// <summary>
        /// Raised with the new paid state each time the account bridge reports a change; when
        /// nobody listens, the null-conditional call does nothing.
        /// </summary>
        public event IsPaidUserUpdatedHandler? IsPaidUserUpdatedEvent;

        private void IsPaidChanged(bool isPaidUser) {
            IsPaidUserUpdatedEvent?.Invoke(isPaidUser);
        }

        /// <summary>
        /// Reads the live value from the account bridge rather than keeping the last value seen in
        /// an event.
        /// </summary>
        public bool IsPaidUser() {
            return AccountModelBridge.Instance().IsPaidUser();
        }

        /// <summary>
        /// Maps the bridge's boolean flag: true gives Left and false gives Right.
        /// </summary>
        public ToolbarPosition GetToolbarPosition()
        {
            if (AppSettingsBridge.IsLeftToolbar())
            {
                return ToolbarPosition.Left;
            }
            return ToolbarPosition.Right;
        }

        /// <summary>
        /// Any ToolbarPosition other than Left is stored as not-left, so it reads back as Right.
        /// </summary>
        public void SetToolbarPosition(ToolbarPosition toolbarPosition)
        {
            if (toolbarPosition == ToolbarPosition.Left)
            {
                AppSettingsBridge.SetIsLeftToolbar(true);
            }
            else
            {
                AppSettingsBridge.SetIsLeftToolbar(false);
            }
        }

        /// <summary>
        /// The getters and setters from here on pass values straight to AppSettingsBridge with no
        /// validation or conversion, so ranges and defaults are whatever the bridge applies.
        /// </summary>
        public AppColorTheme GetAppColorTheme() {
            return AppSettingsBridge.AppColorTheme();
        }

        public void SetAppColorTheme(AppColorTheme appColorTheme) {
            AppSettingsBridge.SetAppColorTheme(appColorTheme);
        }

        public QuickExportFileFormat GetQuickExportDefaultFileFormat() {
            return AppSettingsBridge.GetQuickExportDefaultFileFormat();
        }

        public void SetQuickExportDefaultFileFormat(QuickExportFileFormat quickExportDefaultFileFormat) {
            AppSettingsBridge.SetQuickExportDefaultFileFormat(quickExportDefaultFileFormat);
        }          

        public bool GetAutoColorPaletteGenerationEnabled() {
            return AppSettingsBridge.GetAutoColorPaletteGenerationEnabled();
        }

        public void SetAutoColorPaletteGenerationEnabled(bool enable) {
            AppSettingsBridge.SetAutoColorPaletteGenerationEnabled(enable);
        }

        public TimelapseMaxResolution GetTimelapseMaxResolution() {
            return AppSettingsBridge.GetTimelapseMaxResolution();
        }

        public void SetTimelapseMaxResolution(TimelapseMaxResolution resolution) {
            AppSettingsBridge.SetTimelapseMaxResolution(resolution);
        }

        public TimelapseQuality GetTimelapseQuality() {
            return AppSettingsBridge.GetTimelapseQuality();
        }

        public void SetTimelapseQuality(TimelapseQuality quality) {
            AppSettingsBridge.SetTimelapseQuality(quality);
        }

        public void SetBrushOutlineType(BrushOutlineType brushOutlineType)
        {
            AppSettingsBridge.SetBrushOutlineType(brushOutlineType);
        }

        public BrushOutlineType GetBrushOutlineType()
        {
            return AppSettingsBridge.GetBrushOutlineType();
        }

        /// <summary>
        /// Both resets are handled entirely by the bridge; nothing in this object changes.
        /// </summary>
        public void ResetHomeBanners()
        {
            AppSettingsBridge.ResetHomeBanners();
        }

        public void ResetCoachingState()
        {
            AppSettingsBridge.ResetCoachingState();
        }

        public PressureSensitivity GetPressureSensitivity() {
            return AppSettingsBridge.GetPressureSensitivity();
        }

        public void SetPressureSensitivity(PressureSensitivity pressureSensitivity) {
            AppSettingsBridge.SetPressureSensitivity(pressureSensitivity);
        }

        public StylusTopButtonSetting GetStylusTopButtonSetting() {
            return AppSettingsBridge.GetStylusTopButtonSetting();
        }

        public void SetStylusTopButtonSetting(StylusTopButtonSetting stylusTopButtonSetting) {
            AppSettingsBridge.SetStylusTopButtonSetting(stylusTopButtonSetting);
        }        

        public FingerSetting GetFingerSetting() {
            return AppSettingsBridge.GetFingerSetting();
        }

        public void SetFingerSetting(FingerSetting fingerSetting) {
            AppSettingsBridge.SetFingerSetting(fingerSetting);
        }        

        public TouchModifierSetting GetTouchModifierSetting() {
            return AppSettingsBridge.GetTouchModifierSetting();
        }

        public void SetTouchModifierSetting(TouchModifierSetting touchModifierSetting) {
            AppSettingsBridge.SetTouchModifierSetting(touchModifierSetting);
        }

        public bool GetUndoRedoGestureState() {
            return AppSettingsBridge.GetUndoRedoGestureState();
        }

        public void EnableUndoRedoGestureState(bool enable) {
            AppSettingsBridge.EnableUndoRedoGestureState(enable);
        }

        public bool GetLongPressForEyeDropperState() {
            return AppSettingsBridge.GetLongPressForEyeDropperState();
        }

        public void EnableLongPressForEyeDropperState(bool enable) {
            AppSettingsBridge.EnableLongPressForEyeDropperState(enable);
        }

        /// <summary>
        /// The duration is passed through as a double; its unit and range are left to the bridge.
        /// </summary>
        public double GetLongPressDurationForEyeDropper() {
            return AppSettingsBridge.GetLongPressDurationForEyeDropper();
        }

        public void SetLongPressDurationForEyeDropper(double longPressDurationForEyeDropper) {
            AppSettingsBridge.SetLongPressDurationForEyeDropper(longPressDurationForEyeDropper);
        }

        public bool GetSnaplineState() {
            return AppSettingsBridge.GetSnaplineState();
        }

        public void SetEnableSnaplineState(bool enable) {
            AppSettingsBridge.SetEnableSnaplineState(enable);
        }

        public bool GetHapticsState() {
            return AppSettingsBridge.GetHapticsState();
        }

        public void SetHapticsState(bool enable) {
            AppSettingsBridge.SetHapticsState(enable);
        }

        /// <summary>
        /// The stored name is URL-decoded before it is returned, so percent escapes and plus signs
        /// become characters: a%20b and a+b both read back as a b.
        /// </summary>
        public string GetUsersFirstName() {
            return HttpUtility.UrlDecode(AccountModelBridge.GetUsersFirstName());
        }

        public string GetUsersLastName() {
            return HttpUtility.UrlDecode(AccountModelBridge.GetUsersLastName());
        }

        /// <summary>
        /// The email, country code and United States check are returned exactly as the bridge gives
        /// them, without decoding.
        /// </summary>
        public string GetUserEmail() {
            return AccountModelBridge.GetUserEmail();
        }

        public string GetUsersCountryCode() {
            return AccountModelBridge.GetUsersCountryCode();
        }

        public bool IsUserBasedInUnitedStates() {
            return AccountModelBridge.IsUserBasedInUnitedStates();
        }

        public PreferenceForSendingCrashLogs GetPreferenceForSendingCrashLogs() {
            return AppSettingsBridge.GetPreferenceForSendingCrashLogs();
        }

        public void SetPreferenceForSendingCrashLogs(PreferenceForSendingCrashLogs preference) {
            // Unlike the crash-log getter, this setter goes through AppSettingsBridge.Instance()
            // rather than a static member.
            AppSettingsBridge.Instance().SetPreferenceForSendingCrashLogs(preference);
        }

        /// <summary>
        /// Sign-out and account management are handed to the bridge; this data source keeps no
        /// session state to reset.
        /// </summary>
        public void SignOut() {
            AppSettingsBridge.SignOut();
        }

        public void ManageMyAccount() {
            AppSettingsBridge.ManageMyAccount();
        }

        /// <summary>
        /// Fixed packaged asset path for the empty-state illustration of the experimental features
        /// page.
        /// </summary>
        public string ExperimentalPlaceholderImageSource() {
            return "ms-appx:///gemini_ui/Assets/appSettings/S_IlluExperimentalFeatures_200x100_N.png";
        }


        /// <summary>
        /// The heading and description are looked up by key in the localized string resources on
        /// each call.
        /// </summary>
        public string ExperimentalPlaceholderHeading() {
            return LocalizationUtils.GetLocalizedString("GEM_EXPERIMENTAL_FEATURES_EMPTY_HEADING");
        }


        public string ExperimentalPlaceholderDescription() {
            return LocalizationUtils.GetLocalizedString("GEM_EXPERIMENTAL_FEATURES_EMPTY_DESCRIPTION");
        }


        /// <summary>
        /// Both capability checks return a constant true, so the related settings are always
        /// offered.
        /// </summary>
        public bool BrushStampOutlineAvailable() {
            return true;
        }

        public bool GlobalStylusPressureCurveAvailable() {
            return true;
        }

        /// <summary>
        /// Builds a new list on each call, with one item per feature id in the order the bridge
        /// returns them. Each item copies the feature's name and description, and its IsAvailable
        /// value becomes IsOn.
        /// </summary>
        public IEnumerable<FlagListItem> AllFeatureFlags() {
            List<FlagListItem> flagList = new List<FlagListItem>();
            IEnumerable<string> identifierList = FeatureSetBridge.AllFeatureIDs();
            foreach (string identifier in identifierList) {
                var config = FeatureSetBridge.GetFeatureConfig(identifier);
                flagList.Add(new FlagListItem {
                    Identifier = identifier,
                    Name = config.Name,
                    Description = config.Description,
                    IsOn = config.IsAvailable });
            }
            return flagList;
        }

        public IEnumerable<FlagListItem> ExperimentalFeatureFlags() {
            FeatureLevel currentLevel = FeatureSetBridge.FeatureLevel();
            List<FlagListItem> flagList = new List<FlagListItem>();
            IEnumerable<string> identifierList = FeatureSetBridge.AllFeatureIDs();
            foreach (string identifier in identifierList) {
                var config = FeatureSetBridge.GetFeatureConfig(identifier);
                // Keeps only features whose ShowInExperimentalLevel is at or above the current
                // level in the enum's ordering. If no feature qualifies, the result is empty.
                if (config.ShowInExperimentalLevel >= currentLevel) {
                    flagList.Add(new FlagListItem {
                        Identifier = identifier,
                        Name = config.Name,
                        Description = config.Description,
                        IsOn = config.IsAvailable });
                }
            }
            return flagList;
        }

        /// <summary>
        /// Returns true only when the level test used by ExperimentalFeatureFlags matches no
        /// feature and the delete-vectors experiment is unavailable. The loop stops at the first
        /// matching feature.
        /// </summary>
        public bool ShowExperimentalPlaceholder() {
            FeatureLevel currentLevel = FeatureSetBridge.FeatureLevel();
            IEnumerable<string> identifierList = FeatureSetBridge.AllFeatureIDs();
            foreach (string identifier in identifierList) {
                if (FeatureSetBridge.GetFeatureConfig(identifier).ShowInExperimentalLevel >= currentLevel) {
                    return false;
                }
            }

            if (ShowExperimentalDeleteVectors()) {
                return false;
            }

            return true;
        }

        public bool ShowExperimentalDeleteVectors() {
            return FeatureAvailabilityBridge.DeleteVectors();
        }

        /// <summary>
        /// Translates the bridge's level into the settings enum, with Development shown as Custom.
        /// Any value not listed falls through to the default below.
        /// </summary>
        public InternalAppSettingsFeatureLevel FeatureLevel() {
            switch (FeatureSetBridge.FeatureLevel()) {
                case gemini_uwp_bridge.FeatureLevel.Retail: return InternalAppSettingsFeatureLevel.Retail;
                case gemini_uwp_bridge.FeatureLevel.Prerelease: return InternalAppSettingsFeatureLevel.Prerelease;
                case gemini_uwp_bridge.FeatureLevel.Internal: return InternalAppSettingsFeatureLevel.Internal;
                case gemini_uwp_bridge.FeatureLevel.Development: return InternalAppSettingsFeatureLevel.Custom;
            }

            // Safe default
            return InternalAppSettingsFeatureLevel.Retail;
        }

        /// <summary>
        /// Reports whether the feature set bridge currently holds any availability overrides.
        /// </summary>
        public bool HasFeatureAvailabilityOverrides() {
            return FeatureSetBridge.HasAvailabilityOverrides();
        }
    }
}
