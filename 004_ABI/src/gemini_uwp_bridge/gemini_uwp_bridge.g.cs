using System;
using System.Runtime.InteropServices;
#pragma warning disable CS0169

#pragma warning disable CS0618

#pragma warning disable 0649

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.TextBoundingBoxOverlayBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed class TextBoundingBoxOverlayBridge : global::System.IDisposable, global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private struct InterfaceTag<I> { };

        private readonly global::WinRT.IObjectReference _inner = null;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private IntPtr ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        private global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), default);
            return _lazy_global__System_IDisposable;
        }

        // Raw Projected Object Reference for global::gemini_uwp_bridge.IBoundingBoxOverlayBridge
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("5F14C7D3-D362-5AE8-9375-FC03B4F52524")), default);
            return ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge => ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge ?? Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge();

        // Raw Projected Object Reference for global::gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITextBoundingBoxOverlayBridgeProtectedVirtuals => _inner;

        private global::gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals _default => null;

        public TextBoundingBoxOverlayBridge() :
            this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<TextBoundingBoxOverlayBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface((object)this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static TextBoundingBoxOverlayBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return (global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge)global::WinRT.MarshalInspectable<TextBoundingBoxOverlayBridge>.FromAbi(thisPtr);
        }

        internal TextBoundingBoxOverlayBridge(global::WinRT.IObjectReference objRef) :
            base()
        {
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("ECF8F8EE-C7DC-579C-8695-6EFAC965716E"));
        }

        public static bool operator ==(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge x, global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge x, global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge that && this == that;
        public override int GetHashCode() => this.ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), default);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), default);
            return _additionalTypeData;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        // global::System.IDisposable
        public void Dispose()
        {
            AsInternal(default).Dispose();
        }

        public unsafe void Init(global::Windows.Foundation.Rect rect)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Init(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.Init(global::Windows.Foundation.Rect rect)
        {
            Init(rect);
        }

        public unsafe void SetUpEvents()
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.SetUpEvents(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.SetUpEvents()
        {
            SetUpEvents();
        }

        public unsafe void AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.AttachToCanvasSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, docBridge);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            AttachToCanvasSession(docBridge);
        }

        public unsafe void UpdateRect(global::Windows.Foundation.Rect rect)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.UpdateRect(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.UpdateRect(global::Windows.Foundation.Rect rect)
        {
            UpdateRect(rect);
        }

        public unsafe void ContentChanging()
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ContentChanging(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.ContentChanging()
        {
            ContentChanging();
        }

        public unsafe void DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawLine(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x0, y0, x1, y1, in color, strokeWidth);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth)
        {
            DrawLine(x0, y0, x1, y1, in color, strokeWidth);
        }

        public unsafe void DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, in color, strokeWidth);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth)
        {
            DrawCircle(x, y, radius, in color, strokeWidth);
        }

        public unsafe void FillCircle(float x, float y, float radius, in global::Windows.UI.Color color)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.FillCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, in color);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.FillCircle(float x, float y, float radius, in global::Windows.UI.Color color)
        {
            FillCircle(x, y, radius, in color);
        }

        public unsafe void DrawImage(in global::Windows.Foundation.Rect position, string path)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawImage(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, position, path);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawImage(in global::Windows.Foundation.Rect position, string path)
        {
            DrawImage(position, path);
        }

        public unsafe int GetSnappingAngle()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        int global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetSnappingAngle()
        {
            return GetSnappingAngle();
        }

        public unsafe int GetPrimaryModifierRotationSnappingAngle()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPrimaryModifierRotationSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        int global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle()
        {
            return GetPrimaryModifierRotationSnappingAngle();
        }

        public unsafe double GetInProgressRotation()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetInProgressRotation(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        double global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetInProgressRotation()
        {
            return GetInProgressRotation();
        }

        public unsafe global::gemini_uwp_bridge.ProjectiveTransform GetContentTransform()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetContentTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::gemini_uwp_bridge.ProjectiveTransform global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetContentTransform()
        {
            return GetContentTransform();
        }

        public unsafe bool HasPerspectiveTransform()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.HasPerspectiveTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.HasPerspectiveTransform()
        {
            return HasPerspectiveTransform();
        }

        public unsafe global::Windows.Foundation.Rect GetPerspectiveBounds()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPerspectiveBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::Windows.Foundation.Rect global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetPerspectiveBounds()
        {
            return GetPerspectiveBounds();
        }

        public unsafe global::gemini_uwp_bridge.BridgeTransformConstraint GetTransformConstraint()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetTransformConstraint(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::gemini_uwp_bridge.BridgeTransformConstraint global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetTransformConstraint()
        {
            return GetTransformConstraint();
        }

        public unsafe bool Hidden()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Hidden(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.Hidden()
        {
            return Hidden();
        }

        public unsafe global::Windows.Foundation.Rect GetBounds()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::Windows.Foundation.Rect global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetBounds()
        {
            return GetBounds();
        }

        public unsafe global::Windows.UI.Color BoundingBoxColor()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxColor(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::Windows.UI.Color global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.BoundingBoxColor()
        {
            return BoundingBoxColor();
        }

        public unsafe string BoundingBoxTopLeftIconPath()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxTopLeftIconPath(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        string global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath()
        {
            return BoundingBoxTopLeftIconPath();
        }

        public unsafe bool showRotationHandle()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.showRotationHandle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.showRotationHandle()
        {
            return showRotationHandle();
        }

        public unsafe double GetRotationAngleInDegrees()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetRotationAngleInDegrees(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        double global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetRotationAngleInDegrees()
        {
            return GetRotationAngleInDegrees();
        }

        public unsafe void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.ReleaseDocumentSession()
        {
            ReleaseDocumentSession();
        }

        public event global::gemini_uwp_bridge.UpdateEventHandler UpdateEvent
        {
            add => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2(value);
        }
        event global::gemini_uwp_bridge.UpdateEventHandler global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.UpdateEvent
        {
            add
            {
                this.UpdateEvent += value;
            }
            remove
            {
                this.UpdateEvent -= value;
            }
        }

        public event global::gemini_uwp_bridge.DrawEventHandler DrawEvent
        {
            add => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2(value);
        }
        event global::gemini_uwp_bridge.DrawEventHandler global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawEvent
        {
            add
            {
                this.DrawEvent += value;
            }
            remove
            {
                this.DrawEvent -= value;
            }
        }

        private bool IsOverridableInterface(in Guid iid)
        {
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = (nint)0;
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
    }
}
