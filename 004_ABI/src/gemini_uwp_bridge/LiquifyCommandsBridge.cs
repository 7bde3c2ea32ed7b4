/*
 * Presents a native Windows Runtime liquify-command object as a .NET class. The public constructor
 * activates the native instance through the nested factory, passing a DocumentBridge, and keeps
 * the resulting reference in _inner. Instance members and the brush-size event forward through
 * that reference, while the static members forward through a statics interface taken lazily from
 * the activation factory and shared by all callers. Equality and hashing compare native pointers,
 * not managed identity. Every lazily built cache uses Interlocked.CompareExchange, so threads that
 * race on first access all end up using the first value stored.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LiquifyCommandsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LiquifyCommandsBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object that all instance calls, ThisPtr and NativeObject go
        /// through; it is null until one of the two constructors assigns it.
        /// </summary>
        private global::WinRT.IObjectReference _inner = null;
        /// <summary>
        /// Filled on first use by Make___objRef…ProtectedNonVirtuals and read through the matching
        /// property below.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals;
        /// <summary>
        /// Static, so one statics reference is shared by every instance and every static call once
        /// it has been fetched.
        /// </summary>
        private static global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics;
        /// <summary>
        /// Created on first access through IWinRTObject.QueryInterfaceCache; stays null until then.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
	    /// <summary>
	    /// IDisposable view of the native object, built on first Dispose call and reused after
	    /// that.
	    /// </summary>
	    private global::System.IDisposable _lazy_global__System_IDisposable;
	    private global::System.IDisposable Make__lazy_global__System_IDisposable()
	    {
		    // CompareExchange stores the new wrapper only if the field is still null, so when two
		    // threads race the losing wrapper is discarded and both return the stored one; the
		    // wrapper targets _inner, or NativeObject when _inner is null.
		    global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
		    return _lazy_global__System_IDisposable;
	    }
	    /// <summary>
	    /// The public non-virtual interface is the object's default interface, so _inner is
	    /// returned as is and no extra interface query is made.
	    /// </summary>
	    private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgePublicNonVirtuals => _inner;
	    private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals()
	    {
	        // Queries the native object for this interface's IID; the CompareExchange keeps the
	        // first successful result if several threads get here together.
	        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid("{396D8997-51B6-5D98-BDAA-818CA4F524AB}")), null);
	        return ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals;
	    }
	    private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Raw native pointer used by equality, hashing and registration; it falls back to
        /// NativeObject when _inner is null.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Activation path: the factory creates the native instance, the raw pointer is wrapped
        /// into _inner, then this managed object is tied to that pointer.
        /// </summary>
        public LiquifyCommandsBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            var __activationFactory = global::gemini_uwp_bridge.LiquifyCommandsBridge.___ILiquifyCommandsBridgeFactory.Instance;
            // Returns a raw pointer that carries a reference owned by this constructor, which must
            // release it.
            var tmp = __activationFactory.CreateInstance(docBridge);
            try
            {
                 // The wrapped reference keeps the native object alive independently of tmp, which
                 // is why tmp can be released right afterwards.
                 _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(tmp);
            }
            finally
            {
                // Runs even if wrapping throws, so the reference returned by CreateInstance is
                // never leaked.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(tmp);
            }
            // Must come after _inner is set, because ThisPtr reads _inner; this associates the new
            // wrapper with its native pointer in the interop layer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Queries the class's activation factory for interface I, giving access to factory or
        /// static interfaces not exposed as members here.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LiquifyCommandsBridge>.AsInterface<I>();
	    private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics()
	    {
	        // Queries the activation factory for the statics interface IID; the first reference
	        // stored is kept for all later static calls.
	        global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LiquifyCommandsBridge>.As(new System.Guid("{E10EBA7C-77F5-5306-B68E-497B638578E6}")), null);
	        return ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics;
	    }
	    private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics();
        /// <summary>
        /// Every static member below follows this pattern: it passes the shared statics reference
        /// plus the arguments to the native method, and the native side decides the result.
        /// </summary>
        public static void SelectBrush(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.LiquifyToolType liquifyToolType) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectBrush(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge, liquifyToolType);
        /// <summary>
        /// The SetStatus value comes straight from the native call and is not checked here, so
        /// callers must inspect it to learn whether the size was applied.
        /// </summary>
        public static global::gemini_uwp_bridge.SetStatus SetBrushSize(global::gemini_uwp_bridge.DocumentBridge documentBridge, double size) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SetBrushSize(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge, size);
        /// <summary>
        /// The brush getters read the current values from the native side on each call; nothing is
        /// cached in managed code.
        /// </summary>
        public static double SelectedBrushSize(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushSize(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static double SelectedBrushMinSize(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushMinSize(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static double SelectedBrushMaxSize(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushMaxSize(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static string SelectedBrushName(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushName(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static global::gemini_uwp_bridge.LiquifyToolType SelectedBrushType(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushType(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static double SelectedBrushDensity(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushDensity(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static double SelectedBrushPressure(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushPressure(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static double SelectedBrushRate(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushRate(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// Density, pressure and rate setters, like SetBrushSize, return the native SetStatus
        /// unchanged.
        /// </summary>
        public static global::gemini_uwp_bridge.SetStatus SetBrushDensity(global::gemini_uwp_bridge.DocumentBridge documentBridge, double density) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SetBrushDensity(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge, density);
        public static global::gemini_uwp_bridge.SetStatus SetBrushPressure(global::gemini_uwp_bridge.DocumentBridge documentBridge, double pressure) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SetBrushPressure(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge, pressure);
        public static global::gemini_uwp_bridge.SetStatus SetBrushRate(global::gemini_uwp_bridge.DocumentBridge documentBridge, double rate) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SetBrushRate(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge, rate);
        /// <summary>
        /// Reports whether the selected brush has a pressure setting, as decided by the native
        /// side.
        /// </summary>
        public static bool SelectedBrushHasPressure(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushHasPressure(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static bool SelectedBrushHasRate(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.SelectedBrushHasRate(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// Reset operations return nothing, so any failure can only surface as an exception from
        /// the interop call.
        /// </summary>
        public static void ResetBrush(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.ResetBrush(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static void TogglePinEdges(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.TogglePinEdges(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        public static void ResetMesh(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeStaticsMethods.ResetMesh(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes through
        /// MarshalInspectable, which supplies the managed object.
        /// </summary>
        public static global::gemini_uwp_bridge.LiquifyCommandsBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LiquifyCommandsBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native reference by querying it for the default interface; unlike the
        /// public constructor it does not activate a new object or register a wrapper.
        /// </summary>
        internal LiquifyCommandsBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new System.Guid("{6AD91788-14EA-50C8-9E0B-AC4A18001960}"));
        /// <summary>
        /// Compares native pointers, with null mapped to zero: two nulls are equal, while null
        /// against a live wrapper whose pointer is nonzero is unequal, and two wrappers over the
        /// same pointer are equal.
        /// </summary>
        public static bool operator ==(LiquifyCommandsBridge x, LiquifyCommandsBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(LiquifyCommandsBridge x, LiquifyCommandsBridge y) => !(x == y);
        public bool Equals(LiquifyCommandsBridge other) => this == other;
        public override bool Equals(object obj) => obj is LiquifyCommandsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always give equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Tells the interop layer that NativeObject can be taken out of this wrapper and used
        /// directly.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same create-once pattern as the query-interface cache: a dictionary built by a
            // losing thread is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Empty marker type whose only job is to select an AsInternal overload by interface type.
        /// </summary>
        private struct InterfaceTag<I>{};
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        public void Dispose()
        {
            // Disposal goes through the lazily created IDisposable view of the native object, not
            // through _inner directly.
            AsInternal(default).Dispose();
        }
        public void ReleaseDocumentSession()
        {
            // Forwards to the native method on the default interface with no arguments.
            global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The native helper returns a pair of delegates: Item1 subscribes a handler and Item2
        /// unsubscribes it, with this passed so events are tied to this wrapper.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.LiquifySizeChangedArgs> LiquifyBrushSizeChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtualsMethods.Get_LiquifyBrushSizeChangedEvent(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtualsMethods.Get_LiquifyBrushSizeChangedEvent(_objRef_global__gemini_uwp_bridge___ILiquifyCommandsBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can short-circuit.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime's default handling supplies it
            // instead of the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is asked of the native object; a non-negative HRESULT means success,
            // and ppv then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___ILiquifyCommandsBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the native factory method and returns an owned raw pointer; the caller (the
            /// public constructor) releases it.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // Converts the managed DocumentBridge into a native reference held by the
                    // marshaler until the finally block.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the three IUnknown and three IInspectable
                    // slots; a failing HRESULT is turned into an exception here, so __retval is
                    // only returned on success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled docBridge reference on both success and failure.
                    __docBridge.Dispose();
                }
            }
            private readonly global::WinRT.IObjectReference _obj;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            public ___ILiquifyCommandsBridgeFactory()
            {
                // Gets the factory interface from the activation factory, using the IID derived
                // from the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LiquifyCommandsBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ILiquifyCommandsBridgeFactory))));
            }
            private nint ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, so the interop layer does not take _obj out of this factory wrapper as it
            /// does for the main class.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Single shared factory created once during type initialization, so every public
            /// construction reuses the same native factory reference.
            /// </summary>
            internal static ___ILiquifyCommandsBridgeFactory Instance { get; } = new ___ILiquifyCommandsBridgeFactory();
        }
    }
}
