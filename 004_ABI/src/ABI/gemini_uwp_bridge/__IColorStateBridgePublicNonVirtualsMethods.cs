namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::WinRT;
    using global::WinRT.Interop;

    /// <summary>
    /// Holds one event source per managed wrapper object for each native event, so repeated add and
    /// remove calls on the same object share one native registration.
    /// </summary>
    static partial class __IColorStateBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Volatile so a reader on another thread sees a table published by CompareExchange; null
        /// until the first event access.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BackgroundColorOptionEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> _ColorHistoryChangedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>> _CurrentColorChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> MakeBackgroundColorOptionEventTable()
        {
            // Two threads may race to build the table; CompareExchange installs only the first,
            // and both return that one, so no source is lost.
            global::System.Threading.Interlocked.CompareExchange(ref _BackgroundColorOptionEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>>(), null);
            return _BackgroundColorOptionEvent_;
        }

        /// <summary>
        /// Creates the table lazily on first use; afterwards the field read alone is enough.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<bool>>> _BackgroundColorOptionEvent => _BackgroundColorOptionEvent_ ?? MakeBackgroundColorOptionEventTable();

        public static global::System.ValueTuple<global::System.Action<global::System.EventHandler<bool>>, global::System.Action<global::System.EventHandler<bool>>> Get_BackgroundColorOptionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Keyed weakly on the managed wrapper, so the cached source goes away with that object
            // instead of keeping it alive. GetValue runs the factory at most once per key that
            // gets stored.
            return _BackgroundColorOptionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<bool>(_obj, 6)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> MakeColorHistoryChangedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _ColorHistoryChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>>(), null);
            return _ColorHistoryChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> _ColorHistoryChangedEvent => _ColorHistoryChangedEvent_ ?? MakeColorHistoryChangedEventTable();

        /// <summary>
        /// Same per-object caching as the background-color option event, for the color history
        /// handler type.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.ColorHistoryChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ColorHistoryChangedHandler>> Get_ColorHistoryChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _ColorHistoryChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ColorHistoryChangedHandler>(_obj, 8)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>> MakeCurrentColorChangedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _CurrentColorChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>>(), null);
            return _CurrentColorChangedEvent_;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>> _CurrentColorChangedEvent => _CurrentColorChangedEvent_ ?? MakeCurrentColorChangedEventTable();

        /// <summary>
        /// Same caching scheme for current color changes; each event keeps a separate table so
        /// sources of different handler types never mix.
        /// </summary>
        public static global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CurrentColorChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CurrentColorChangedHandler>> Get_CurrentColorChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _CurrentColorChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>(_obj, 10)).EventActions;
        }
    }
}
