/*
 * App settings are split between two contracts. IAppSettingsDataSource supplies and stores each
 * setting, mostly as Get/Set pairs, along with user details, feature flags and paid status.
 * IAppSettingsDelegate receives the actions a settings screen triggers, such as opening tutorials,
 * shortcut maps or upgrade pages. Feature flags leave the data source as FlagListItem sequences,
 * and changes return through the delegate's FeatureFlagToggled and FeatureLevelSelected.
 */
using System.Collections.Generic;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public interface IAppSettingsDataSource
    {
        /// <summary>
        /// Pairs with IsPaidUser: a view that keeps the result of IsPaidUser needs this event to
        /// learn that it changed.
        /// </summary>
        public event IsPaidUserUpdatedHandler IsPaidUserUpdatedEvent;
        public bool IsPaidUser();

        public ToolbarPosition GetToolbarPosition();
        public void SetToolbarPosition(ToolbarPosition toolbarPosition);
        public AppColorTheme GetAppColorTheme();
        public void SetAppColorTheme(AppColorTheme appColorTheme);
        public QuickExportFileFormat GetQuickExportDefaultFileFormat();
        public void SetQuickExportDefaultFileFormat(QuickExportFileFormat quickExportDefaultFileFormat);
        public bool GetAutoColorPaletteGenerationEnabled();
        public void SetAutoColorPaletteGenerationEnabled(bool enable);
        public TimelapseMaxResolution GetTimelapseMaxResolution();
        public void SetTimelapseMaxResolution(TimelapseMaxResolution resolution);
        public TimelapseQuality GetTimelapseQuality();
        public void SetTimelapseQuality(TimelapseQuality quality);
        public BrushOutlineType GetBrushOutlineType();
        public void SetBrushOutlineType(BrushOutlineType brushOutlineType);
        public void ResetHomeBanners();
        public void ResetCoachingState();

        public PressureSensitivity GetPressureSensitivity();
        public void SetPressureSensitivity(PressureSensitivity pressureSensitivity);
        public StylusTopButtonSetting GetStylusTopButtonSetting();
        public void SetStylusTopButtonSetting(StylusTopButtonSetting stylusTopButtonSetting);
        public FingerSetting GetFingerSetting();
        public void SetFingerSetting(FingerSetting fingerSetting);
        public TouchModifierSetting GetTouchModifierSetting();
        public void SetTouchModifierSetting(TouchModifierSetting touchModifierSetting);
        /// <summary>
        /// These two gestures have setters named Enable... rather than Set..., and the snapline
        /// setter is named SetEnableSnaplineState.
        /// </summary>
        public bool GetUndoRedoGestureState();
        public void EnableUndoRedoGestureState(bool enable);
        public bool GetLongPressForEyeDropperState();
        public void EnableLongPressForEyeDropperState(bool enable);
        public double GetLongPressDurationForEyeDropper();
        public void SetLongPressDurationForEyeDropper(double longPressDurationForEyeDropper);

        public bool GetSnaplineState();
        public void SetEnableSnaplineState(bool enable);
        public bool GetHapticsState();
        public void SetHapticsState(bool enable);

        // User info
        public string GetUsersFirstName();
        public string GetUsersLastName();
        public string GetUserEmail();
        public bool IsUserBasedInUnitedStates();

        public PreferenceForSendingCrashLogs GetPreferenceForSendingCrashLogs();

        public void SetPreferenceForSendingCrashLogs(PreferenceForSendingCrashLogs preference);

        // User actions
        public void SignOut();
        public void ManageMyAccount();

        // Experimental Features
        public string ExperimentalPlaceholderImageSource();
        public string ExperimentalPlaceholderHeading();
        public string ExperimentalPlaceholderDescription();

        public bool BrushStampOutlineAvailable();
        public bool GlobalStylusPressureCurveAvailable();

        /// <summary>
        /// Both flag lists have the same item type and come back as IEnumerable, which an
        /// implementation may produce lazily.
        /// </summary>
        public IEnumerable<FlagListItem> AllFeatureFlags();

        public IEnumerable<FlagListItem> ExperimentalFeatureFlags();
        public bool ShowExperimentalPlaceholder();

        public bool ShowExperimentalDeleteVectors();

        public InternalAppSettingsFeatureLevel FeatureLevel();

        public bool HasFeatureAvailabilityOverrides();
    }

    public interface IAppSettingsDelegate
    {
        /// <summary>
        /// This is an action on the delegate and is separate from SetAppColorTheme on the data
        /// source, though both take an AppColorTheme.
        /// </summary>
        public void ChangeAppColorThemeTo(AppColorTheme appColorTheme);
        public void ViewAllTutorials();
        /// <summary>
        /// Methods with an object sender receive the element that started the request along with
        /// it.
        /// </summary>
        public void ViewTouchShortcutMap(object sender);
        public void ViewKeyboardShortcutMap(object sender);
        public void ShowUpcomingFeaturesPopup(object sender);
        public void UpgradeFeatures(string upgradePageSource);
        public void ViewPremiumFeatures(string premiumPageSource, object sender);
        public void AdjustPressureSensitivity(object sender);
        /// <summary>
        /// A flag change arrives as a string id and its new value, and FeatureLevelSelected reports
        /// the same InternalAppSettingsFeatureLevel type that the data source's FeatureLevel
        /// returns.
        /// </summary>
        public void FeatureFlagToggled(string featureID, bool value);
        public void FeatureLevelSelected(InternalAppSettingsFeatureLevel featureLevel);

        /// <summary>
        /// These members return bool and are queried, unlike the other delegate members, which are
        /// void commands.
        /// </summary>
        public bool EnableExperimentalSimplifyVectors();

        public void SimplifyVectorLayersTapped();

        public bool EnableExperimentalDeleteVectors();
        
        public void DeleteComplexVectorLayersTapped();
    }
}
