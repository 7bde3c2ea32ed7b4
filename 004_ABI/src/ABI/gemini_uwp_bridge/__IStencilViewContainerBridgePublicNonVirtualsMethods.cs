/*
 * Wraps a native stencil-view container object so managed code can read its state, drive it and
 * subscribe to its events. Each plain method takes the interface pointer held by an
 * IObjectReference, calls one fixed slot of its function table, turns a failing HRESULT into an
 * exception and converts the raw result into a managed value. Twelve event kinds each get a lazily
 * created, process-wide ConditionalWeakTable that maps the managed object using this interface to
 * one WinRT EventSource. The tables are shared by every caller, so their creation is made
 * race-free, and each table entry lives only as long as its key object.
 */
namespace ABI.gemini_uwp_bridge {
    internal static partial class __IStencilViewContainerBridgePublicNonVirtualsMethods
    {
    /// <summary>
    /// Each of these twelve fields backs one event kind and stays null until first use. Volatile
    /// makes a table published by one thread visible to readers on other threads without a lock;
    /// code should read them through the matching property, never directly.
    /// </summary>
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>> _StencilPerspectiveTransformChangedHandlerEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilBoundsChangedHandler>> _StencilBoundsChangedHandlerEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>> _StencilEditOptionsVisibilityEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>> _StencilScaleFromCenterEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilConstrainedHandler>> _StencilConstrainedEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>> _StencilTransformLimitReachedEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>> _StencilDrawingModeChangedEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>> _StencilVisibilityChangedEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilAngleChangedHandler>> _StencilAngleChangedEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>> _StraightEdgeStrokeLengthTextWidthEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilProjectionChangedHandler>> _StencilProjectionChangedEvent_;
    private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilChangedHandler>> _StencilChangedEvent_;
    /// <summary>
    /// Runs only when the field was seen as null; it lets concurrent first callers race safely and
    /// all come away with the same table instance.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>> MakeStencilPerspectiveTransformChangedHandlerEventTable()
    {
        // Installs the new table only if the field is still null, so when two threads get here
        // together exactly one table wins and the other allocation is dropped.
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilPerspectiveTransformChangedHandlerEvent_, new(), default);
        // Re-reads the field instead of returning the table built above, because on a lost race
        // that table was discarded and callers must share the winner.
        return _StencilPerspectiveTransformChangedHandlerEvent_;
    }

    /// <summary>
    /// Fast path: after the first call the field is non-null and no allocation or interlocked
    /// operation happens.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>> _StencilPerspectiveTransformChangedHandlerEvent => 
        _StencilPerspectiveTransformChangedHandlerEvent_ ?? MakeStencilPerspectiveTransformChangedHandlerEventTable();

