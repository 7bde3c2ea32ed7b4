// The NativeDelegateWrapper classes that the projection's delegate helpers create (CreateRcw) but that
// were not in this tree: each wraps a native delegate and calls its Invoke slot (3, after IUnknown)
// through the CsWinRT adapter (stubs/CsWinRTAdapter/AbiCall.cs).
namespace ABI.gemini_uwp_bridge
{
    public static partial class GroupFocussedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender, string groupInFocusIdentifier) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender), (typeof(string), groupInFocusIdentifier));
        }
    }

    public static partial class HandleClearSelectionEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class HandleDoubleTapEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class HideLoadingDialogEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class HideRotationHUDPopupEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class HideToastsEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BridgeToast __param0) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BridgeToast), __param0));
        }
    }

    public static partial class HitHandleIndexEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public int Invoke() => (int)global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(int));
        }
    }

    public static partial class HitHandlePointEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public global::Windows.Foundation.Point Invoke() => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(global::Windows.Foundation.Point));
        }
    }

    public static partial class HomeAssetContextChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, bool assetsReady) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender), (typeof(bool), assetsReady));
        }
    }

    public static partial class SharedViewReloadAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class SharedViewReloadViewEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender));
        }
    }

    public static partial class SharedViewSortOrderChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender));
        }
    }

    public static partial class ShouldStartTextLayerTransformOrEditHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public bool Invoke() => (bool)global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(bool));
        }
    }

    public static partial class ShowHideAnnotationsHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool visible) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), visible));
        }
    }

    public static partial class ShowHideEyeDropper
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, bool shouldShow) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(bool), shouldShow));
        }
    }

    public static partial class ShowLoadingDialogEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class ShowMixedStateForMotionBrushPropertyEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.MotionBrushProperty property, bool showMixedState) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.MotionBrushProperty), property), (typeof(bool), showMixedState));
        }
    }

    public static partial class ShowToastsEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BridgeToast toast) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BridgeToast), toast));
        }
    }

    public static partial class ImportAssetFinishedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge), sender), (typeof(bool), finished), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static unsafe partial class EyedropperMediatorColorHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.IColorData colorData) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.IColorData), colorData));
        }
    }

    public static unsafe partial class EyedropperMediatorModeChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool multiColorMode) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), multiColorMode));
        }
    }

    public static unsafe partial class EyedropperMultiColorSamplingChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class AnimateShapePreviewHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShapesBridge sender, bool start) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShapesBridge), sender), (typeof(bool), start));
        }
    }

    public static partial class AnnotationsDataChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin> annotationsData) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin>), annotationsData));
        }
    }

    public static partial class AnnotationsVisibilityChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool areVisible) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), areVisible));
        }
    }

    public static partial class AppExitHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class AppProgressStateChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.AppProgressState appProgressState) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.AppProgressState), appProgressState));
        }
    }

    public static partial class AppShutDownHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool appShutdown) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), appShutdown));
        }
    }

    public static unsafe partial class ArchivedViewAssetContextChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, bool assetsReady) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender), (typeof(bool), assetsReady));
        }
    }

    public static unsafe partial class ArchivedViewAttachAssetFolderEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, bool shouldAttach) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender), (typeof(bool), shouldAttach));
        }
    }

    public static unsafe partial class ArchivedViewDeleteAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender), (typeof(int), index));
        }
    }

    public static unsafe partial class ArchivedViewInitialLoadEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender));
        }
    }

    public static unsafe partial class ArchivedViewInsertAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender), (typeof(int), index));
        }
    }

    public static unsafe partial class ArchivedViewMovedAssetEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, int fromIndex, int toIndex) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender), (typeof(int), fromIndex), (typeof(int), toIndex));
        }
    }

    public static partial class AuthStateChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool authStateExpired, bool isUserAuthenticated) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), authStateExpired), (typeof(bool), isUserAuthenticated));
        }
    }

    public static partial class AutoLineHeightChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, bool autoLineHeight) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(bool), autoLineHeight));
        }
    }

    public static partial class AwaitConfirmation
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.AwaitConfirmationContinuation continuation) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.AwaitConfirmationContinuation), continuation));
        }
    }

    public static partial class AwaitConfirmationContinuation
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class BackgroundSaveConflictHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isBcakgroundSaveConflictFree) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isBcakgroundSaveConflictFree));
        }
    }

    public static partial class BatchDocumentCommandFinishedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), sender), (typeof(bool), finished), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class BatchDocumentCommandProgressedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, int finished, int total) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), sender), (typeof(int), finished), (typeof(int), total));
        }
    }

    public static partial class BatchDocumentCommandStartedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AssetSetPtrWrapper assets) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), sender), (typeof(global::gemini_uwp_bridge.AssetSetPtrWrapper), assets));
        }
    }

    public static partial class BatchDocumentItemFinishedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AdobeAssetWrapper asset, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), sender), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), asset), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class BatchDocumentItemStartedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AdobeAssetWrapper asset) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge), sender), (typeof(global::gemini_uwp_bridge.AdobeAssetWrapper), asset));
        }
    }

    public static partial class BrushParametersUpdatedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool reloadPreview) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), reloadPreview));
        }
    }

    public static partial class CoachingContextEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.CoachingCoachmarkType coachmarkType) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.CoachingCoachmarkType), coachmarkType));
        }
    }

    public static partial class ColorFillTaskFailedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.DocumentBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), sender));
        }
    }

    public static partial class ColorFillTaskSuccessHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.DocumentBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), sender));
        }
    }

    public static partial class ColorHistoryChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class ColorPanelEyedropperEnabledHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isEnabled) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isEnabled));
        }
    }

    public static partial class ColorPanelsSliderModeChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ColorSpaceType colorSpace) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ColorSpaceType), colorSpace));
        }
    }

    public static partial class CrashReporterSettingChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.PreferenceForSendingCrashLogs preference) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.PreferenceForSendingCrashLogs), preference));
        }
    }

    public static partial class CreateRotationHUDPopupEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class CurrentColorChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class CursorChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isCursorInvisible, bool isPointerReleased) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isCursorInvisible), (typeof(bool), isPointerReleased));
        }
    }

    public static partial class CyclePerspectivePlaneButtonVisibilityChanged
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class DidChangeRollbackCountHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static unsafe partial class DocumentFormatChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Size newSize, bool canvasResized, global::gemini_uwp_bridge.RotationDirection rotationDirection) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Size), newSize), (typeof(bool), canvasResized), (typeof(global::gemini_uwp_bridge.RotationDirection), rotationDirection));
        }
    }

    public static unsafe partial class DocumentTimelineEnabledChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static unsafe partial class DrawEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static unsafe partial class DrawOnImageLayerEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ToolType toolType, bool isLocked) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ToolType), toolType), (typeof(bool), isLocked));
        }
    }

    public static unsafe partial class DrawingChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.DocumentBridge sender, bool modified) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), sender), (typeof(bool), modified));
        }
    }

    public static unsafe partial class DrawingLoadedEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static unsafe partial class DrawingScaleChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(double scale, global::System.Numerics.Vector2 compositionScale) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(double), scale), (typeof(global::System.Numerics.Vector2), compositionScale));
        }
    }

    public static partial class EditInProgressChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class EditStateChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class ExportMotionCancelEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge), sender));
        }
    }

    public static partial class ExportMotionFinishedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge), sender), (typeof(bool), finished), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class ExportMotionProgressEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, float progress) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge), sender), (typeof(float), progress));
        }
    }

    public static partial class ExportTimelapseFinishedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge), sender), (typeof(bool), finished), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class ExportTimelapseProgressEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, float progress) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge), sender), (typeof(float), progress));
        }
    }

    public static partial class FontBrowserListChanged
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.FontBrowserBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.FontBrowserBridge), sender));
        }
    }

    public static partial class FontNameChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, string fontName) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(string), fontName));
        }
    }

    public static partial class FontSizeChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, string size) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(string), size));
        }
    }

    public static partial class FontStylesChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, global::System.Collections.Generic.IList<string> styles, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(global::System.Collections.Generic.IList<string>), styles), (typeof(int), index));
        }
    }

    public static partial class FrescriptResultsCompletedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Storage.StorageFile resultsFile) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Storage.StorageFile), resultsFile));
        }
    }

    public static unsafe partial class HomeViewAssetContextChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, bool assetsReady) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender), (typeof(bool), assetsReady));
        }
    }

    public static unsafe partial class HomeViewDeleteAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender), (typeof(int), index));
        }
    }

    public static unsafe partial class HomeViewInsertAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender), (typeof(int), index));
        }
    }

    public static unsafe partial class HomeViewMovedAssetEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, int fromIndex, int toIndex) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender), (typeof(int), fromIndex), (typeof(int), toIndex));
        }
    }

    public static unsafe partial class HomeViewReloadAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender), (typeof(int), index));
        }
    }

    public static unsafe partial class HomeViewReloadViewEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.HomeViewBridge), sender));
        }
    }

    public static partial class IncludePathsAsFramesChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class FrescriptRunCompletedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class FrescriptRunInProgressHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(string pathName, int current, int total) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(string), pathName), (typeof(int), current), (typeof(int), total));
        }
    }

    public static partial class GridColorChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class GridEditModeChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isEditMode) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isEditMode));
        }
    }

    public static partial class GridPropertyChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class IsPaidUserChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isPaidUser) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isPaidUser));
        }
    }

    public static partial class IsPointInsideBoundingBoxEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, bool ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(bool), ret));
        }
    }

    public static partial class IsPointWithinHandleEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, bool ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(bool), ret));
        }
    }

    public static partial class IsPointWithinHandleRadiusEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, bool ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(bool), ret));
        }
    }

    public static partial class IsPointWithinLollipopHandleRadiusEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, bool ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(bool), ret));
        }
    }

    public static partial class IsRotationStartedEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), ret));
        }
    }

    public static partial class ItemChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(object sender, int index, string guid) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(object), sender), (typeof(int), index), (typeof(string), guid));
        }
    }

    public static partial class JumptokenResponseHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.UWPJumpTokenURLBridge sender, string jumpUrl, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.UWPJumpTokenURLBridge), sender), (typeof(string), jumpUrl), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static unsafe partial class LayerAdditionHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender, string parentIdentifier, string layerIdentifier) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender), (typeof(string), parentIdentifier), (typeof(string), layerIdentifier));
        }
    }

    public static unsafe partial class LayerContentOrMetadataChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static unsafe partial class LayerCreationFailedErrorToastEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static unsafe partial class LayerDeletionHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender, string parentIdentifier, string layerIdentifier) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender), (typeof(string), parentIdentifier), (typeof(string), layerIdentifier));
        }
    }

    public static partial class LayerSelectionChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender, string layerIdentifier) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender), (typeof(string), layerIdentifier));
        }
    }

    public static partial class LayerStackShowBackButtonHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender, bool shouldShowBackButton, int dotsCount) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender), (typeof(bool), shouldShowBackButton), (typeof(int), dotsCount));
        }
    }

    public static partial class LayerVisibilityChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class LayersViewModeChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender, global::gemini_uwp_bridge.LayersViewMode layersViewMode) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender), (typeof(global::gemini_uwp_bridge.LayersViewMode), layersViewMode));
        }
    }

    public static partial class LineHeightChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, string lineHeight) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(string), lineHeight));
        }
    }

    public static partial class LiquifyPreviewLoadedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class LowStorageForSavingHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class MonitorFrameRateHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(int minFrameRate, int frameRate, int maxFrameRate) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(int), minFrameRate), (typeof(int), frameRate), (typeof(int), maxFrameRate));
        }
    }

    public static partial class MonitorPerformanceBenchmarkHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(double timeElapsed) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(double), timeElapsed));
        }
    }

    public static partial class MotionEnabledChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class MotionFrameChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(int documentIndex, int localIndex) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(int), documentIndex), (typeof(int), localIndex));
        }
    }

    public static partial class MotionPathEnabledChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class MotionPathGestureChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class MotionPlayStateChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isPlayAll) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isPlayAll));
        }
    }

    public static partial class MotionPlayStateThumbnailInvalidationEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(int localIndex) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(int), localIndex));
        }
    }

    public static partial class MotionTimelineListChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class MotionTransformTypeChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class MoveShapeCollectionEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShapesBridge sender, global::gemini_uwp_bridge.ShapeCollectionPosition fromPosition, global::gemini_uwp_bridge.ShapeCollectionPosition toPosition) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShapesBridge), sender), (typeof(global::gemini_uwp_bridge.ShapeCollectionPosition), fromPosition), (typeof(global::gemini_uwp_bridge.ShapeCollectionPosition), toPosition));
        }
    }

    public static partial class MovedShapeEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShapesBridge sender, global::gemini_uwp_bridge.ShapePosition fromPosition, global::gemini_uwp_bridge.ShapePosition toPosition) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShapesBridge), sender), (typeof(global::gemini_uwp_bridge.ShapePosition), fromPosition), (typeof(global::gemini_uwp_bridge.ShapePosition), toPosition));
        }
    }

    public static partial class NetworkStateUpdateHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.NetworkState status) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.CloudUtilitiesBridge), sender), (typeof(global::gemini_uwp_bridge.NetworkState), status));
        }
    }

    public static partial class NetworkStatusChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.NetworkState networkState) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.NetworkState), networkState));
        }
    }

    public static partial class NextAnchorPointEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public global::Windows.Foundation.Point Invoke() => (global::Windows.Foundation.Point)global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(global::Windows.Foundation.Point));
        }
    }

    public static partial class NglWorkflowHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool nglWorkflowInProgress) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), nglWorkflowInProgress));
        }
    }

    public static partial class PanGestureKBSCStartedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class ParagraphAlignmentChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.ParagraphAlignment alignment) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(global::gemini_uwp_bridge.ParagraphAlignment), alignment));
        }
    }

    public static partial class PerformShapeActionEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isErase) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isErase));
        }
    }

    public static partial class PerspectivePlaneChanged
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.PerspectiveRecedingPlane perspectiveRecedingPlane) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.PerspectiveRecedingPlane), perspectiveRecedingPlane));
        }
    }

    public static partial class PlusButtonEnableEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool enabled) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), enabled));
        }
    }

    public static partial class ProfileStatusChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isNoCloudStorageAvailable) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isNoCloudStorageAvailable));
        }
    }

    public static partial class RawTextChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextKeyboardInputBridge sender, string rawText) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextKeyboardInputBridge), sender), (typeof(string), rawText));
        }
    }

    public static partial class ReachedShapeTransformLimitEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShapesBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShapesBridge), sender));
        }
    }

    public static partial class ReachedTextTransformLimitEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static partial class ScreenOrientationChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Graphics.Display.DisplayOrientations new_orientation) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Graphics.Display.DisplayOrientations), new_orientation));
        }
    }

    public static partial class SelectLayerCompletedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class SelectedLayerHiddenOrLockedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.LayersBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.LayersBridge), sender));
        }
    }

    public unsafe static partial class SelectionDrawingStateChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.BridgeSelectionDrawingState state) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.BridgeSelectionDrawingState), state));
        }
    }

    public static unsafe partial class ShapeQuickActionsEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShapesBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShapesBridge), sender));
        }
    }

    public static unsafe partial class ShapeStateVisibilityChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool shapeVisibility) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), shapeVisibility));
        }
    }

    public static partial class SharedViewAssetContextChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender, bool assetsReady) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender), (typeof(bool), assetsReady));
        }
    }

    public static partial class SharedViewAttachAssetFolderEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender, bool shouldAttach) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender), (typeof(bool), shouldAttach));
        }
    }

    public static partial class SharedViewDeleteAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class SharedViewInitialLoadEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender));
        }
    }

    public static partial class SharedViewInsertAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class SharedViewMovedAssetEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender, int fromIndex, int toIndex) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender), (typeof(int), fromIndex), (typeof(int), toIndex));
        }
    }

    public static partial class SharedViewPageUpdatedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.SharedViewBridge), sender));
        }
    }

    public static unsafe partial class StencilAngleChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool angleUpdated, double x, double y, double angle, bool snapped) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), angleUpdated), (typeof(double), x), (typeof(double), y), (typeof(double), angle), (typeof(bool), snapped));
        }
    }

    public static unsafe partial class StencilBoundsChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class StencilVisibilityChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool stencilVisible) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), stencilVisible));
        }
    }

    public static partial class StraightEdgeStrokeLengthTextWidthhandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(double strokeLength, double ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(double), strokeLength), (typeof(double), ret));
        }
    }

    public static partial class TapGestureAutoSelectLayerStateEndedEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point p) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), p));
        }
    }

    public static partial class TapGestureFillStateEndedEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point p, bool isWand) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), p), (typeof(bool), isWand));
        }
    }

    public static partial class TextBoundsChangeEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static partial class TextCreationHandlerBeginPanEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static partial class TextCreationHandlerEndPanEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static partial class TextIsTransformingEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, bool isTransforming) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(bool), isTransforming));
        }
    }

    public static partial class TextLayerCreationCompletedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static partial class TextModeChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.EditMode mode) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(global::gemini_uwp_bridge.EditMode), mode));
        }
    }

    public static partial class TextSelectionChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextKeyboardInputBridge sender, int start, int end) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextKeyboardInputBridge), sender), (typeof(int), start), (typeof(int), end));
        }
    }

    public static partial class ToastHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.EditStateBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.EditStateBridge), sender));
        }
    }

    public static partial class TrackingChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, string tracking) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(string), tracking));
        }
    }

    public static partial class TransformTypeChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.EditStateBridge sender, bool enabled) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.EditStateBridge), sender), (typeof(bool), enabled));
        }
    }

    public static partial class UndoCountChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class UndoRedoEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class UndoRedoStateChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.DocumentBridge sender, bool undoEnabled, bool redoEnabled, uint undoCount, uint redoCount) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.DocumentBridge), sender), (typeof(bool), undoEnabled), (typeof(bool), redoEnabled), (typeof(uint), undoCount), (typeof(uint), redoCount));
        }
    }

    public static partial class UpdateEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ProjectiveTransform transform) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ProjectiveTransform), transform));
        }
    }

    public static partial class UpdateProgressCountEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(ulong current, ulong total) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(ulong), current), (typeof(ulong), total));
        }
    }

    public static partial class UpdateProgressEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(float progress) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(float), progress));
        }
    }

    public static partial class UpdateRotationStartedEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class UpdateShowMaskOverlayHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool layerIdentifier) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), layerIdentifier));
        }
    }

    public static partial class UserActionRequiredHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isUserActionRequired) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isUserActionRequired));
        }
    }

    public static partial class UserAvatarResponseHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.UserAvatarBridge sender, string userID, string avatarUrl, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.UserAvatarBridge), sender), (typeof(string), userID), (typeof(string), avatarUrl), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class WillChangeRollbackCountHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class DismissOpenPopupsEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), ret));
        }
    }

    public static partial class DisplayRotationHUDPopupEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class ChangedRecentFontCollection
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.FontBrowserBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.FontBrowserBridge), sender));
        }
    }

    public static partial class CloudIdCreatedEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class CloudFontCollectionsDownloaded
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.FontBrowserBridge sender, bool assetsReady) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.FontBrowserBridge), sender), (typeof(bool), assetsReady));
        }
    }

    public static partial class CapsVariantChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.FontCapsOption option) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender), (typeof(global::gemini_uwp_bridge.FontCapsOption), option));
        }
    }

    public static partial class ChangeEyeDropperPosition
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, bool shouldShowTriangle) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(bool), shouldShowTriangle));
        }
    }

    public static partial class CloudSyncUpdateHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.CloudSyncStatus status) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.CloudUtilitiesBridge), sender), (typeof(global::gemini_uwp_bridge.CloudSyncStatus), status));
        }
    }

    public static partial class CheckInstalledDesktopApplicationResponseHandlerAsync
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool isIllustratorAvailable, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge), sender), (typeof(bool), isIllustratorAvailable), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class RecoveryFailedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.RecoveryFailedStatus recoveryFailedStatus) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.RecoveryFailedStatus), recoveryFailedStatus));
        }
    }

    public static partial class RecentShapeCollectionChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShapesBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShapesBridge), sender));
        }
    }

    public static partial class RefreshFontListHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.TextBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.TextBridge), sender));
        }
    }

    public static partial class ReportAbuseResponseHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isSuccessful) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isSuccessful));
        }
    }

    public static partial class SavingInBackgroundHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isSavingInBackground) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isSavingInBackground));
        }
    }

    public static partial class StencilChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.StencilType stencilType) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.StencilType), stencilType));
        }
    }

    public static partial class StencilConstrainedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isXDirection, bool constrained) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isXDirection), (typeof(bool), constrained));
        }
    }

    public static partial class StencilDrawingModeChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool stencilEditMode) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), stencilEditMode));
        }
    }

    public static partial class StencilEditOptionsVisibilityHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool showStencilEditOptions) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), showStencilEditOptions));
        }
    }

    public static partial class StencilPerspectiveTransformChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class StencilProjectionChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool projectingStroke, double projectedPointXCoordinate, double projectedPointYCoordinate, double projectedLength) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), projectingStroke), (typeof(double), projectedPointXCoordinate), (typeof(double), projectedPointYCoordinate), (typeof(double), projectedLength));
        }
    }

    public static partial class StencilScaleFromCenterHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool constrained) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), constrained));
        }
    }

    public static partial class StencilTransformLimitReachedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool maxLimitReached, bool minLimitReached) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), maxLimitReached), (typeof(bool), minLimitReached));
        }
    }

    public static partial class KeyActionEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class KeyAlertEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.KeyAlertBridge alert) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.KeyAlertBridge), alert));
        }
    }

    public static partial class KeyErrorEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class LaunchDesktopApplicationResponseHandlerAsync
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool success, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge), sender), (typeof(bool), success), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class OrganizerViewInitialLoadEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender));
        }
    }

    public static partial class OrganizerViewInsertAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class OrganizerViewMovedAssetEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, int fromIndex, int toIndex) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(int), fromIndex), (typeof(int), toIndex));
        }
    }

    public static partial class OrganizerViewMovingAssetEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool isFolder) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(bool), isFolder));
        }
    }

    public static partial class OrganizerViewPageUpdatedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool hasMorePages) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(bool), hasMorePages));
        }
    }

    public static partial class OrganizerViewReloadAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class OrganizerViewReloadBreadcrumbEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender));
        }
    }

    public static partial class OrganizerViewReloadViewEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender));
        }
    }

    public static partial class OrganizerViewSortOrderChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender));
        }
    }

    public static partial class ArchivedViewPageUpdatedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender));
        }
    }

    public static partial class ArchivedViewReloadAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class ArchivedViewReloadViewEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender));
        }
    }

    public static partial class ArchivedViewSortOrderChangedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.ArchivedViewBridge), sender));
        }
    }

    public static partial class AuthActionRequiredHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(bool isAuthActionRequired) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), isAuthActionRequired));
        }
    }

    public static partial class NumberOfHandlesEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public int Invoke() => (int)global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(int));
        }
    }

    public static partial class NudgeUnitVectorForPointEvent
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::Windows.Foundation.Point pos, global::System.Numerics.Vector2 ret) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::Windows.Foundation.Point), pos), (typeof(global::System.Numerics.Vector2), ret));
        }
    }

    public static partial class OrganizerViewBindablePropertyChangedHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, string propertyName) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(string), propertyName));
        }
    }

    public static partial class OrganizerViewAttachAssetFolderEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool shouldAttach) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(bool), shouldAttach));
        }
    }

    public static partial class OrganizerViewAssetContextChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool assetsReady) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(bool), assetsReady));
        }
    }

    public static partial class OrganizerViewDeleteAssetAtIndexEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, int index) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender), (typeof(int), index));
        }
    }

    public static partial class OrganizerAssetsRefreshedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.OrganizerViewBridge), sender));
        }
    }

    public static partial class FigureDrawingAreaChangeHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class FinishedEventHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke(global::gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(global::gemini_uwp_bridge.AsyncProgressBridge), sender), (typeof(bool), finished), (typeof(global::gemini_uwp_bridge.ErrorBridge), error));
        }
    }

    public static partial class ContextStatusHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    public static partial class CrashReporterErrorDialogHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    // The PIID members that the delegate helpers read: the IID of the projected delegate.
    public static partial class SharedViewReloadAssetAtIndexEventHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler));
    }

    public static partial class SharedViewReloadViewEventHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewReloadViewEventHandler));
    }

    public static partial class SharedViewSortOrderChangedEventHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler));
    }

    public static partial class ShouldStartTextLayerTransformOrEditHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler));
    }

    public static partial class ShowHideAnnotationsHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ShowHideAnnotationsHandler));
    }

    public static partial class ShowHideEyeDropper
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ShowHideEyeDropper));
    }

    public static partial class ShowLoadingDialogEvent
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ShowLoadingDialogEvent));
    }

    public static partial class ShowMixedStateForMotionBrushPropertyEventHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler));
    }

    public static partial class ShowToastsEvent
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ShowToastsEvent));
    }

    public static partial class FigureDrawingAreaChangeHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler));
    }

    public static partial class FinishedEventHandler
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FinishedEventHandler));
    }

}
