#pragma warning disable 1591

#nullable enable

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BrushCollectionPosition))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class BrushCollectionPosition :
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::gemini_uwp_bridge.BrushCollectionPosition>
    {
        private global::WinRT.IObjectReference _inner;
        public BrushCollectionPosition(int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter)
        {
            nint __ptr = ___IBrushCollectionPositionFactory.Instance.CreateInstance(collectionIndex, sectionIndex, filter);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics;

        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushCollectionPosition>.AsInterface<I>();
        }

        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushCollectionPosition>.As(new global::System.Guid(0x2f6f46a8, 0xebe4, 0x573f, 0x9e, 0x71, 0x81, 0x2b, 0xee, 0x50, 0xbb, 0xa6)), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics => ___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics ?? Make___objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics();

        public static global::gemini_uwp_bridge.BrushCollectionPosition NullPosition()
        => global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionStaticsMethods.NullPosition(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionStatics);
        public static global::gemini_uwp_bridge.BrushCollectionPosition FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushCollectionPosition>.FromAbi(thisPtr);

        internal BrushCollectionPosition(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid("2E402802-1FA5-5E0E-B716-E0A9F407EB1D"));
        public static bool operator ==(global::gemini_uwp_bridge.BrushCollectionPosition x, global::gemini_uwp_bridge.BrushCollectionPosition y)  => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.BrushCollectionPosition x, global::gemini_uwp_bridge.BrushCollectionPosition y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.BrushCollectionPosition other) => this == other;
        public override bool Equals(object obj) => obj is BrushCollectionPosition that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return this._additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals _default => null;
        public bool IsEqual(global::gemini_uwp_bridge.BrushCollectionPosition other)
        {
            return global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.IsEqual(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals, other);
        }
        public int CollectionIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.get_CollectionIndex(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.BrushCollectionFilter Filter
        {
            get => global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.get_Filter(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals);
        }
        public int SectionIndex
        {
            get => global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtualsMethods.get_SectionIndex(_objRef_global__gemini_uwp_bridge___IBrushCollectionPositionPublicNonVirtuals);
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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

        internal sealed partial class ___IBrushCollectionPositionFactory : global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;
            public ___IBrushCollectionPositionFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushCollectionPosition>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionFactory))));
            }

            private nint ThisPtr => _obj.ThisPtr;

            internal static global::gemini_uwp_bridge.BrushCollectionPosition.___IBrushCollectionPositionFactory Instance => _instance;
            private static global::gemini_uwp_bridge.BrushCollectionPosition.___IBrushCollectionPositionFactory _instance = new global::gemini_uwp_bridge.BrushCollectionPosition.___IBrushCollectionPositionFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return this._queryInterfaceCache;
            }

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
                return this._additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BrushControlPreviewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class BrushControlPreviewBridge : global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable,
        global::System.IEquatable<global::gemini_uwp_bridge.BrushControlPreviewBridge>
    {
        private global::WinRT.IObjectReference _inner;
        public BrushControlPreviewBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            nint __ptr = ___IBrushControlPreviewBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__ptr);
            }
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private volatile global::System.IDisposable _lazy_global__System_IDisposable = null;

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        public static global::gemini_uwp_bridge.BrushControlPreviewBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushControlPreviewBridge>.FromAbi(thisPtr);

        internal BrushControlPreviewBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new global::System.Guid("6FD7F650-6065-5208-959F-C254910C90C2"));
        public static bool operator ==(global::gemini_uwp_bridge.BrushControlPreviewBridge x, global::gemini_uwp_bridge.BrushControlPreviewBridge y)  => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.BrushControlPreviewBridge x, global::gemini_uwp_bridge.BrushControlPreviewBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.BrushControlPreviewBridge other) => this == other;
        public override bool Equals(object obj) => obj is BrushControlPreviewBridge that && this == that;
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
            return this._additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> tag) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid(0x6fd7f650, 0x6065, 0x5208, 0x95, 0x9f, 0xc2, 0x54, 0x91, 0x0c, 0x90, 0xc2)), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtuals _default => null;
        public void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        }
        public void CreateDrawingWithSize(global::Windows.Foundation.Size size)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.CreateDrawingWithSize(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, size);
        }
        public void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.IntializeDrawingView(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, swapChainPanel);
        }
        public global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement()
        {
            return global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.GetFrameElement(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        }
        public void SetBackgroundColour(global::Windows.UI.Color clrToUse)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.SetBackgroundColour(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, clrToUse);
        }
        public void RecenterPreview(global::Windows.Foundation.Size drawingSize)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.RecenterPreview(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, drawingSize);
        }
        public void ReloadPreview(global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge>> samples, bool hasPressure)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ReloadPreview(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, samples, hasPressure);
        }
        public void ClearPreview()
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ClearPreview(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        }
        public void BeginStroke(global::gemini_uwp_bridge.StrokeSampleBridge bridge, bool hasPressure, bool isTap, bool isErasing)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.BeginStroke(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, bridge, hasPressure, isTap, isErasing);
        }
        public void AddPoint(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.StrokeSampleBridge> samples)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.AddPoint(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, samples);
        }
        public void EndStroke(double time)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.EndStroke(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, time);
        }
        public void CancelStroke()
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.CancelStroke(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals);
        }
        public void ResetWatchersForSelectedBrush(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.ResetWatchersForSelectedBrush(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, docBridge);
        }
        public event global::gemini_uwp_bridge.BrushPreviewLoadedHandler BrushPreviewLoadedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushPreviewLoadedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushPreviewLoadedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        public event global::gemini_uwp_bridge.BrushParametersUpdatedHandler BrushParametersUpdatedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushParametersUpdatedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtualsMethods.Get_BrushParametersUpdatedEvent(_objRef_global__gemini_uwp_bridge___IBrushControlPreviewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        private bool IsOverridableInterface(global::System.Guid iid)
        => false;

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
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

        internal sealed partial class ___IBrushControlPreviewBridgeFactory : global::WinRT.IWinRTObject,
            global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private global::WinRT.IObjectReference _obj;
            public ___IBrushControlPreviewBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.BrushControlPreviewBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgeFactory))));
            }

            private nint ThisPtr => _obj.ThisPtr;

            internal static global::gemini_uwp_bridge.BrushControlPreviewBridge.___IBrushControlPreviewBridgeFactory Instance => _instance;
            private static global::gemini_uwp_bridge.BrushControlPreviewBridge.___IBrushControlPreviewBridgeFactory _instance = new global::gemini_uwp_bridge.BrushControlPreviewBridge.___IBrushControlPreviewBridgeFactory();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return this._queryInterfaceCache;
            }

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object>(), null);
                return this._additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::System.Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
