/*
 * Wraps two native Windows Runtime classes, a stencil view container and a storage information
 * holder, as sealed .NET classes whose members forward to static helpers in the ABI namespace.
 * Each wrapper keeps one object reference in _inner, set by a constructor and passed as the first
 * argument to every forwarding call, event accessors included. StencilViewContainerBridge is
 * created through a nested factory singleton that hands a DocumentBridge to a native creation
 * method and wraps the returned pointer, while StorageInfoBridge is activated with no arguments.
 * Both classes build their caches lazily with Interlocked.CompareExchange, answer COM interface
 * queries by asking the native object, and compare equal when they share a native pointer.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.StencilViewContainerBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IStencilViewContainerBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class StencilViewContainerBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Holds the reference for the protected non-virtual interface once Make___objRef... has
        /// published it. It starts null, and volatile makes a value written by one thread visible
        /// to readers on other threads without a lock.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals;
        /// <summary>
        /// Cached IDisposable view of the native object, which Dispose goes through. It stays null
        /// until the first Dispose call reaches AsInternal, which creates and publishes it.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-type cache of interface references that the WinRT runtime reads through
        /// IWinRTObject.QueryInterfaceCache. It is null until that property is first read, and
        /// MakeQueryInterfaceCache then installs exactly one dictionary even if several threads
        /// race.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type side data that the runtime stores through IWinRTObject.AdditionalTypeData. It
        /// is created lazily in the same race-tolerant way as _queryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native object this wrapper stands for. Every public method, property and event
        /// accessor passes this reference to the ABI helpers, and ThisPtr uses its raw pointer for
        /// identity.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// An empty generic tag whose only role is to pick an AsInternal overload by interface
        /// type, here IDisposable, without allocating on the heap.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Called by the interop runtime when a COM caller queries this managed object for an
        /// interface. The checks run in a fixed order: interfaces this class claims for itself,
        /// then IInspectable, then the native object. Handled means ppv holds a native pointer the
        /// caller can use, and NotHandled lets the runtime fall back to its default lookup.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // An out parameter has to be assigned on every path. Zero is the value the NotHandled
            // branches return when TryAs is never reached.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for every iid, so this branch is never taken
            // and control always moves on to the IInspectable check.
            if (this.IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // Returning NotHandled for IInspectable leaves that query to the runtime's default
                // handling instead of passing it to the native object below.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // TryAs returned a non-negative HRESULT, which COM treats as success, so ppv now
                // carries the native object's pointer for iid. For example, S_OK (0) ends up here,
                // while E_NOINTERFACE is negative and falls through to NotHandled.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilPerspectiveTransformChangedHandlerEvent"/>
        public event global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler StencilPerspectiveTransformChangedHandlerEvent
        {
            add
            {
                // Get_StencilPerspectiveTransformChangedHandlerEvent returns a pair of delegates
                // bound to the native reference and to this wrapper. Item1 subscribes the handler
                // and Item2 unsubscribes it, so both accessors have to go through the same helper
                // for a removal to find the earlier addition.
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilPerspectiveTransformChangedHandlerEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                // Removal takes the same helper and the same reference as the add accessor, and
                // only the second delegate of the pair differs.
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilPerspectiveTransformChangedHandlerEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilBoundsChangedHandlerEvent"/>
        public event global::gemini_uwp_bridge.StencilBoundsChangedHandler StencilBoundsChangedHandlerEvent
        {
            add
            {
                // The bounds event uses its own helper. Each event maps to its own native event
                // source, and the shared part is only the _inner reference passed as the first
                // argument.
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilBoundsChangedHandlerEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilBoundsChangedHandlerEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilEditOptionsVisibilityEvent"/>
        public event global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler StencilEditOptionsVisibilityEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilEditOptionsVisibilityEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilEditOptionsVisibilityEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilScaleFromCenterEvent"/>
        public event global::gemini_uwp_bridge.StencilScaleFromCenterHandler StencilScaleFromCenterEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilScaleFromCenterEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilScaleFromCenterEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilConstrainedEvent"/>
        public event global::gemini_uwp_bridge.StencilConstrainedHandler StencilConstrainedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilConstrainedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilConstrainedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilTransformLimitReachedEvent"/>
        public event global::gemini_uwp_bridge.StencilTransformLimitReachedHandler StencilTransformLimitReachedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilTransformLimitReachedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilTransformLimitReachedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilDrawingModeChangedEvent"/>
        public event global::gemini_uwp_bridge.StencilDrawingModeChangedHandler StencilDrawingModeChangedEvent
        {
            add
            {
                // The drawing-mode event is subscribed in the same way. The SelectedDrawingMode
                // property can be read at any time to get the current mode without waiting for an
                // event.
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilDrawingModeChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilDrawingModeChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilVisibilityChangedEvent"/>
        public event global::gemini_uwp_bridge.StencilVisibilityChangedHandler StencilVisibilityChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilAngleChangedEvent"/>
        public event global::gemini_uwp_bridge.StencilAngleChangedHandler StencilAngleChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilAngleChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilAngleChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StraightEdgeStrokeLengthTextWidthEvent"/>
        public event global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler StraightEdgeStrokeLengthTextWidthEvent
        {
            add
            {
                // Handlers for this event have the type StraightEdgeStrokeLengthTextWidthhandler,
                // and a handler of a different delegate type does not compile here.
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StraightEdgeStrokeLengthTextWidthEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StraightEdgeStrokeLengthTextWidthEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilProjectionChangedEvent"/>
        public event global::gemini_uwp_bridge.StencilProjectionChangedHandler StencilProjectionChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilProjectionChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilProjectionChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.StencilChangedEvent"/>
        public event global::gemini_uwp_bridge.StencilChangedHandler StencilChangedEvent
        {
            add
            {
                // StencilChangedEvent follows the same add and remove pattern as the other events,
                // all of them keyed on the one _inner reference.
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.Get_StencilChangedEvent(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="global::gemini_uwp_bridge.StencilViewContainerBridge"/> class.
        /// </summary>
        /// <param name="docBridge" />
        public StencilViewContainerBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory singleton passes docBridge to native code and gets back a raw pointer to
            // the new native object. If the native call fails, ThrowExceptionForHR throws inside
            // CreateInstance and this constructor ends before _inner is set.
            nint instancePtr = ___IStencilViewContainerBridgeFactory.Instance.CreateInstance(docBridge);
            // The try/finally makes sure the raw pointer from CreateInstance is released on both
            // the success path and the exception path. Once wrapping succeeds, _inner is the only
            // handle this constructor keeps.
            try
            {
                // Turns the raw pointer into an object reference. All later member calls depend on
                // this field being non-null.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Releases the raw pointer returned by CreateInstance after _inner has been made
                // from it, or after wrapping has thrown.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Registers this managed wrapper under its native pointer. This has to come after
            // _inner is assigned, because ThisPtr reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes setup of the wrapper for _inner as the last step. Registration and the
            // assignment of _inner both happen before it.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Creates a <see cref="StencilViewContainerBridge" /> from a native instance. </summary>
        /// <param name="thisPtr">Native instance of <see cref="StencilViewContainerBridge" /></param>
        /// <returns>A new <see cref="StencilViewContainerBridge" /> from a native instance.</returns>
        public static global::gemini_uwp_bridge.StencilViewContainerBridge FromAbi(nint thisPtr) => thisPtr == (global::System.IntPtr)0 ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StencilViewContainerBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps a reference that already exists by querying it for the public non-virtual
        /// interface. Unlike the public constructor, it does not call RegisterObjectForInterface or
        /// ComWrappersHelper.Init.
        /// </summary>
        internal StencilViewContainerBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilViewContainerBridgePublicNonVirtuals);
        /// <summary>
        /// Gives the raw native pointer behind this wrapper. The == operator, GetHashCode and the
        /// constructor's registration all use it, so two wrappers count as equal exactly when this
        /// pointer matches.
        /// </summary>
        private nint ThisPtr => ((_inner) is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Creates an IDisposable over the native object and publishes it with CompareExchange only
        /// if the field is still null. Trace for two racing threads A and B: A's exchange returns
        /// null, so `?? _lazy...` reads back A's object, while B's exchange returns A's object,
        /// which is non-null and comes back directly. Both threads therefore get the same instance,
        /// and B's copy is dropped.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable() => global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null) ?? _lazy_global__System_IDisposable;
        /// <summary>
        /// The public interface reference is _inner itself and needs no separate query, since both
        /// constructors set _inner to a reference of that interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals => _inner;
        # nullable enable
        private __IStencilViewContainerBridgePublicNonVirtuals? _default => default;


        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals() => global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("751ED75D-09E7-5F9C-829A-E81E1C37401F")), null) ?? ___objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals;
        /// <summary>
        /// The fast path returns the cached reference. On a null field it falls back to the Make
        /// method, which runs the query at most once per winning thread.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgeProtectedNonVirtuals();
        /// <summary>
        /// Returns false for every interface id, so GetInterface never takes its first branch.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Provides a <see cref="System.IEquatable{T}"/> for <see cref="global::gemini_uwp_bridge.StencilViewContainerBridge"/> for type safe comparisons.
        /// </summary>
        /// <param name="x">First instance to compare</param>
        /// <param name="y">Second instance to compare</param>
        /// <returns>True, if both instances point to same native instance, otherwise false.</returns>
        public static bool operator ==(StencilViewContainerBridge x, StencilViewContainerBridge y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        /// <summary>
        /// Provides a <see cref="System.IEquatable{T}"/> for <see cref="global::gemini_uwp_bridge.StencilViewContainerBridge"/> for type safe comparisons.
        /// </summary>
        /// <param name="x">First instance to compare</param>
        /// <param name="y">Second instance to compare</param>
        /// <returns>False, if both instances point to same native instance, otherwise true.</returns>
        public static bool operator !=(StencilViewContainerBridge x, StencilViewContainerBridge y) => !(x == y);
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns>True, if current instance and specified object are equal, otherwise false.</returns>
        public bool Equals(StencilViewContainerBridge other) => this == other;
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>True, if current instance and specified object are equal, otherwise false.</returns>
        public override bool Equals(object obj) => obj is StencilViewContainerBridge that && (this == that);
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>Returns hash code for this instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returns true, which tells the runtime that this wrapper's native object can be
        /// unwrapped. The nested factory returns false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The runtime's view of the native object is the same _inner that all forwarding calls
        /// use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Installs a new dictionary only if none exists yet. A thread that loses the race reads
        /// back the winner's dictionary through the null-coalescing read.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// Reads the cache without locking. Only the first access, or a racing first access, goes
        /// through MakeQueryInterfaceCache.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Works the same way as MakeQueryInterfaceCache, but for the side-data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the cached IDisposable, creating it on first use. Dispose is the only caller,
        /// and it then releases through that object.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>Releases the resources used by this instance.</summary>
        public void Dispose() => this.AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        /// <summary>Assigns the size of the StencilViewContainer where the stencil would be drawn.</summary>
        public void SetStencilViewSize(global::Windows.Foundation.Size screenSize) => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.SetStencilViewSize(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, screenSize);

        /// <summary>Assigns the permissible bounds for the Selection to exist.</summary>
        public void SetStencilPermissibleBounds(global::Windows.Foundation.Rect permissibleBounds) => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.SetStencilPermissibleBounds(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, permissibleBounds);

        /// <summary>Assigns the Stroke selectoion Mask to be replaced with current selection.</summary>
        public void UpdateStencilMaskArea(double x, double y) => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.UpdateStencilMaskArea(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals, x, y);

        /// <summary>Returns the latest selected Stencil type irrespective of it being active or not.</summary>
        public global::gemini_uwp_bridge.StencilType SelectedStencilType() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.SelectedStencilType(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Returns the last selected Stencil type that was active</summary>
        public global::gemini_uwp_bridge.StencilType LastSelectedStencilType() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.LastSelectedStencilType(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>
        /// Returns true if an active Stencil exist with the given enum type regardless of it being visible or not. False otherwise.
        /// This function does the check for enums StencilType::BasicShapeTwoPointer and StencilType::BasicShapePointAndRadius
        /// </summary>
        public bool IsStencilActive() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.IsStencilActive(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>
        /// Returns true if an active Stencil exist with the given enum type and it is visible on the screen. False otherwise.
        /// This function does the check for enums StencilType::BasicShapeTwoPointer and StencilType::BasicShapePointAndRadius
        /// </summary>
        public bool IsStencilVisible() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.IsStencilVisible(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Returns a bridge for processing the overlay properties of the selection.</summary>
        public global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge GetStencilBoundingBoxOverlayBridge() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.GetStencilBoundingBoxOverlayBridge(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Adds the ovelay layer for the project.</summary>
        public void AddStencilBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.AddStencilBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Removes the visible overlay.</summary>
        public void RemoveStencilBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.RemoveStencilBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>
        /// Ends the edit transformation of the visible selection.
        /// Clears the transormation limt reached.
        /// </summary>
        public void EndStencilEditTransformMode() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.EndStencilEditTransformMode(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>
        /// Cancel the edit transformation of the visible selection.
        /// Clears the transormation limt reached.
        /// </summary>
        public void CancelStencilEditTransformMode() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.CancelStencilEditTransformMode(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Returns the bounds of the visible stencile in document.</summary>
        public global::Windows.Foundation.Rect GetStencilBounds() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.GetStencilBounds(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>
        /// Returns true if the visible stencil on screen is a basic shape stencil. False otherwise.
        /// </summary>
        public bool IsBasicShapeStencilActive() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.IsBasicShapeStencilActive(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Clears the doc session.</summary>
        public void ReleaseDocumentSession() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        /// <summary>Returns 2 points from the snap point</summary>
        public global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints() => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.alignmentGuidePoints(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);


        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.AngleAndLengthTextHeight"/>
        public double AngleAndLengthTextHeight => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.get_AngleAndLengthTextHeight(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.AngleAndLengthTextWidth"/>
        public double AngleAndLengthTextWidth => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.get_AngleAndLengthTextWidth(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.ProjectionLengthTextOffset"/>
        public double ProjectionLengthTextOffset => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.get_ProjectionLengthTextOffset(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);
        /// <inheritdoc cref="global::gemini_uwp_bridge.StencilViewContainerBridge.SelectedDrawingMode"/>
        public global::gemini_uwp_bridge.StencilDrawingMode SelectedDrawingMode => global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtualsMethods.get_SelectedDrawingMode(_objRef_global__gemini_uwp_bridge___IStencilViewContainerBridgePublicNonVirtuals);

        internal sealed partial class ___IStencilViewContainerBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Singleton set by the static constructor. Reading Instance the first time triggers
            /// that constructor, and with it the activation-factory lookup.
            /// </summary>
            private static ___IStencilViewContainerBridgeFactory _instance;
            /// <summary>
            /// Creates one native stencil view container for docBridge and returns its raw pointer.
            /// The caller owns that pointer and has to release it, as the
            /// StencilViewContainerBridge constructor does in its finally block.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                // Declared before the try block so that the finally block can dispose it,
                // including when marshaling fails partway through.
                global::WinRT.ObjectReferenceValue __docBridge = default;
                // Receives the new object's pointer from the native call through its address. It
                // is returned only if the call does not throw.
                nint __retval = default;
                try
                {
                    // Marshals the managed DocumentBridge into an ABI value whose native pointer
                    // is passed to the native method.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    // The factory's own interface pointer, which is both the vtable holder and the
                    // implicit this argument of the call.
                    nint __this = _obj.ThisPtr;
                    // Index 6 is the first method after the six inherited slots: three from
                    // IUnknown (QueryInterface, AddRef, Release) and three from IInspectable. That
                    // makes it the factory's create method. A negative HRESULT is turned into a
                    // thrown exception, so the return below is reached only on success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    // Ownership of the pointer passes to the caller. The finally block still runs
                    // and releases only the marshaled argument.
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled docBridge after the native call on every path. The
                    // native side has to take its own hold on the argument if it keeps it.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Reference to the activation factory, queried for the creation interface. It is set
            /// once by the instance constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Gets the activation factory for StencilViewContainerBridge and queries it for the
            /// interface whose IID is computed from the helper type of
            /// __IStencilViewContainerBridgeFactory. If activation or the query fails, the
            /// exception surfaces from the static constructor.
            /// </summary>
            public ___IStencilViewContainerBridgeFactory() => _obj = global::WinRT.ActivationFactory<StencilViewContainerBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IStencilViewContainerBridgeFactory))));
            /// <summary>
            /// Returns the single factory instance created in the static constructor. No instance
            /// is ever created per call.
            /// </summary>
            internal static ___IStencilViewContainerBridgeFactory Instance => ___IStencilViewContainerBridgeFactory._instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Returns false, so the runtime does not treat the factory's native object as
            /// unwrappable, unlike the bridge classes.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Follows the same lazy, race-tolerant publication as the outer class, but for the
            /// factory's own query cache.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Creates the factory's side-data dictionary in the same way.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// The runtime runs a static constructor at most once per type. If the factory lookup
            /// throws here, this type is unusable from then on, and every access to Instance raises
            /// TypeInitializationException.
            /// </summary>
            static ___IStencilViewContainerBridgeFactory() => ___IStencilViewContainerBridgeFactory._instance = new StencilViewContainerBridge.___IStencilViewContainerBridgeFactory();
        }
    }
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.StorageInfoBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IStorageInfoBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class StorageInfoBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The lazily created query cache for StorageInfoBridge. It works the same way as in the
        /// stencil class.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The native storage-information object. The three ulong properties read and write their
        /// values through it, so the values live on the native side, not in managed fields.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Handles COM interface queries for the storage wrapper in the same order as the stencil
        /// wrapper: never-matching override check, IInspectable left to the runtime, then the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out parameter is zeroed first so that every NotHandled return before the TryAs
            // call leaves a defined value.
            ppv = global::System.IntPtr.Zero;
            // IsOverridableInterface returns false for every iid, so this return is never reached.
            if (this.IsOverridableInterface(iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                // Leaves IInspectable queries to the runtime instead of passing them to the native
                // object.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // A non-negative HRESULT from TryAs means success, and ppv then holds the native
                // interface pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        /// <summary>
        /// Constructs an instance of <see cref="global::gemini_uwp_bridge.StorageInfoBridge"/> class.
        /// </summary>
        public StorageInfoBridge() : this(global::WinRT.ActivationFactory<StorageInfoBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after the chained internal constructor has already set _inner, which ThisPtr
            // needs in order to supply the pointer being registered.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // The final setup step for the new wrapper, run after registration as in the stencil
            // constructor.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Creates a <see cref="StorageInfoBridge" /> from a native instance. </summary>
        /// <param name="thisPtr">Native instance of <see cref="StorageInfoBridge" /></param>
        /// <returns>A new <see cref="StorageInfoBridge" /> from a native instance.</returns>
        public static global::gemini_uwp_bridge.StorageInfoBridge FromAbi(nint thisPtr) => thisPtr == (global::System.IntPtr)0 ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StorageInfoBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Called directly by the public constructor with the activated instance. It queries that
        /// reference for the public non-virtual interface and keeps the result.
        /// </summary>
        internal StorageInfoBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStorageInfoBridgePublicNonVirtuals);
        /// <summary>
        /// The raw pointer used for registration, equality and hashing of StorageInfoBridge
        /// instances.
        /// </summary>
        private nint ThisPtr => ((_inner) is null) ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        /// <summary>
        /// Every property accessor passes this reference, which is _inner with no further query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals => _inner;
        # nullable enable
        private __IStorageInfoBridgePublicNonVirtuals? _default => default;

        /// <summary>
        /// Returns false for every iid, so GetInterface never takes its first branch.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        /// <summary>
        /// Provides a <see cref="System.IEquatable{T}"/> for <see cref="global::gemini_uwp_bridge.StorageInfoBridge"/> for type safe comparisons.
        /// </summary>
        /// <param name="x">First instance to compare</param>
        /// <param name="y">Second instance to compare</param>
        /// <returns>True, if both instances point to same native instance, otherwise false.</returns>
        public static bool operator ==(StorageInfoBridge x, StorageInfoBridge y) => (x is null ? (nint)0 : x.ThisPtr) == (y is null ? (nint)0 : y.ThisPtr);
        /// <summary>
        /// Provides a <see cref="System.IEquatable{T}"/> for <see cref="global::gemini_uwp_bridge.StorageInfoBridge"/> for type safe comparisons.
        /// </summary>
        /// <param name="x">First instance to compare</param>
        /// <param name="y">Second instance to compare</param>
        /// <returns>False, if both instances point to same native instance, otherwise true.</returns>
        public static bool operator !=(StorageInfoBridge x, StorageInfoBridge y) => !(x == y);
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns>True, if current instance and specified object are equal, otherwise false.</returns>
        public bool Equals(StorageInfoBridge other) => this == other;
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns>True, if current instance and specified object are equal, otherwise false.</returns>
        public override bool Equals(object obj) => obj is StorageInfoBridge that && (this == that);
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>Returns hash code for this instance.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returns true, as in StencilViewContainerBridge, so the runtime may unwrap this wrapper's
        /// native object.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object for the runtime's interface casting and queries.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Installs the query cache once, and a racing thread reads back the dictionary that won.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null) ?? _queryInterfaceCache;
        /// <summary>
        /// Lock-free read of the cache, falling back to MakeQueryInterfaceCache only while the
        /// field is still null.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Publishes the side-data dictionary with the same CompareExchange pattern.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData() => global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null) ?? _additionalTypeData;
        /// <summary>
        /// Returns the existing side-data dictionary or creates it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <inheritdoc cref="global::gemini_uwp_bridge.StorageInfoBridge.StorageAmountToFree"/>
        public ulong StorageAmountToFree { get => global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtualsMethods.get_StorageAmountToFree(_objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtualsMethods.set_StorageAmountToFree(_objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals, value); }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StorageInfoBridge.StorageAvailable"/>
        public ulong StorageAvailable { get => global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtualsMethods.get_StorageAvailable(_objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtualsMethods.set_StorageAvailable(_objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals, value); }
        /// <inheritdoc cref="global::gemini_uwp_bridge.StorageInfoBridge.StorageNeededForSave"/>
        public ulong StorageNeededForSave { get => global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtualsMethods.get_StorageNeededForSave(_objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtualsMethods.set_StorageNeededForSave(_objRef_global__gemini_uwp_bridge___IStorageInfoBridgePublicNonVirtuals, value); }
    }
}