    /// <summary>
    /// Returns the pair of actions held by the EventSource tied to _thisObj, which callers use to
    /// attach and detach handlers of this delegate type on the native object.
    /// </summary>
    public static (global::System.Action<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>) Get_StencilPerspectiveTransformChangedHandlerEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // GetValue creates an EventSource only when _thisObj has no entry yet, so the _obj
        // captured by the lambda comes from the first call for that key; later calls with the same
        // key reuse that source and ignore their own _obj. The entry is released once _thisObj is
        // collected, since the table holds its keys weakly.
        return _StencilPerspectiveTransformChangedHandlerEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>(_obj, 26)).EventActions;
    }
    /// <summary>
    /// Same lazy, race-safe creation as the table above, for the bounds-changed handler type.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilBoundsChangedHandler>> MakeStencilBoundsChangedHandlerEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilBoundsChangedHandlerEvent_, new(), default);
        return _StencilBoundsChangedHandlerEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilBoundsChangedHandler>> _StencilBoundsChangedHandlerEvent => 
        _StencilBoundsChangedHandlerEvent_ ?? MakeStencilBoundsChangedHandlerEventTable();

    /// <summary>
    /// Follows the same per-object caching as the perspective-transform event, but builds its
    /// EventSource with 28 instead of 26.
    /// </summary>
    public static (global::System.Action<global::gemini_uwp_bridge.StencilBoundsChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilBoundsChangedHandler>) Get_StencilBoundsChangedHandlerEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        return _StencilBoundsChangedHandlerEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilBoundsChangedHandler>(_obj, 28)).EventActions;
    }
    /// <summary>
    /// Table for the edit-options-visibility event, created on demand like the others.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>> MakeStencilEditOptionsVisibilityEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilEditOptionsVisibilityEvent_, new(), default);
        return _StencilEditOptionsVisibilityEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>> _StencilEditOptionsVisibilityEvent => 
        _StencilEditOptionsVisibilityEvent_ ?? MakeStencilEditOptionsVisibilityEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>, global::System.Action<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>) Get_StencilEditOptionsVisibilityEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 30; each event kind in this file passes its own distinct number to the
        // EventSource constructor, increasing by two from 26 to 48.
        return _StencilEditOptionsVisibilityEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>(_obj, 30)).EventActions;
    }
    /// <summary>
    /// Table for the scale-from-center event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>> MakeStencilScaleFromCenterEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilScaleFromCenterEvent_, new(), default);
        return _StencilScaleFromCenterEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>> _StencilScaleFromCenterEvent => 
        _StencilScaleFromCenterEvent_ ?? MakeStencilScaleFromCenterEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>, global::System.Action<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>) Get_StencilScaleFromCenterEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 32 for this handler type; the first _obj seen for a given _thisObj is the one
        // kept.
        return _StencilScaleFromCenterEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilScaleFromCenterHandler>(_obj, 32)).EventActions;
    }
    /// <summary>
    /// Table for the constrained event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilConstrainedHandler>> MakeStencilConstrainedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilConstrainedEvent_, new(), default);
        return _StencilConstrainedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilConstrainedHandler>> _StencilConstrainedEvent => 
        _StencilConstrainedEvent_ ?? MakeStencilConstrainedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilConstrainedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilConstrainedHandler>) Get_StencilConstrainedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 34; an EventSource is created at most once per live key object.
        return _StencilConstrainedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilConstrainedHandler>(_obj, 34)).EventActions;
    }
    /// <summary>
    /// Table for the transform-limit-reached event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>> MakeStencilTransformLimitReachedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilTransformLimitReachedEvent_, new(), default);
        return _StencilTransformLimitReachedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>> _StencilTransformLimitReachedEvent => 
        _StencilTransformLimitReachedEvent_ ?? MakeStencilTransformLimitReachedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>) Get_StencilTransformLimitReachedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 36 for this handler type.
        return _StencilTransformLimitReachedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilTransformLimitReachedHandler>(_obj, 36)).EventActions;
    }
    /// <summary>
    /// Table for the drawing-mode-changed event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>> MakeStencilDrawingModeChangedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilDrawingModeChangedEvent_, new(), default);
        return _StencilDrawingModeChangedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>> _StencilDrawingModeChangedEvent => 
        _StencilDrawingModeChangedEvent_ ?? MakeStencilDrawingModeChangedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>) Get_StencilDrawingModeChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 38; the returned actions belong to the cached EventSource, not to a fresh one
        // per call.
        return _StencilDrawingModeChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilDrawingModeChangedHandler>(_obj, 38)).EventActions;
    }
    /// <summary>
    /// Table for the visibility-changed event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>> MakeStencilVisibilityChangedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilVisibilityChangedEvent_, new(), default);
        return _StencilVisibilityChangedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>> _StencilVisibilityChangedEvent => 
        _StencilVisibilityChangedEvent_ ?? MakeStencilVisibilityChangedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>) Get_StencilVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 40 for this handler type.
        return _StencilVisibilityChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>(_obj, 40)).EventActions;
    }
    /// <summary>
    /// Table for the angle-changed event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilAngleChangedHandler>> MakeStencilAngleChangedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilAngleChangedEvent_, new(), default);
        return _StencilAngleChangedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilAngleChangedHandler>> _StencilAngleChangedEvent => 
        _StencilAngleChangedEvent_ ?? MakeStencilAngleChangedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilAngleChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilAngleChangedHandler>) Get_StencilAngleChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 42 for this handler type.
        return _StencilAngleChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilAngleChangedHandler>(_obj, 42)).EventActions;
    }
    /// <summary>
    /// Table for the straight-edge stroke length text width event; its delegate type name ends in a
    /// lower-case "handler" and is used exactly as declared.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>> MakeStraightEdgeStrokeLengthTextWidthEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StraightEdgeStrokeLengthTextWidthEvent_, new(), default);
        return _StraightEdgeStrokeLengthTextWidthEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>> _StraightEdgeStrokeLengthTextWidthEvent => 
        _StraightEdgeStrokeLengthTextWidthEvent_ ?? MakeStraightEdgeStrokeLengthTextWidthEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>, global::System.Action<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>) Get_StraightEdgeStrokeLengthTextWidthEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 44 for this handler type.
        return _StraightEdgeStrokeLengthTextWidthEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>(_obj, 44)).EventActions;
    }
    /// <summary>
    /// Table for the projection-changed event, created on first access.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilProjectionChangedHandler>> MakeStencilProjectionChangedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilProjectionChangedEvent_, new(), default);
        return _StencilProjectionChangedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilProjectionChangedHandler>> _StencilProjectionChangedEvent => 
        _StencilProjectionChangedEvent_ ?? MakeStencilProjectionChangedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilProjectionChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilProjectionChangedHandler>) Get_StencilProjectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 46 for this handler type.
        return _StencilProjectionChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilProjectionChangedHandler>(_obj, 46)).EventActions;
    }
    /// <summary>
    /// Table for the general stencil-changed event, the last of the twelve.
    /// </summary>
    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilChangedHandler>> MakeStencilChangedEventTable()
    {
        _ = global::System.Threading.Interlocked.CompareExchange(ref _StencilChangedEvent_, new(), default);
        return _StencilChangedEvent_;
    }

    private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.StencilChangedHandler>> _StencilChangedEvent => 
        _StencilChangedEvent_ ?? MakeStencilChangedEventTable();

    public static (global::System.Action<global::gemini_uwp_bridge.StencilChangedHandler>, global::System.Action<global::gemini_uwp_bridge.StencilChangedHandler>) Get_StencilChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
    {
        // Built with 48, the highest number passed to any EventSource here.
        return _StencilChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.StencilChangedHandler>(_obj, 48)).EventActions;
    }
        /// <summary>
        /// Reads the selected drawing mode through slot 7. The native side writes the enum straight
        /// into __retval, so the native and managed enum layouts must match.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StencilDrawingMode get_SelectedDrawingMode(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr points at a native object whose first field points to its function table;
            // the cast below treats it that way to fetch a slot.
            var ThisPtr = _obj.ThisPtr;
            // Starts at the enum's default, but that value is never returned on failure because
            // the HRESULT check throws first.
            global::gemini_uwp_bridge.StencilDrawingMode __retval = default;
            // Dereferencing ThisPtr gives the table, [7] picks the function, and it is called with
            // the object pointer plus the address to write the result to. The int it returns is an
            // HRESULT; ThrowExceptionForHR throws for a failure code and returns normally for
            // success.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.StencilDrawingMode*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            // Keeps _obj reachable until after the native call, so it cannot be finalized and
            // release the native object while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a double through slot 8 with the same out-pointer pattern; the value is passed
        /// back unchanged.
        /// </summary>
        public static unsafe double get_ProjectionLengthTextOffset(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a double through slot 9.
        /// </summary>
        public static unsafe double get_AngleAndLengthTextHeight(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads a double through slot 10, next to the text height read from slot 9.
        /// </summary>
        public static unsafe double get_AngleAndLengthTextWidth(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Passes the Size by value in slot 11; no result comes back beyond the HRESULT, which
        /// throws on failure.
        /// </summary>
        public static unsafe void SetStencilViewSize(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Size screenSize)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Size, int>**)ThisPtr)[11](ThisPtr, screenSize));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Passes the Rect by value through slot 12; the native side receives a copy, so later
        /// changes to the caller's Rect have no effect on it.
        /// </summary>
        public static unsafe void SetStencilPermissibleBounds(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect permissibleBounds)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect, int>**)ThisPtr)[12](ThisPtr, permissibleBounds));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Sends two doubles through slot 13 in the order x then y; swapping them would silently
        /// swap the coordinates on the native side.
        /// </summary>
        public static unsafe void UpdateStencilMaskArea(global::WinRT.IObjectReference _obj, double x, double y)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, int>**)ThisPtr)[13](ThisPtr, x, y));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Despite the verb-less name this is a read: slot 14 writes a StencilType into __retval.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StencilType SelectedStencilType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.StencilType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.StencilType*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Reads through slot 15, right after the current type in slot 14; both use the same enum
        /// layout.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StencilType LastSelectedStencilType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.StencilType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.StencilType*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The native side writes a one-byte boolean through slot 16; any nonzero byte maps to
        /// true, so 1 gives true and 0 gives false.
        /// </summary>
        public static unsafe bool IsStencilActive(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Same byte-to-bool conversion through slot 17.
        /// </summary>
        public static unsafe bool IsStencilVisible(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Fetches an interface pointer through slot 18 and wraps it as a managed
        /// StencilBoundingBoxOverlayBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge GetStencilBoundingBoxOverlayBridge(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero, so if the call throws before writing a pointer, the cleanup in
            // finally receives a zero pointer.
            global::System.IntPtr __retval = default;
            try
            {
                // The native call writes a pointer into __retval, and that reference then belongs
                // to this method.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[18](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed wrapper from the raw pointer before the finally block
                // drops this method's own reference.
                return global::ABI.gemini_uwp_bridge.StencilBoundingBoxOverlayBridge.FromAbi(__retval);
            }
            finally
            {
                // Runs on success and on a thrown HRESULT, releasing the reference received from
                // the native call so it is neither leaked nor kept by this method.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 19 to 22 and 25 take only the object pointer; their sole result is the HRESULT,
        /// which throws on failure.
        /// </summary>
        public static unsafe void AddStencilBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Uses slot 20, next to the add call in slot 19.
        /// </summary>
        public static unsafe void RemoveStencilBoundingBoxOverlay(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 21 with no arguments.
        /// </summary>
        public static unsafe void EndStencilEditTransformMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 22, the slot after the end call.
        /// </summary>
        public static unsafe void CancelStencilEditTransformMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 23 fills a Rect through its address; the struct is copied out by value to the
        /// caller.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect GetStencilBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Byte-to-bool read through slot 24, with nonzero meaning true.
        /// </summary>
        public static unsafe bool IsBasicShapeStencilActive(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Calls slot 25 with no arguments; the method returns only if the HRESULT shows success.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[25](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Uses slot 6, the lowest slot called here even though the method comes last, and returns
        /// the native list as a managed IList of points.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Stays zero if the call fails before writing, so the cleanup below gets a zero
            // pointer.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // MarshalInterface builds the managed IList over the returned interface pointer
                // before the finally block releases the raw reference.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.FromAbi(__retval);
            }
            finally
            {
                // Releases this method's reference to the returned list interface whether the call
                // succeeded or threw.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.DisposeAbi(__retval);
            }
        }
    }
}
