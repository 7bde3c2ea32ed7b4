/*
 * Hands out add/remove handler pairs for four native events. Each event is backed by a lazily
 * created static ConditionalWeakTable that maps a managed wrapper object to its CsWinRT
 * EventSource. For every event, a volatile field is filled by a Make method using CompareExchange,
 * a property returns that field, and a Get_ method looks up or builds the source keyed on the
 * wrapper. Two of the fields are declared at the top, apart from their creation code further down.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;
    using global::System.Threading;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Specialized;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Interop;
    using global::WinRT;
    using global::WinRT.Interop;
    internal static partial class __IAnnotationViewContainerBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Declared ahead of its Make method. Field order has no effect, because each table is
        /// created only when its property is first read.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>> _AnnotationsDataChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasTransformChangedHandler>> _CanvasTransformChangedEvent_;
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>> _ShowHideAnnotationsEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>> MakeShowHideAnnotationsEventTable()
        {
            // Stores a new table only while the field is still null. When threads race, the losing
            // thread's table is discarded and the installed one is returned.
            Interlocked.CompareExchange(ref _ShowHideAnnotationsEvent_, new(), null);
            return _ShowHideAnnotationsEvent_;
        }
        /// <summary>
        /// After the first call this is a single volatile read, with no interlocked work.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>> _ShowHideAnnotationsEvent => _ShowHideAnnotationsEvent_ ?? MakeShowHideAnnotationsEventTable();
        public static (Action<global::gemini_uwp_bridge.ShowHideAnnotationsHandler> addHandler, Action<global::gemini_uwp_bridge.ShowHideAnnotationsHandler> removeHandler) Get_ShowHideAnnotationsEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The constant 6 is passed to the EventSource with _obj. The first call for a given
            // wrapper fixes which _obj that source keeps, and later calls only reuse it.
            return _ShowHideAnnotationsEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>(_obj, 6)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>> _AnnotationsVisibilityChangedEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>> MakeAnnotationsVisibilityChangedEventTable()
        {
            Interlocked.CompareExchange(ref _AnnotationsVisibilityChangedEvent_, new(), null);
            return _AnnotationsVisibilityChangedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>> _AnnotationsVisibilityChangedEvent => _AnnotationsVisibilityChangedEvent_ ?? MakeAnnotationsVisibilityChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler> addHandler, Action<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler> removeHandler) Get_AnnotationsVisibilityChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses constant 8 and AnnotationsVisibilityChangedHandler delegates. The table is
            // stored separately from the show/hide table, even though both are keyed by the same
            // wrapper.
            return _AnnotationsVisibilityChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>(_obj, 8)).EventActions;
        }
        /// <summary>
        /// Fills the field declared at the top of the class. Like the other Make methods, it never
        /// overwrites a table that is already installed.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.CanvasTransformChangedHandler>> MakeCanvasTransformChangedEventTable()
        {
            Interlocked.CompareExchange(ref _CanvasTransformChangedEvent_, new(), null);
            return _CanvasTransformChangedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.CanvasTransformChangedHandler>> _CanvasTransformChangedEvent => _CanvasTransformChangedEvent_ ?? MakeCanvasTransformChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.CanvasTransformChangedHandler> addHandler, Action<global::gemini_uwp_bridge.CanvasTransformChangedHandler> removeHandler) Get_CanvasTransformChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The constant jumps from 8 to 17 here. Each event still passes its own distinct value
            // to its EventSource.
            return _CanvasTransformChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasTransformChangedHandler>(_obj, 17)).EventActions;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>> MakeAnnotationsDataChangedEventTable()
        {
            Interlocked.CompareExchange(ref _AnnotationsDataChangedEvent_, new(), null);
            return _AnnotationsDataChangedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>> _AnnotationsDataChangedEvent => _AnnotationsDataChangedEvent_ ?? MakeAnnotationsDataChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.AnnotationsDataChangedHandler> addHandler, Action<global::gemini_uwp_bridge.AnnotationsDataChangedHandler> removeHandler) Get_AnnotationsDataChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Last event, with constant 19. A null _thisObj makes GetValue throw instead of
            // returning a pair.
            return _AnnotationsDataChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>(_obj, 19)).EventActions;
        }
    }
}
