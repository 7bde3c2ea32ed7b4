#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Missing usage lint for event warning
using System;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.KeyboardShortcutBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
#if EMBED
    internal
#else
    public
#endif
    sealed partial class KeyboardShortcutBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private struct InterfaceTag<I> { };
        private global::WinRT.IObjectReference _inner;
        private IntPtr ThisPtr => (object)_inner != null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals();
        
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IKeyboardShortcutBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgeProtectedNonVirtuals;
        }
        
        private global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals _default => null;
        /// <summary>Creates a new <see cref="KeyboardShortcutBridge"/> instance using the module's <see cref="___IKeyboardShortcutBridgeFactory.Instance"/> instance.</summary>
        public KeyboardShortcutBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            IntPtr ____retval = ___IKeyboardShortcutBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____retval);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::gemini_uwp_bridge.KeyboardShortcutBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.KeyboardShortcutBridge>.FromAbi(thisPtr);
        }
        internal KeyboardShortcutBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IKeyboardShortcutBridgePublicNonVirtuals);
        }

public static bool operator ==(KeyboardShortcutBridge x, KeyboardShortcutBridge y) => (x is object ? x.ThisPtr : IntPtr.Zero) == (y is object ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(KeyboardShortcutBridge x, KeyboardShortcutBridge y) => !(x == y);

        public bool Equals(global::gemini_uwp_bridge.KeyboardShortcutBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.KeyboardShortcutBridge other && this == other;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.IDisposable AsInternal(global::gemini_uwp_bridge.KeyboardShortcutBridge.InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose()
        {
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }
        public bool CanPerformAction(global::gemini_uwp_bridge.KeyAction keyAction)
        {
            return global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.CanPerformAction(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, keyAction);
        }
        public void PerformAction(global::gemini_uwp_bridge.KeyAction keyAction)
        {
            global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.PerformAction(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, keyAction);
        }
        public void SetTouchModifierState(bool state, bool isTouchModifierLocked)
        {
            global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.SetTouchModifierState(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, state, isTouchModifierLocked);
        }
        public void ToggleTouchModifier()
        {
            global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.ToggleTouchModifier(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals);
        }
        public global::System.Numerics.Matrix3x2 ZoomAction(global::Windows.Foundation.Point center, global::System.Numerics.Vector2 platformViewScale, global::System.Numerics.Matrix3x2 currentDrawingViewTransform, float value)
        {
            return global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.ZoomAction(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, center, platformViewScale, currentDrawingViewTransform, value);
        }
        public global::System.Numerics.Matrix3x2 RotateAction(global::System.Numerics.Matrix3x2 currentDrawingViewTransform, bool isClockwise)
        {
            return global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.RotateAction(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, currentDrawingViewTransform, isClockwise);
        }
        public void IncrementBrushSize(double amount)
        {
            global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.IncrementBrushSize(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, amount);
        }
        public event global::gemini_uwp_bridge.KeyErrorEvent KeyErrorEventInstance
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_KeyErrorEventInstance(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_KeyErrorEventInstance(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyAlertEvent KeyAlertEventInstance
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_KeyAlertEventInstance(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_KeyAlertEventInstance(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent TransformModeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_TransformModeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_TransformModeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent CutEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_CutEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_CutEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent PasteEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PasteEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PasteEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent CopyEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_CopyEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_CopyEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent RotateGestureEndEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateGestureEndEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateGestureEndEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent RotateGestureStartEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateGestureStartEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateGestureStartEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent PanGestureEndEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PanGestureEndEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PanGestureEndEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent PanGestureStartEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PanGestureStartEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PanGestureStartEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent LiveBrushEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_LiveBrushEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_LiveBrushEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent FlipCanvasVerticalEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_FlipCanvasVerticalEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_FlipCanvasVerticalEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent FlipCanvasHorizontalEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_FlipCanvasHorizontalEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_FlipCanvasHorizontalEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent QuickExportEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_QuickExportEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_QuickExportEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent PublishAndExportEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PublishAndExportEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_PublishAndExportEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent ToggleFullScreenEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ToggleFullScreenEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ToggleFullScreenEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent SaveDocumentEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_SaveDocumentEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_SaveDocumentEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent NavigateHomeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_NavigateHomeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_NavigateHomeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent ToggleColorPickerEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ToggleColorPickerEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ToggleColorPickerEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent DecreaseBrushSizeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_DecreaseBrushSizeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_DecreaseBrushSizeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent IncreaseBrushSizeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_IncreaseBrushSizeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_IncreaseBrushSizeEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent RotateCCWEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateCCWEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateCCWEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent RotateCWEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateCWEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_RotateCWEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent ZoomOutEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ZoomOutEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ZoomOutEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent ZoomInEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ZoomInEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ZoomInEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent ToggleTMEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ToggleTMEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ToggleTMEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent DeactivateTMEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_DeactivateTMEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_DeactivateTMEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.KeyActionEvent ActivateTMEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ActivateTMEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtualsMethods.Get_ActivateTMEvent(_objRef_global__gemini_uwp_bridge___IKeyboardShortcutBridgePublicNonVirtuals, this).Item2(value);
        }
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

internal sealed partial class ___IKeyboardShortcutBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    __docBridge.Dispose();
                }
            }
    private global::WinRT.IObjectReference _obj;
    private static ___IKeyboardShortcutBridgeFactory _instance;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
    private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            public ___IKeyboardShortcutBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.KeyboardShortcutBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IKeyboardShortcutBridgeFactory))));
            }
            internal static global::gemini_uwp_bridge.KeyboardShortcutBridge.___IKeyboardShortcutBridgeFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            
            static ___IKeyboardShortcutBridgeFactory()
            {
                _instance = new global::gemini_uwp_bridge.KeyboardShortcutBridge.___IKeyboardShortcutBridgeFactory();
            }
        }
    }
}
#pragma warning restore 0108
