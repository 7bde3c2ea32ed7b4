/*
 * Exposes a native settings store to managed code through the runtime class AppSettingsBridge; no
 * member holds logic of its own, and each one forwards a single call across the Windows Runtime
 * ABI. Static members go through a statics interface fetched once from the class's activation
 * factory and cached in a static field. Instance members go through the interface reference in
 * _inner, which the internal constructor obtains. Identity, hashing and COM interface queries are
 * all keyed on the native pointer. Shared caches are filled lazily with
 * Interlocked.CompareExchange, so concurrent first use stores only one object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.AppSettingsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IAppSettingsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed unsafe partial class AppSettingsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached statics interface reference shared by every static member of the class. It stays
        /// null until the first static call, then is filled once by
        /// Make___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics. The field is
        /// volatile, so a thread that reads a non-null value also sees the reference fully built.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals;
        /// <summary>
        /// Per-object cache of interface references already queried from the native object, keyed
        /// by managed interface type. It starts null and is created on the first read of
        /// IWinRTObject.QueryInterfaceCache, so wrappers that are never cast to another interface
        /// never allocate it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-object store of extra data keyed by managed type, handed to the WinRT runtime layer
        /// through IWinRTObject.AdditionalTypeData. Like the query cache, it is allocated lazily on
        /// first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference for the public non-virtuals interface. The constructor sets it and
        /// nothing in this class reassigns it. It serves as this object's NativeObject, as the
        /// source of its identity pointer, and as the target of every instance call.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer behind ==, Equals and GetHashCode. In this class the value comes from
        /// _inner, which the constructor assigns, so the pointer stays the same for the wrapper's
        /// lifetime.
        /// </summary>
        private nint ThisPtr => ((_inner is not null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// Alias that lets instance members use _inner directly as the public non-virtuals
        /// interface, with no further query. The constructor has already asked the native object
        /// for exactly this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals()
        {
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppSettingsBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeProtectedNonVirtuals();
        private __IAppSettingsBridgePublicNonVirtuals _default => default;
        /// <summary>
        /// Queries the activation factory for an arbitrary interface type I, reaching factory
        /// interfaces that the named static members below do not cover. This class stores nothing
        /// from the call.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<AppSettingsBridge>.AsInterface<I>();
        /// <summary>
        /// Fetches the statics interface from the activation factory and publishes it only while
        /// the static field is still null.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics()
        {
            // CompareExchange compares the field against null. If two threads race, both may fetch
            // a reference, but only the first is stored. Each thread then returns the stored
            // field, so every caller shares one reference and the other fetched copy is dropped.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, global::WinRT.ActivationFactory<AppSettingsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppSettingsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics;
        }
        /// <summary>
        /// Lazy getter used by every static member. While the field is filled, it is a plain read.
        /// The Make call runs only while the field is still null, so after the first successful
        /// call no further factory query is made.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics();
        /// <summary>
        /// Returns a managed AppSettingsBridge for a native object handed back by the statics
        /// interface. Comparing two results with == compares their native pointers, so callers can
        /// check whether both calls returned the same native object even when the managed wrappers
        /// differ.
        /// </summary>
        public static global::gemini_uwp_bridge.AppSettingsBridge Instance() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.Instance(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// Forwards a save request with no arguments and no result. No member of this class calls
        /// it, so any code that changes settings decides for itself when, or whether, to call it.
        /// </summary>
        public static void SaveUserPreferenceSettings() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SaveUserPreferenceSettings(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// Every getter and setter from here to the end of the statics block has the same shape. A
        /// static method passes the cached statics reference, plus any argument, to the matching
        /// ABI method and returns the result unchanged. Nothing is validated or cached on the
        /// managed side.
        /// </summary>
        public static bool IsLeftToolbar() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsLeftToolbar(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetIsLeftToolbar(bool isLeftToolbar) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetIsLeftToolbar(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, isLeftToolbar);
        /// <summary>
        /// The current-device theme has a getter and a sync call but no setter in this class. The
        /// AppColorTheme pair below, by contrast, takes an explicit value.
        /// </summary>
        public static global::gemini_uwp_bridge.AppColorTheme AppColorThemeCurrentDevice() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.AppColorThemeCurrentDevice(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SyncAppColorThemeCurrentDevice() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SyncAppColorThemeCurrentDevice(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static global::gemini_uwp_bridge.AppColorTheme AppColorTheme() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.AppColorTheme(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The enum is passed on as it stands. This class does no range check, so a value cast from
        /// an out-of-range integer reaches the ABI method unchanged.
        /// </summary>
        public static void SetAppColorTheme(global::gemini_uwp_bridge.AppColorTheme appColorTheme) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetAppColorTheme(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, appColorTheme);
        /// <summary>
        /// Enum settings such as QuickExportFileFormat, TimelapseMaxResolution and TimelapseQuality
        /// all use this get and set pair with the enum type on both sides, so no conversion happens
        /// here.
        /// </summary>
        public static global::gemini_uwp_bridge.QuickExportFileFormat GetQuickExportDefaultFileFormat() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetQuickExportDefaultFileFormat(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetQuickExportDefaultFileFormat(global::gemini_uwp_bridge.QuickExportFileFormat quickExportFileFormat) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetQuickExportDefaultFileFormat(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, quickExportFileFormat);
        public static global::gemini_uwp_bridge.TimelapseMaxResolution GetTimelapseMaxResolution() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetTimelapseMaxResolution(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetTimelapseMaxResolution(global::gemini_uwp_bridge.TimelapseMaxResolution resolution) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetTimelapseMaxResolution(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, resolution);
        public static global::gemini_uwp_bridge.TimelapseQuality GetTimelapseQuality() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetTimelapseQuality(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetTimelapseQuality(global::gemini_uwp_bridge.TimelapseQuality quality) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetTimelapseQuality(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, quality);
        /// <summary>
        /// The brush outline type uses the same enum pass-through as the export and timelapse
        /// settings above.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushOutlineType GetBrushOutlineType() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetBrushOutlineType(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetBrushOutlineType(global::gemini_uwp_bridge.BrushOutlineType brushOutlineType) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetBrushOutlineType(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, brushOutlineType);
        /// <summary>
        /// Both reset calls take no arguments and return nothing, so the caller gets no report of
        /// what was reset. Any follow-up has to be read back through the matching getters.
        /// </summary>
        public static void ResetHomeBanners() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.ResetHomeBanners(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void ResetCoachingState() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.ResetCoachingState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The pressure sensitivity enum travels separately from the curve below. Nothing in this
        /// class keeps the two consistent.
        /// </summary>
        public static global::gemini_uwp_bridge.PressureSensitivity GetPressureSensitivity() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetPressureSensitivity(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetPressureSensitivity(global::gemini_uwp_bridge.PressureSensitivity pressureSensitivity) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetPressureSensitivity(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, pressureSensitivity);
        /// <summary>
        /// The curve is returned as an IList&lt;double&gt;. The Windows Runtime projection maps
        /// this to a vector type, and the managed side adds no rule about the number or order of
        /// points.
        /// </summary>
        public static global::System.Collections.Generic.IList<double> GetGlobalPressureCurve() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetGlobalPressureCurve(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// No count or ordering check is made here. A list of any length, including an empty one,
        /// is handed to the statics interface as it is.
        /// </summary>
        public static void SetGlobalPressureCurve(global::System.Collections.Generic.IList<double> curveData) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetGlobalPressureCurve(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, curveData);
        /// <summary>
        /// Stored boolean flag, read and written as it stands. No member of this class runs a
        /// migration or reads this flag itself.
        /// </summary>
        public static bool GetPressureSensitivityMigrated() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetPressureSensitivityMigrated(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetPressureSensitivityMigrated(bool pressureSensitivityMigrated) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetPressureSensitivityMigrated(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, pressureSensitivityMigrated);
        /// <summary>
        /// Stylus, finger and touch-modifier settings are enums carried through unchanged, in the
        /// same get and set shape as the others.
        /// </summary>
        public static global::gemini_uwp_bridge.StylusTopButtonSetting GetStylusTopButtonSetting() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetStylusTopButtonSetting(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetStylusTopButtonSetting(global::gemini_uwp_bridge.StylusTopButtonSetting stylusTopButtonSetting) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetStylusTopButtonSetting(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, stylusTopButtonSetting);
        /// <summary>
        /// The has-used-stylus flag is a plain boolean pair. Nothing here sets it automatically, so
        /// the flag changes only when some caller invokes SetHasUsedStylus.
        /// </summary>
        public static bool GetHasUsedStylus() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetHasUsedStylus(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetHasUsedStylus(bool hasUsedStylus) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetHasUsedStylus(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, hasUsedStylus);
        public static global::gemini_uwp_bridge.FingerSetting GetFingerSetting() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetFingerSetting(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetFingerSetting(global::gemini_uwp_bridge.FingerSetting fingerSetting) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetFingerSetting(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, fingerSetting);
        public static global::gemini_uwp_bridge.TouchModifierSetting GetTouchModifierSetting() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetTouchModifierSetting(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetTouchModifierSetting(global::gemini_uwp_bridge.TouchModifierSetting touchModifierSetting) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetTouchModifierSetting(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, touchModifierSetting);
        /// <summary>
        /// Visibility flags for the touch modifier and nudge tool are plain boolean getters.
        /// </summary>
        public static bool GetTouchModifierHidden() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetTouchModifierHidden(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// This setter's name starts with a lower-case 's', unlike most setters in this class.
        /// Callers must use the name exactly as written, because the ABI method has the same
        /// spelling.
        /// </summary>
        public static void setTouchModifierHidden(bool hidden) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.setTouchModifierHidden(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, hidden);
        public static bool GetNudgeToolHidden() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetNudgeToolHidden(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// This setter also uses the lower-case 's' spelling, to match its ABI method.
        /// </summary>
        public static void setNudgeToolHidden(bool hidden) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.setNudgeToolHidden(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, hidden);
        /// <summary>
        /// The snapping angle is an int on both sides, so fractional angles cannot be expressed
        /// through this pair. For example, 22.5 would have to be rounded by the caller before it is
        /// passed in.
        /// </summary>
        public static int GetRotationSnappingAngle() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetRotationSnappingAngle(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetRotationSnappingAngle(int angle) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetRotationSnappingAngle(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, angle);
        /// <summary>
        /// The rotation snapping and alignment guide members are interleaved as getter, getter,
        /// setter, setter. Each getter pairs with the setter carrying the same feature name, not
        /// with the line next to it.
        /// </summary>
        public static bool GetRotationSnappingEnabled() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetRotationSnappingEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool GetAlignmentGuidesEnabled() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetAlignmentGuidesEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetRotationSnappingEnabled(bool enabled) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetRotationSnappingEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enabled);
        public static void SetAlignmentGuidesEnabled(bool enabled) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetAlignmentGuidesEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enabled);
        /// <summary>
        /// The getter is named IsArtboardPreviewEnabled while the setter is
        /// SetArtboardPreviewState. They form one pair despite the different wording.
        /// </summary>
        public static bool IsArtboardPreviewEnabled() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsArtboardPreviewEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetArtboardPreviewState(bool isArtboardPreviewEnabled) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetArtboardPreviewState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, isArtboardPreviewEnabled);
        /// <summary>
        /// Only the getter for this preference is static. The matching setter,
        /// SetPreferenceForSendingCrashLogs, is an instance member further down, so changing the
        /// value requires an AppSettingsBridge object, for example one returned by Instance().
        /// </summary>
        public static global::gemini_uwp_bridge.PreferenceForSendingCrashLogs GetPreferenceForSendingCrashLogs() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetPreferenceForSendingCrashLogs(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// Each dialog-suppression pair is a boolean query plus a setter that takes no value. This
        /// class has no member that accepts a value for these flags, so through it a suppression
        /// can be switched on but not back off.
        /// </summary>
        public static bool IsCroppedLayersDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsCroppedLayersDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressCroppedLayersDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressCroppedLayersDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool IsCroppedLayerMasksDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsCroppedLayerMasksDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressCroppedLayerMasksDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressCroppedLayerMasksDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool IsPPOPreservedDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsPPOPreservedDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressPPOPreservedDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressPPOPreservedDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool IsAnnotationsDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsAnnotationsDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressAnnotationsDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressAnnotationsDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool IsSpaceDeletionDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsSpaceDeletionDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressSpaceDeletionDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressSpaceDeletionDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool IsBrushDeletionDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsBrushDeletionDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressBrushDeletionDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressBrushDeletionDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// Account actions take no arguments and return nothing. Any outcome, including failure, is
        /// not reported back through these calls, short of an exception raised by the ABI call.
        /// </summary>
        public static void SignOut() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SignOut(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void ManageMyAccount() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.ManageMyAccount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// Returns the account environment as an enum, with no setter in this class.
        /// </summary>
        public static global::gemini_uwp_bridge.AccountEnvironment AccountEnvironment() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.AccountEnvironment(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The position comes back as a Windows.Foundation.Size, whose fields are named Width and
        /// Height rather than X and Y. Which field holds which coordinate is decided behind the
        /// statics interface.
        /// </summary>
        public static global::Windows.Foundation.Size ModifierPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.ModifierPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The setter takes the two coordinates as separate doubles, while the getter returns them
        /// packed in one Size. Callers therefore convert between the two shapes.
        /// </summary>
        public static void SetModifierPosition(double xPosition, double yPosition) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetModifierPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, xPosition, yPosition);
        /// <summary>
        /// Read-only default position, returned in the same Size shape as ModifierPosition. Callers
        /// can pass its values to SetModifierPosition to restore the default placement.
        /// </summary>
        public static global::Windows.Foundation.Size DefaultModifierPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.DefaultModifierPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The nudge tool position uses the same Size-out, two-doubles-in shape as the modifier
        /// position.
        /// </summary>
        public static global::Windows.Foundation.Size NudgeToolPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.NudgeToolPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetNudgeToolPosition(double xPosition, double yPosition) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetNudgeToolPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, xPosition, yPosition);
        /// <summary>
        /// The tool option position is written as one pair but read back through two separate
        /// getters. Reading a full position takes two ABI calls, and a set made between them can
        /// mix an old coordinate with a new one.
        /// </summary>
        public static void SetToolOptionPosition(double xPosition, double yPosition) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetToolOptionPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, xPosition, yPosition);
        public static double ToolOptionXPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.ToolOptionXPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static double ToolOptionYPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.ToolOptionYPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The liquify tool option position follows the same pair-in, two-getters-out shape as the
        /// tool option position above.
        /// </summary>
        public static void SetLiquifyToolOptionPosition(double xPosition, double yPosition) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetLiquifyToolOptionPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, xPosition, yPosition);
        public static double LiquifyToolOptionXPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.LiquifyToolOptionXPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static double LiquifyToolOptionYPosition() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.LiquifyToolOptionYPosition(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// Gesture and eyedropper features use Get and Enable pairs rather than Get and Set, but
        /// the bool is passed through the same way.
        /// </summary>
        public static bool GetUndoRedoGestureState() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetUndoRedoGestureState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void EnableUndoRedoGestureState(bool enable) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.EnableUndoRedoGestureState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enable);
        public static bool GetLongPressForEyeDropperState() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetLongPressForEyeDropperState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void EnableLongPressForEyeDropperState(bool enable) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.EnableLongPressForEyeDropperState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enable);
        /// <summary>
        /// The long-press duration is a double whose unit is fixed behind the statics interface.
        /// This class converts nothing and applies no lower or upper bound.
        /// </summary>
        public static double GetLongPressDurationForEyeDropper() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetLongPressDurationForEyeDropper(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetLongPressDurationForEyeDropper(double longPressDurationForEyeDropper) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetLongPressDurationForEyeDropper(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, longPressDurationForEyeDropper);
        /// <summary>
        /// The snapline getter is GetSnaplineState and the setter is SetEnableSnaplineState; they
        /// form one pair despite the different names.
        /// </summary>
        public static bool GetSnaplineState() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetSnaplineState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetEnableSnaplineState(bool enable) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetEnableSnaplineState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enable);
        public static bool GetHapticsState() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetHapticsState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetHapticsState(bool enable) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetHapticsState(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enable);
        /// <summary>
        /// Three first-tap flags, one each for stencils, shapes and the selection tool, are stored
        /// independently. Setting one does not affect the others here.
        /// </summary>
        public static bool HasTappedOnStencils() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.HasTappedOnStencils(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetHasTappedOnStencils(bool hasTapped) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetHasTappedOnStencils(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, hasTapped);
        public static bool HasTappedOnShapes() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.HasTappedOnShapes(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetHasTappedOnShapes(bool hasTapped) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetHasTappedOnShapes(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, hasTapped);
        public static bool HasTappedOnSelectionTool() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.HasTappedOnSelectionTool(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetHasTappedOnSelectionTool(bool hasTapped) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetHasTappedOnSelectionTool(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, hasTapped);
        /// <summary>
        /// The stencil vertex count members use lower-case names, and they are separate from
        /// PolygonSelectionVerticesCount further down. Changing one count does not touch the other
        /// through this class.
        /// </summary>
        public static int polygonStencilVerticesCount() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.polygonStencilVerticesCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void setPolygonStencilVerticesCount(int count) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.setPolygonStencilVerticesCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, count);
        /// <summary>
        /// The usage-info preference is read-only here; no member of this class sets it.
        /// </summary>
        public static bool sendUsageInfo() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.sendUsageInfo(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSavingToCloudNoticeDisplayed(bool noticeDisplayed) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSavingToCloudNoticeDisplayed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, noticeDisplayed);
        public static bool SavingToCloudNoticeDisplayed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SavingToCloudNoticeDisplayed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The power-mode check count is a plain int written as it stands. Any counting or
        /// incrementing is left to the caller, for example reading PowerModeChecksCount and writing
        /// the value plus one.
        /// </summary>
        public static void SetPowerModeChecksCount(int count) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetPowerModeChecksCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, count);
        public static int PowerModeChecksCount() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.PowerModeChecksCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The power-mode suggestion flags, including the automatic-switch flag below, are
        /// independent boolean pairs. This class does not derive one from another.
        /// </summary>
        public static void SetUserSuggestedToSwitchToBestPerformance(bool suggested) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetUserSuggestedToSwitchToBestPerformance(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, suggested);
        public static bool UserSuggestedToSwitchToBestPerformance() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.UserSuggestedToSwitchToBestPerformance(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetCanShowPowerModeSuggestion(bool canShow) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetCanShowPowerModeSuggestion(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, canShow);
        public static bool CanShowPowerModeSuggestion() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.CanShowPowerModeSuggestion(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetAutomaticallySwitchPowerMode(bool automaticallySwitch) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetAutomaticallySwitchPowerMode(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, automaticallySwitch);
        public static bool AutomaticallySwitchPowerMode() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.AutomaticallySwitchPowerMode(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The power plan is held as a string, with no parsing or format check on the managed side,
        /// so any string reaches the statics interface unchanged.
        /// </summary>
        public static void SetPowerPlanToRestore(string powerPlanGuid) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetPowerPlanToRestore(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, powerPlanGuid);
        public static string PowerPlanToRestore() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.PowerPlanToRestore(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The save trigger count is read-only; this class exposes no member that writes or resets
        /// it.
        /// </summary>
        public static int SaveTriggerCount() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SaveTriggerCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The grid spacing, density and opacity settings are doubles passed through with no range
        /// check. An opacity outside any expected range is therefore not caught here.
        /// </summary>
        public static double GridSpacing() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GridSpacing(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetGridSpacing(double gridSpacing) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetGridSpacing(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, gridSpacing);
        public static double GridDensity() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GridDensity(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetGridDensity(double gridDensity) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetGridDensity(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, gridDensity);
        public static double GridOpacity() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GridOpacity(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetGridOpacity(double gridOpacity) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetGridOpacity(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, gridOpacity);
        /// <summary>
        /// Grid type and vanishing points travel as plain ints rather than enums, so no named set
        /// of values is enforced here.
        /// </summary>
        public static int GridType() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GridType(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetGridType(int gridType) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetGridType(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, gridType);
        public static int GridVanishingPoints() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GridVanishingPoints(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetGridVanishingPoints(int vanishingPoints) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetGridVanishingPoints(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, vanishingPoints);
        /// <summary>
        /// Auto color palette generation is a boolean pair. Its dialog-suppression pair below
        /// follows the same one-way shape as the other dialog flags.
        /// </summary>
        public static bool GetAutoColorPaletteGenerationEnabled() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.GetAutoColorPaletteGenerationEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetAutoColorPaletteGenerationEnabled(bool enable) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetAutoColorPaletteGenerationEnabled(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, enable);
        public static bool IsAutoColorPaletteDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsAutoColorPaletteDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressAutoColorPaletteDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressAutoColorPaletteDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The transform and liquify pending-edit dialogs use the same
        /// query-plus-parameterless-setter shape, so they too can only be switched on through this
        /// class.
        /// </summary>
        public static bool IsTransformPendingEditDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsTransformPendingEditDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressTransformPendingEditDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressTransformPendingEditDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static bool IsLiquifyPendingEditDialogSuppressed() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.IsLiquifyPendingEditDialogSuppressed(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetSuppressLiquifyPendingEditDialog() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetSuppressLiquifyPendingEditDialog(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        /// <summary>
        /// The selection polygon vertex count is an int pair kept separately from the stencil
        /// vertex count above.
        /// </summary>
        public static int PolygonSelectionVerticesCount() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.PolygonSelectionVerticesCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics);
        public static void SetPolygonSelectionVerticesCount(int count) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeStaticsMethods.SetPolygonSelectionVerticesCount(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgeStatics, count);
        /// <summary>
        /// Maps a raw ABI pointer to a managed wrapper. A zero pointer returns null without calling
        /// the marshaler. Any other pointer is passed to MarshalInspectable, which yields the
        /// managed AppSettingsBridge for that native object.
        /// </summary>
        public static global::gemini_uwp_bridge.AppSettingsBridge FromAbi(nint thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppSettingsBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for the public non-virtuals interface and keeps the result.
        /// Every later instance call, NativeObject and ThisPtr depend on this reference.
        /// </summary>
        internal AppSettingsBridge(WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAppSettingsBridgePublicNonVirtuals);
        /// <summary>
        /// Compares native pointers, treating a null wrapper as pointer zero. Two nulls compare
        /// equal, a null never equals a live object, and two distinct wrappers over the same native
        /// object compare equal.
        /// </summary>
        public static bool operator ==(AppSettingsBridge x, AppSettingsBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(AppSettingsBridge x, AppSettingsBridge y) => !(x == y);
        /// <summary>
        /// Typed Equals delegates to ==, so it follows the same pointer rule, including null.
        /// </summary>
        public bool Equals(AppSettingsBridge other) => this == other;
        /// <summary>
        /// Returns false for any object that is not an AppSettingsBridge. Otherwise it uses the
        /// same pointer comparison.
        /// </summary>
        public override bool Equals(object obj) => obj is AppSettingsBridge other && this == other;
        /// <summary>
        /// Hashes the native pointer, which matches the pointer-based ==. Equal wrappers therefore
        /// always produce equal hash codes and can share a dictionary key.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the WinRT runtime layer that this wrapper holds a native object that can be
        /// unwrapped when it is passed back across the ABI.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object, so runtime-layer queries and casts start from the
        /// public non-virtuals interface.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the query cache at most once per object. CompareExchange against null lets only
        /// the first racing thread publish its dictionary, and the return reads the field so every
        /// caller gets the stored instance.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Fast path returns the existing cache. The Make call runs only while the field is still
        /// null.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Creates the additional-type-data store with the same publish-once pattern as the query
        /// cache.
        /// </summary>
        private ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        /// <summary>
        /// Fast path returns the existing store; otherwise it builds one lazily.
        /// </summary>
        ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Instance setter for the crash-log preference whose getter is static above. It goes
        /// through _inner rather than the statics reference, so it needs an object, for example one
        /// from Instance().
        /// </summary>
        public void SetPreferenceForSendingCrashLogs(global::gemini_uwp_bridge.PreferenceForSendingCrashLogs preferenceForSendingCrashLogs) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.SetPreferenceForSendingCrashLogs(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, preferenceForSendingCrashLogs);
        /// <summary>
        /// Window size and position values are separate doubles, each written and read by its own
        /// ABI call. Saving a full window rectangle takes four set calls, and nothing here groups
        /// them.
        /// </summary>
        public void setMainWindowSizeWidth(double width) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setMainWindowSizeWidth(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, width);
        public void setMainWindowSizeHeight(double height) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setMainWindowSizeHeight(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, height);
        public double MainWindowSizeWidth() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.MainWindowSizeWidth(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        public double MainWindowSizeHeight() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.MainWindowSizeHeight(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        public void setMainWindowXPos(double pos) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setMainWindowXPos(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, pos);
        public void setMainWindowYPos(double pos) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setMainWindowYPos(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, pos);
        public double MainWindowXPos() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.MainWindowXPos(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        public double MainWindowYPos() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.MainWindowYPos(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        /// <summary>
        /// The previous-session monitor rectangle is stored as four independent edges. Callers
        /// reading it back call each getter in turn, and no check ensures that left is below right
        /// or top below bottom.
        /// </summary>
        public void setPreviousSessionMonitorScreenLeft(double val) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setPreviousSessionMonitorScreenLeft(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, val);
        public void setPreviousSessionMonitorScreenTop(double val) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setPreviousSessionMonitorScreenTop(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, val);
        public void setPreviousSessionMonitorScreenRight(double val) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setPreviousSessionMonitorScreenRight(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, val);
        public void setPreviousSessionMonitorScreenBottom(double val) => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.setPreviousSessionMonitorScreenBottom(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, val);
        /// <summary>
        /// These getters use a lower-case "get" prefix that matches their ABI method names.
        /// </summary>
        public double getPreviousSessionMonitorScreenLeft() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.getPreviousSessionMonitorScreenLeft(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        public double getPreviousSessionMonitorScreenTop() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.getPreviousSessionMonitorScreenTop(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        public double getPreviousSessionMonitorScreenRight() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.getPreviousSessionMonitorScreenRight(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        public double getPreviousSessionMonitorScreenBottom() => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.getPreviousSessionMonitorScreenBottom(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals);
        /// <summary>
        /// Each add or remove fetches an add and remove delegate pair for this event, passing this
        /// as the owning object. Item1 subscribes the handler and Item2 unsubscribes it.
        /// Unsubscribing passes the same handler value that was added.
        /// </summary>
        public event global::gemini_uwp_bridge.CrashReporterSettingChangedHandler CrashReporterSettingChangedEvent { add => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.Get_CrashReporterSettingChangedEvent(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtualsMethods.Get_CrashReporterSettingChangedEvent(_objRef_global__gemini_uwp_bridge___IAppSettingsBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Always false, so in GetInterface the first test reduces to the IInspectable check alone.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) => false;
        /// <summary>
        /// Handles COM interface queries made on this managed wrapper by delegating them to the
        /// wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref System.Guid iid, out nint ppv)
        {
            // Clears the out pointer first, so every path that returns NotHandled before the
            // native query leaves ppv at zero.
            ppv = default;
            // IInspectable is not forwarded. Returning NotHandled lets the runtime answer that
            // query with its own implementation for this managed object.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Asks the native object for the interface. A non-negative HRESULT means success, and
            // ppv then holds the native pointer returned to the caller as Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // Any failed native query returns NotHandled, so the runtime falls back to its own
            // interface lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
