/*
 * Four sealed classes wrap native objects of the gemini_uwp_bridge component as .NET objects
 * through the C#/WinRT interop layer. Each instance holds one object reference, _inner, to the
 * native object's default interface. Every instance method and event accessor forwards to a static
 * helper in the ABI.gemini_uwp_bridge namespace and passes that reference, so all real work
 * happens on the native side. A wrapper comes from one of two places: the public constructor
 * activates a new native object through the activation factory, and FromAbi or the internal
 * constructor wraps a pointer that already exists. Equality and hashing follow the native pointer,
 * not the managed instance. Per-instance caches, and the statics reference of
 * ErrorMessageHelpersBridge, are created lazily on first use with Interlocked.CompareExchange.
 */
#pragma warning disable 8305, 8981

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ErrorMessageHelpersBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IErrorMessageHelpersBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ErrorMessageHelpersBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Class-wide reference to the statics interface of the activation factory, used by
        /// getTitleTextForError and getBodyTextForError. It stays null until the first static call
        /// fills it through Make___objRef...Statics. It is volatile so a thread that sees a
        /// non-null value also sees a fully built reference.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics;
        /// <summary>
        /// Reference to the native object's default interface. The internal constructor sets it,
        /// and the public constructor chains to that constructor, so it is set before any
        /// constructor body, accessor or method runs.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first read of IWinRTObject.QueryInterfaceCache and not before. A wrapper that
        /// is never cast to other interfaces never allocates it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer behind this wrapper. It is used for registration in the public
        /// constructor and for ==, != and GetHashCode, so two wrappers over the same native pointer
        /// count as the same object.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgePublicNonVirtuals => _inner;
        private __IErrorMessageHelpersBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Asks the activation factory for a new native instance as plain IUnknown. The chained
        /// internal constructor then queries it for the default interface and stores the result in
        /// _inner.
        /// </summary>
        public ErrorMessageHelpersBridge() : this(global::WinRT.ActivationFactory<ErrorMessageHelpersBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // This runs after the chained constructor, so ThisPtr can read the _inner it set. The
            // call registers this managed wrapper with the interop layer against that native
            // pointer.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>() => global::WinRT.ActivationFactory<ErrorMessageHelpersBridge>.AsInterface<I>();

        /// <summary>
        /// Thread-safe lazy creation of the statics reference.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics()
        {
            // The exchange stores the new reference only while the field is still null. If two
            // threads race, both build a reference, only the first one stored is kept, and the
            // other is discarded.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics, global::WinRT.ActivationFactory<ErrorMessageHelpersBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorMessageHelpersBridgeStatics), null);
            // Reads the field again rather than returning the local result, so every racing caller
            // gets the same stored reference.
            return ___objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics;
        }

        /// <summary>
        /// Fast path: after the first call the field is non-null and no factory lookup happens.
        /// Both static methods below go through this accessor.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics => ___objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics();

        /// <summary>
        /// Passes the ErrorBridge and DocumentWorkflow arguments, together with the statics
        /// reference, to the native helper. The native code builds the title string, and the
        /// wrapper returns it unchanged.
        /// </summary>
        public static global::System.String getTitleTextForError(global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow) => global::ABI.gemini_uwp_bridge.__IErrorMessageHelpersBridgeStaticsMethods.getTitleTextForError(_objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics, errorBridge, docWorkflow);

        /// <summary>
        /// Same route as getTitleTextForError, but the native helper produces the body text for the
        /// same error and workflow pair.
        /// </summary>
        public static global::System.String getBodyTextForError(global::gemini_uwp_bridge.ErrorBridge errorBridge, global::gemini_uwp_bridge.DocumentWorkflow docWorkflow) => global::ABI.gemini_uwp_bridge.__IErrorMessageHelpersBridgeStaticsMethods.getBodyTextForError(_objRef_global__gemini_uwp_bridge___IErrorMessageHelpersBridgeStatics, errorBridge, docWorkflow);

        /// <summary>Creates an <see cref="ErrorMessageHelpersBridge"/> projection from the given pointer</summary>
        public static ErrorMessageHelpersBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ErrorMessageHelpersBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Does not keep objRef itself. It stores a new reference obtained by asking objRef for the
        /// default interface of this class, so _inner always points at that interface.
        /// </summary>
        internal ErrorMessageHelpersBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorMessageHelpersBridgePublicNonVirtuals);

        /// <summary>
        /// A null operand counts as IntPtr.Zero. Two nulls are therefore equal, while a null and a
        /// live wrapper are not. Two distinct managed wrappers over the same native pointer compare
        /// equal.
        /// </summary>
        public static bool operator ==(ErrorMessageHelpersBridge x, ErrorMessageHelpersBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);

        /// <summary>
        /// Defined as the exact negation of ==, so the two operators can never disagree.
        /// </summary>
        public static bool operator !=(ErrorMessageHelpersBridge x, ErrorMessageHelpersBridge y) => !(x == y);

        /// <summary>
        /// Uses the pointer comparison of ==, so a null argument gives false unless this wrapper's
        /// own pointer is zero.
        /// </summary>
        public bool Equals(ErrorMessageHelpersBridge other) => this == other;

        /// <summary>
        /// An object of any other type, or null, fails the pattern test and gives false before any
        /// pointer is read.
        /// </summary>
        public override bool Equals(object obj) => obj is ErrorMessageHelpersBridge other && this == other;

        /// <summary>
        /// The hash comes from the same pointer that == compares, so wrappers that compare equal
        /// land in the same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the interop layer that this wrapper holds a native object it can unwrap, namely
        /// the one behind NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// Exposes _inner as the native object. GetInterface and the ThisPtr fallback both reach
        /// the native side through this property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Same lock-free lazy pattern as the statics reference, but for each instance. Only the
        /// first stored dictionary is kept, and a dictionary that loses a race is dropped.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Creates the per-instance store of extra type data lazily, using the same CompareExchange
        /// pattern as the query-interface cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Always returns false, so in GetInterface only the IInspectable test can stop a request
        /// early.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Called by the runtime when native code asks this managed object for an interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // Gives the out pointer a defined zero value before the early return, which skips
            // TryAs.
            ppv = global::System.IntPtr.Zero;
            // Requests for IInspectable are reported as NotHandled, so the runtime answers them
            // itself instead of passing them to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other interface is requested from the native object. A non-negative HRESULT
            // counts as success, and ppv then holds the pointer that TryAs returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            // The native object rejected the interface, so the runtime applies its own handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.EventArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IEventArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class EventArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Only native reference of this class. It has no statics reference, because EventArgs
        /// exposes no static or instance methods here beyond the shared interop members.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer of the wrapped object, used for equality, hashing and registration in the
        /// same way as in ErrorMessageHelpersBridge.
        /// </summary>
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IEventArgsPublicNonVirtuals => _inner;
        private __IEventArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native EventArgs object. The chained internal constructor sets _inner
        /// before the body registers the wrapper.
        /// </summary>
        public EventArgs() : this(global::WinRT.ActivationFactory<EventArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Creates an <see cref="EventArgs"/> projection from the given pointer</summary>
        public static EventArgs FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<EventArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Keeps a new reference for the default interface of EventArgs rather than the objRef
        /// passed in.
        /// </summary>
        internal EventArgs(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEventArgsPublicNonVirtuals);

        /// <summary>
        /// Identity follows the native pointer, and null is treated as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(EventArgs x, EventArgs y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);

        public static bool operator !=(EventArgs x, EventArgs y) => !(x == y);

        public bool Equals(EventArgs other) => this == other;

        public override bool Equals(object obj) => obj is EventArgs other && this == other;

        /// <summary>
        /// Hash taken from the same pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy, race-tolerant creation in which the first stored dictionary wins.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy pattern for the extra type data store.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Passes every interface except IInspectable to the native object. A failed TryAs is
        /// reported as NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportMotionAsyncProgressBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IExportMotionAsyncProgressBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ExportMotionAsyncProgressBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Per-instance reference to a second native interface of the object. Unlike the statics
        /// field of ErrorMessageHelpersBridge, it is an instance field, filled from this object's
        /// own native reference on first read through the accessor below.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Builds that reference by asking NativeObject for the interface with the given IID, typed
        /// as plain IUnknown.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals()
        {
            // If another thread stores a reference first, the one built here is not stored and the
            // earlier one is kept.
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IExportMotionAsyncProgressBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Returns the cached reference, building it only while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgeProtectedNonVirtuals();
        private __IExportMotionAsyncProgressBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native export-progress object, then registers this wrapper against the
        /// pointer that _inner already holds.
        /// </summary>
        public ExportMotionAsyncProgressBridge() : this(global::WinRT.ActivationFactory<ExportMotionAsyncProgressBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Creates an <see cref="ExportMotionAsyncProgressBridge"/> projection from the given pointer</summary>
        public static ExportMotionAsyncProgressBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ExportMotionAsyncProgressBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Stores a reference for the default interface of this class, which every getter and event
        /// accessor below uses.
        /// </summary>
        internal ExportMotionAsyncProgressBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IExportMotionAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// Two wrappers are equal exactly when their native pointers match, and null counts as
        /// IntPtr.Zero.
        /// </summary>
        public static bool operator ==(ExportMotionAsyncProgressBridge x, ExportMotionAsyncProgressBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);

        public static bool operator !=(ExportMotionAsyncProgressBridge x, ExportMotionAsyncProgressBridge y) => !(x == y);

        public bool Equals(ExportMotionAsyncProgressBridge other) => this == other;

        public override bool Equals(object obj) => obj is ExportMotionAsyncProgressBridge other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Lazy query-interface cache built with the same CompareExchange rule as the other
        /// classes.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Each call crosses into native code. The path string is produced there and nothing is
        /// cached on the managed side.
        /// </summary>
        public global::System.String getVideoPath() => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.getVideoPath(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// Width is read from the native object on every call, so repeated calls can return
        /// different values if the native side changes it.
        /// </summary>
        public global::System.Int32 getVideoWidth() => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.getVideoWidth(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// Height is read from the native object in the same way as width.
        /// </summary>
        public global::System.Int32 getVideoHeight() => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.getVideoHeight(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// The helper returns a pair of delegates for this event: Item1 adds a handler and Item2
        /// removes it. Each accessor call fetches the pair again, passing both _inner and this
        /// wrapper.
        /// </summary>
        public event ExportMotionCancelEventHandler CancelEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.Get_CancelEvent(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.Get_CancelEvent(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Same add/remove pair mechanism as CancelEvent, but for progress notifications.
        /// </summary>
        public event ExportMotionProgressEventHandler ProgressEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.Get_ProgressEvent(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.Get_ProgressEvent(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Same mechanism again, for the event that the native object raises when it finishes.
        /// </summary>
        public event ExportMotionFinishedEventHandler FinishedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IExportMotionAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Interface requests other than IInspectable go to the native object, and a non-negative
        /// HRESULT means Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IExportTimelapseAsyncProgressBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ExportTimelapseAsyncProgressBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Lazily filled instance reference to this class's second native interface, built from
        /// NativeObject on first read.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals;
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private global::System.IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Builds the reference with the given IID and stores it only if the field is still null. A
        /// reference built by a losing thread is not stored.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Cached-or-create accessor for the second interface reference.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals();
        private __IExportTimelapseAsyncProgressBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native object. The body runs after _inner is set, so ThisPtr is valid
        /// for registration.
        /// </summary>
        public ExportTimelapseAsyncProgressBridge() : this(global::WinRT.ActivationFactory<ExportTimelapseAsyncProgressBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Creates an <see cref="ExportTimelapseAsyncProgressBridge"/> projection from the given pointer</summary>
        public static ExportTimelapseAsyncProgressBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<ExportTimelapseAsyncProgressBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Keeps a reference for the default interface of this class rather than the objRef passed
        /// in.
        /// </summary>
        internal ExportTimelapseAsyncProgressBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// Equality follows the native pointer, and null counts as IntPtr.Zero.
        /// </summary>
        public static bool operator ==(ExportTimelapseAsyncProgressBridge x, ExportTimelapseAsyncProgressBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);

        public static bool operator !=(ExportTimelapseAsyncProgressBridge x, ExportTimelapseAsyncProgressBridge y) => !(x == y);

        public bool Equals(ExportTimelapseAsyncProgressBridge other) => this == other;

        public override bool Equals(object obj) => obj is ExportTimelapseAsyncProgressBridge other && this == other;

        /// <summary>
        /// Hash derived from the native pointer, consistent with ==.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// First stored dictionary wins, and a dictionary from a losing thread is discarded.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
        return _queryInterfaceCache;
        }

        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy creation for the extra type data store.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            _ = global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Path string taken from the native object on each call.
        /// </summary>
        public global::System.String getVideoPath() => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.getVideoPath(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// Width and height both come from native getters, with no managed copy.
        /// </summary>
        public global::System.Int32 getVideoWidth() => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.getVideoWidth(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals);

        public global::System.Int32 getVideoHeight() => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.getVideoHeight(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals);

        /// <summary>
        /// Unlike ExportMotionAsyncProgressBridge, this class has no cancel event, only progress
        /// and finished. Each accessor fetches the add/remove delegate pair again and calls Item1
        /// to add or Item2 to remove.
        /// </summary>
        public event ExportTimelapseProgressEventHandler ProgressEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.Get_ProgressEvent(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.Get_ProgressEvent(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Item1 of the returned pair adds the handler and Item2 removes it, both against this
        /// wrapper's default-interface reference.
        /// </summary>
        public event ExportTimelapseFinishedEventHandler FinishedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods.Get_FinishedEvent(_objRef_global__gemini_uwp_bridge___IExportTimelapseAsyncProgressBridgePublicNonVirtuals, this).Item2(value);
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// As in the other classes, IInspectable is left to the runtime and every other interface
        /// is requested from the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
