/*
 * Internal WinRT statics interface, called on the runtime class, through which managed code reads
 * and writes stored user preferences and triggers a few account actions. Most settings are a
 * getter and setter pair of the same type, such as toolbar side, color theme, export format,
 * pressure, stylus, gestures, grid and power mode. Dialog suppression flags work differently. Each
 * has an Is...Suppressed query and a SetSuppress... call that takes no argument, and no member
 * here clears a flag once it is set.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAppSettingsBridgeStatics</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStatics))]
    [global::System.Runtime.InteropServices.Guid("6BC88477-8292-3C31-9908-948974274F81")]
    internal interface __IAppSettingsBridgeStatics
    {
        void SaveUserPreferenceSettings();
        bool IsLeftToolbar();
        void SetIsLeftToolbar(bool isLeftToolbar);
        /// <summary>
        /// AppColorThemeCurrentDevice and AppColorTheme are separate readings of the theme.
        /// SyncAppColorThemeCurrentDevice takes no argument and returns nothing, so its effect is
        /// seen only by reading the theme again afterwards.
        /// </summary>
        AppColorTheme AppColorThemeCurrentDevice();
        void SyncAppColorThemeCurrentDevice();
        AppColorTheme AppColorTheme();
        void SetAppColorTheme(AppColorTheme appColorTheme);
        QuickExportFileFormat GetQuickExportDefaultFileFormat();
        void SetQuickExportDefaultFileFormat(QuickExportFileFormat quickExportFileFormat);
        TimelapseMaxResolution GetTimelapseMaxResolution();
        void SetTimelapseMaxResolution(TimelapseMaxResolution resolution);
        TimelapseQuality GetTimelapseQuality();
        void SetTimelapseQuality(TimelapseQuality quality);
        BrushOutlineType GetBrushOutlineType();
        void SetBrushOutlineType(BrushOutlineType brushOutlineType);
        void ResetHomeBanners();
        void ResetCoachingState();
        PressureSensitivity GetPressureSensitivity();
        void SetPressureSensitivity(PressureSensitivity pressureSensitivity);
        /// <summary>
        /// The pressure curve crosses the boundary as a list of doubles in both directions. Neither
        /// signature fixes the number of points.
        /// </summary>
        global::System.Collections.Generic.IList<double> GetGlobalPressureCurve();
        void SetGlobalPressureCurve(global::System.Collections.Generic.IList<double> curveData);
        bool GetPressureSensitivityMigrated();
        void SetPressureSensitivityMigrated(bool pressureSensitivityMigrated);
        StylusTopButtonSetting GetStylusTopButtonSetting();
        void SetStylusTopButtonSetting(StylusTopButtonSetting stylusTopButtonSetting);
        bool GetHasUsedStylus();
        void SetHasUsedStylus(bool hasUsedStylus);
        FingerSetting GetFingerSetting();
        void SetFingerSetting(FingerSetting fingerSetting);
        TouchModifierSetting GetTouchModifierSetting();
        void SetTouchModifierSetting(TouchModifierSetting touchModifierSetting);
        bool GetTouchModifierHidden();
        void setTouchModifierHidden(bool hidden);
        bool GetNudgeToolHidden();
        void setNudgeToolHidden(bool hidden);
        /// <summary>
        /// The snapping angle is an int, so a fractional angle cannot be stored or returned.
        /// </summary>
        int GetRotationSnappingAngle();
        void SetRotationSnappingAngle(int angle);
        bool GetRotationSnappingEnabled();
        bool GetAlignmentGuidesEnabled();
        void SetRotationSnappingEnabled(bool enabled);
        void SetAlignmentGuidesEnabled(bool enabled);
        bool IsArtboardPreviewEnabled();
        void SetArtboardPreviewState(bool isArtboardPreviewEnabled);
        PreferenceForSendingCrashLogs GetPreferenceForSendingCrashLogs();
        bool IsCroppedLayersDialogSuppressed();
        void SetSuppressCroppedLayersDialog();
        bool IsCroppedLayerMasksDialogSuppressed();
        void SetSuppressCroppedLayerMasksDialog();
        bool IsPPOPreservedDialogSuppressed();
        void SetSuppressPPOPreservedDialog();
        bool IsAnnotationsDialogSuppressed();
        void SetSuppressAnnotationsDialog();
        bool IsSpaceDeletionDialogSuppressed();
        void SetSuppressSpaceDeletionDialog();
        bool IsBrushDeletionDialogSuppressed();
        void SetSuppressBrushDeletionDialog();
        /// <summary>
        /// SignOut and ManageMyAccount both return void, so no success or failure is reported back
        /// through these calls.
        /// </summary>
        void SignOut();
        void ManageMyAccount();
        AccountEnvironment AccountEnvironment();
        /// <summary>
        /// The position comes back as a Windows.Foundation.Size rather than a Point, so callers
        /// read the two coordinates from its Width and Height fields. The setter, by contrast,
        /// takes separate x and y doubles.
        /// </summary>
        global::Windows.Foundation.Size ModifierPosition();
        void SetModifierPosition(double xPosition, double yPosition);
        global::Windows.Foundation.Size DefaultModifierPosition();
        global::Windows.Foundation.Size NudgeToolPosition();
        void SetNudgeToolPosition(double xPosition, double yPosition);
        /// <summary>
        /// Tool option and liquify tool option positions are read back through two separate double
        /// getters, unlike the modifier and nudge tool positions, which return one Size.
        /// </summary>
        void SetToolOptionPosition(double xPosition, double yPosition);
        double ToolOptionXPosition();
        double ToolOptionYPosition();
        void SetLiquifyToolOptionPosition(double xPosition, double yPosition);
        double LiquifyToolOptionXPosition();
        double LiquifyToolOptionYPosition();
        bool GetUndoRedoGestureState();
        void EnableUndoRedoGestureState(bool enable);
        bool GetLongPressForEyeDropperState();
        void EnableLongPressForEyeDropperState(bool enable);
        double GetLongPressDurationForEyeDropper();
        void SetLongPressDurationForEyeDropper(double longPressDurationForEyeDropper);
        bool GetSnaplineState();
        void SetEnableSnaplineState(bool enable);
        bool GetHapticsState();
        void SetHapticsState(bool enable);
        bool HasTappedOnStencils();
        void SetHasTappedOnStencils(bool hasTapped);
        bool HasTappedOnShapes();
        void SetHasTappedOnShapes(bool hasTapped);
        bool HasTappedOnSelectionTool();
        void SetHasTappedOnSelectionTool(bool hasTapped);
        /// <summary>
        /// polygonStencilVerticesCount and PolygonSelectionVerticesCount near the end are separate
        /// int settings with separate setters.
        /// </summary>
        int polygonStencilVerticesCount();
        void setPolygonStencilVerticesCount(int count);
        /// <summary>
        /// sendUsageInfo has no setter in this interface, so it is read-only from managed code.
        /// </summary>
        bool sendUsageInfo();
        void SetSavingToCloudNoticeDisplayed(bool noticeDisplayed);
        bool SavingToCloudNoticeDisplayed();
        /// <summary>
        /// The interface has no increment call, so to bump this counter a caller reads it, adds
        /// one, and writes it back (for example, read 2, then set 3).
        /// </summary>
        void SetPowerModeChecksCount(int count);
        int PowerModeChecksCount();
        void SetUserSuggestedToSwitchToBestPerformance(bool suggested);
        bool UserSuggestedToSwitchToBestPerformance();
        void SetCanShowPowerModeSuggestion(bool canShow);
        bool CanShowPowerModeSuggestion();
        void SetAutomaticallySwitchPowerMode(bool automaticallySwitch);
        bool AutomaticallySwitchPowerMode();
        /// <summary>
        /// The power plan is stored and returned as a string rather than a System.Guid.
        /// </summary>
        void SetPowerPlanToRestore(string powerPlanGuid);
        string PowerPlanToRestore();
        /// <summary>
        /// SaveTriggerCount has only a getter here.
        /// </summary>
        int SaveTriggerCount();
        /// <summary>
        /// Grid spacing, density and opacity are doubles, while grid type and vanishing points are
        /// ints rather than enums, so their types place no limit on the values passed.
        /// </summary>
        double GridSpacing();
        void SetGridSpacing(double gridSpacing);
        double GridDensity();
        void SetGridDensity(double gridDensity);
        double GridOpacity();
        void SetGridOpacity(double gridOpacity);
        int GridType();
        void SetGridType(int gridType);
        int GridVanishingPoints();
        void SetGridVanishingPoints(int vanishingPoints);
        bool GetAutoColorPaletteGenerationEnabled();
        void SetAutoColorPaletteGenerationEnabled(bool enable);
        bool IsAutoColorPaletteDialogSuppressed();
        void SetSuppressAutoColorPaletteDialog();
        bool IsTransformPendingEditDialogSuppressed();
        void SetSuppressTransformPendingEditDialog();
        bool IsLiquifyPendingEditDialogSuppressed();
        void SetSuppressLiquifyPendingEditDialog();
        int PolygonSelectionVerticesCount();
        void SetPolygonSelectionVerticesCount(int count);
    }
}
