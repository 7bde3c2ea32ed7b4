/*
 * Keeps one WinRT EventSource per managed object for each event on two bridge interfaces, so
 * repeated add and remove calls for the same event on the same object go through the same source.
 * Every event follows the same three-part pattern: a volatile static field holding a
 * ConditionalWeakTable, a factory that installs that table once with Interlocked.CompareExchange,
 * and a Get_ method that looks up or creates the EventSource for the given object and returns its
 * EventActions pair. The tables are shared process-wide and are created on first use, so no setup
 * call is needed before a Get_ method. Because ConditionalWeakTable holds its keys weakly, an
 * entry is dropped once the object it belongs to is collected.
 */
#pragma warning disable
#pragma warning disable CS1574
#nullable enable
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;
    internal static partial class __IDocumentViewStateBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Stays null until the first Get_ColorPanelsSliderModeChanged call. It is volatile so that
        /// a thread reading it after another thread's CompareExchange sees the published table
        /// rather than a stale null.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>> _ColorPanelsSliderModeChanged_;

        /// <summary>
        /// Runs only after the field was read as null. Several threads may run it at once, and each
        /// allocates a candidate table even though at most one is kept.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>> MakeColorPanelsSliderModeChangedTable()
        {
            // Stores the new table only if the field is still null. For example, threads A and B
            // both see null; A's exchange succeeds and installs table TA, while B's exchange finds
            // TA and leaves it in place, so B's candidate is dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _ColorPanelsSliderModeChanged_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>>(), null);
            // Reads the field again instead of returning the local candidate, so the thread that
            // lost the race above also returns TA and every caller shares one table.
            return _ColorPanelsSliderModeChanged_;
        }

        /// <summary>
        /// Once the table exists, this is a single volatile read with no allocation or interlocked
        /// operation. Until then it falls through to the factory.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>> _ColorPanelsSliderModeChanged => _ColorPanelsSliderModeChanged_ ?? MakeColorPanelsSliderModeChangedTable();
        /// <summary>
        /// _thisObj is the table key and decides which EventSource is reused. _obj is used only
        /// when a new EventSource has to be built for that key.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>, global::System.Action<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>) Get_ColorPanelsSliderModeChanged(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory only when _thisObj has no entry. If two threads race for
            // the same key, only one EventSource is stored and both receive it. The lambda
            // captures _obj, so the first call for a given _thisObj fixes which object reference
            // the source is built on, and later calls with another _obj for that key get the
            // existing source. The integer argument is fixed for each event and differs between
            // the events here.
            return _ColorPanelsSliderModeChanged.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>(_obj, 34)).EventActions;
        }
    }
    internal static partial class __IDrawingViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Each event in this class has its own table, so an object's sources for different events
        /// never share an entry.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>> _HideLoadingDialogEventHandler_;
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>> MakeHideLoadingDialogEventHandlerTable()
        {
            // A table that loses the exchange never receives entries, because GetValue is only
            // ever called on the table read back from the field.
            global::System.Threading.Interlocked.CompareExchange(ref _HideLoadingDialogEventHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>>(), null);
            return _HideLoadingDialogEventHandler_;
        }

        /// <summary>
        /// Code reaches the table through this property rather than the raw field, so a lookup
        /// never sees the table as null.
        /// </summary>
        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>> _HideLoadingDialogEventHandler => _HideLoadingDialogEventHandler_ ?? MakeHideLoadingDialogEventHandlerTable();
        /// <summary>
        /// Returns the paired actions of the cached EventSource. Callers keep subscribing and
        /// unsubscribing through that same source for as long as _thisObj stays alive.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.HideLoadingDialogEvent>, global::System.Action<global::gemini_uwp_bridge.HideLoadingDialogEvent>) Get_HideLoadingDialogEventHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Apart from the delegate type, the integer 55 is the only thing that differs from the
            // ShowLoadingDialogEvent getter below.
            return _HideLoadingDialogEventHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>(_obj, 55)).EventActions;
        }
        /// <summary>
        /// This table is separate from the HideLoadingDialogEvent one, so the two dialog events on
        /// one object each get their own EventSource.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowLoadingDialogEvent>> _ShowLoadingDialogEventHandler_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowLoadingDialogEvent>> MakeShowLoadingDialogEventHandlerTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ShowLoadingDialogEventHandler_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowLoadingDialogEvent>>(), null);
            // As with the other factories, this returns whichever table won the exchange, not
            // necessarily the one allocated on this call.
            return _ShowLoadingDialogEventHandler_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShowLoadingDialogEvent>> _ShowLoadingDialogEventHandler => _ShowLoadingDialogEventHandler_ ?? MakeShowLoadingDialogEventHandlerTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ShowLoadingDialogEvent>, global::System.Action<global::gemini_uwp_bridge.ShowLoadingDialogEvent>) Get_ShowLoadingDialogEventHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // A second call with the same _thisObj returns the actions of the source created by
            // the first call, and the lambda is not invoked again.
            return _ShowLoadingDialogEventHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShowLoadingDialogEvent>(_obj, 59)).EventActions;
        }
        /// <summary>
        /// Holds the per-object sources for FrescriptResultsCompletedHandler subscriptions, created
        /// lazily like the tables above.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>> _FrescriptResultsCompletedEvent_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>> MakeFrescriptResultsCompletedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _FrescriptResultsCompletedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>>(), null);
            return _FrescriptResultsCompletedEvent_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>> _FrescriptResultsCompletedEvent => _FrescriptResultsCompletedEvent_ ?? MakeFrescriptResultsCompletedEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>, global::System.Action<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>) Get_FrescriptResultsCompletedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // When _thisObj is collected, its entry goes with it. A later call with a new object
            // builds a fresh EventSource instead of reusing the old one.
            return _FrescriptResultsCompletedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>(_obj, 61)).EventActions;
        }
        /// <summary>
        /// This table is kept apart from the results-completed table above, even though both events
        /// concern Frescript runs, because they use different delegate types and integers.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>> _FrescriptRunCompletedEvent_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>> MakeFrescriptRunCompletedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _FrescriptRunCompletedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>>(), null);
            // Returning the field rather than the local allocation is what guarantees a single
            // table when the first calls come from several threads.
            return _FrescriptRunCompletedEvent_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>> _FrescriptRunCompletedEvent => _FrescriptRunCompletedEvent_ ?? MakeFrescriptRunCompletedEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>, global::System.Action<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>) Get_FrescriptRunCompletedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Passes 63, the integer for this event, to the EventSource constructor. Using another
            // event's integer here would build the source with the wrong argument for this event.
            return _FrescriptRunCompletedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>(_obj, 63)).EventActions;
        }
        /// <summary>
        /// Sources for FrescriptRunInProgressHandler subscriptions, one per keyed object.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>> _FrescriptRunInProgressEvent_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>> MakeFrescriptRunInProgressEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _FrescriptRunInProgressEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>>(), null);
            return _FrescriptRunInProgressEvent_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>> _FrescriptRunInProgressEvent => _FrescriptRunInProgressEvent_ ?? MakeFrescriptRunInProgressEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>, global::System.Action<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>) Get_FrescriptRunInProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Same lookup rule as the other getters: an existing entry for _thisObj wins, and _obj
            // matters only on first creation.
            return _FrescriptRunInProgressEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>(_obj, 65)).EventActions;
        }
        /// <summary>
        /// Stays null until the first Get_MonitorPerformanceBenchmarkEvent call, after which it
        /// never changes.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>> _MonitorPerformanceBenchmarkEvent_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>> MakeMonitorPerformanceBenchmarkEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _MonitorPerformanceBenchmarkEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>>(), null);
            return _MonitorPerformanceBenchmarkEvent_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>> _MonitorPerformanceBenchmarkEvent => _MonitorPerformanceBenchmarkEvent_ ?? MakeMonitorPerformanceBenchmarkEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>, global::System.Action<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>) Get_MonitorPerformanceBenchmarkEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory runs at most once per stored key. Any extra EventSource built in a lost
            // race is discarded, and callers receive the one in the table.
            return _MonitorPerformanceBenchmarkEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>(_obj, 67)).EventActions;
        }
        /// <summary>
        /// Per-object sources for DrawingScaleChangedHandler subscriptions.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>> _DrawingScaleChangedEvent_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>> MakeDrawingScaleChangedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _DrawingScaleChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>>(), null);
            return _DrawingScaleChangedEvent_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>> _DrawingScaleChangedEvent => _DrawingScaleChangedEvent_ ?? MakeDrawingScaleChangedEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.DrawingScaleChangedHandler>, global::System.Action<global::gemini_uwp_bridge.DrawingScaleChangedHandler>) Get_DrawingScaleChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Each Get_ method in this class follows this shape. Only the table, the delegate type
            // and the integer argument change between them.
            return _DrawingScaleChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>(_obj, 69)).EventActions;
        }
        /// <summary>
        /// The last lazily created table in this class, for MonitorFrameRateHandler subscriptions.
        /// </summary>
        static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorFrameRateHandler>> _MonitorFrameRateEvent_;

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorFrameRateHandler>> MakeMonitorFrameRateEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _MonitorFrameRateEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorFrameRateHandler>>(), null);
            return _MonitorFrameRateEvent_;
        }

        static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorFrameRateHandler>> _MonitorFrameRateEvent => _MonitorFrameRateEvent_ ?? MakeMonitorFrameRateEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.MonitorFrameRateHandler>, global::System.Action<global::gemini_uwp_bridge.MonitorFrameRateHandler>) Get_MonitorFrameRateEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Passes 71 for this event. As with every getter here, the returned pair comes from
            // the source stored for _thisObj, whichever thread created it.
            return _MonitorFrameRateEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MonitorFrameRateHandler>(_obj, 71)).EventActions;
        }
    }
}
#pragma warning restore
