// The NativeDelegateWrapper classes that the projection's delegate helpers create (CreateRcw) but that
// were not in this tree: each wraps a native delegate and calls its Invoke slot (3, after IUnknown)
// through the CsWinRT adapter (stubs/CsWinRTAdapter/AbiCall.cs).
namespace ABI.gemini_uwp_bridge
{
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

    public static partial class WillChangeRollbackCountHandler
    {
        private sealed class NativeDelegateWrapper
        {
            private readonly global::WinRT.IObjectReference _nativeDelegate;

            public NativeDelegateWrapper(global::WinRT.IObjectReference nativeDelegate) => _nativeDelegate = nativeDelegate;

            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

    unsafe public static partial class AccessTokenAvailableHandler
    {
        private sealed partial class NativeDelegateWrapper
        {
            public void Invoke(bool accessTokenAvailable) => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void), (typeof(bool), accessTokenAvailable));
        }
    }

    unsafe public static partial class AccessTokenRefreshedHandler
    {
        private sealed partial class NativeDelegateWrapper
        {
            public void Invoke() => global::WinRT.AbiCall.Invoke(_nativeDelegate, 3, typeof(void));
        }
    }

}
