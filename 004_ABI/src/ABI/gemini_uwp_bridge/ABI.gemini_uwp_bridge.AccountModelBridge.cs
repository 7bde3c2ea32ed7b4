/*
 * Hands out add/remove handler pairs for nine native events, and caches one CsWinRT EventSource
 * per event for each managed wrapper object. Every event uses the same pattern. A volatile static
 * ConditionalWeakTable is created lazily, a property returns it, and a Get_ method looks up or
 * builds the EventSource for the caller's wrapper. Callers pass both the native object reference
 * and the wrapper. The wrapper is the cache key, so repeated subscriptions through one wrapper
 * share a single EventSource, and that entry goes away once the wrapper is collected.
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
    internal static partial class __IAccountModelBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Stays null until this event is first requested. It is volatile so that a thread reading
        /// a non-null reference sees a table that another thread fully built and published.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>> _ImsOutageEvent_;
        /// <summary>
        /// Runs only after the field was seen as null. Threads racing through here end up with one
        /// table, because this method never replaces a table that is already installed.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>> MakeImsOutageEventTable()
        {
            // Stores the new table only if the field is still null. If another thread got there
            // first, the table built here is dropped and theirs is kept.
            Interlocked.CompareExchange(ref _ImsOutageEvent_, new(), null);
            // Returns the field rather than the local new table, so every racing caller gets the
            // table that was actually installed.
            return _ImsOutageEvent_;
        }
        /// <summary>
        /// Reads the field and falls back to creation only while it is null, so after the first
        /// call no interlocked operation is done.
        /// </summary>
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>> _ImsOutageEvent => _ImsOutageEvent_ ?? MakeImsOutageEventTable();
        /// <summary>
        /// Returns the add/remove pair for this event on the given wrapper. _thisObj must be
        /// non-null, because ConditionalWeakTable throws on a null key.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.AuthActionRequiredHandler> addHandler, Action<global::gemini_uwp_bridge.AuthActionRequiredHandler> removeHandler) Get_ImsOutageEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue calls the factory only when _thisObj has no entry yet, so the EventSource
            // keeps the _obj captured on the first call. For example, a second call with the same
            // wrapper but a different _obj still returns the original source's actions. The
            // constant 6 is passed to EventSource together with _obj.
            return _ImsOutageEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>(_obj, 6)).EventActions;
        }
        /// <summary>
        /// This table is separate from the ImsOutage table, even though both hold sources of the
        /// same handler type. One wrapper therefore gets two independent EventSource instances for
        /// these two events.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>> _AuthActionRequiredEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>> MakeAuthActionRequiredEventTable()
        {
            Interlocked.CompareExchange(ref _AuthActionRequiredEvent_, new(), null);
            return _AuthActionRequiredEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>> _AuthActionRequiredEvent => _AuthActionRequiredEvent_ ?? MakeAuthActionRequiredEventTable();
        public static (Action<global::gemini_uwp_bridge.AuthActionRequiredHandler> addHandler, Action<global::gemini_uwp_bridge.AuthActionRequiredHandler> removeHandler) Get_AuthActionRequiredEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Same lookup as ImsOutage but with constant 8. Across this class the constants rise
            // by two per event, from 6 to 22, so each event's source receives its own value.
            return _AuthActionRequiredEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>(_obj, 8)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>> _AccessTokenRefreshedEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>> MakeAccessTokenRefreshedEventTable()
        {
            Interlocked.CompareExchange(ref _AccessTokenRefreshedEvent_, new(), null);
            return _AccessTokenRefreshedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>> _AccessTokenRefreshedEvent => _AccessTokenRefreshedEvent_ ?? MakeAccessTokenRefreshedEventTable();
        /// <summary>
        /// Same lookup pattern, but the actions take an AccessTokenRefreshedHandler, so subscribers
        /// here must supply that delegate type.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.AccessTokenRefreshedHandler> addHandler, Action<global::gemini_uwp_bridge.AccessTokenRefreshedHandler> removeHandler) Get_AccessTokenRefreshedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _AccessTokenRefreshedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>(_obj, 10)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>> _NglWorkflowInProgressEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>> MakeNglWorkflowInProgressEventTable()
        {
            Interlocked.CompareExchange(ref _NglWorkflowInProgressEvent_, new(), null);
            return _NglWorkflowInProgressEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>> _NglWorkflowInProgressEvent => _NglWorkflowInProgressEvent_ ?? MakeNglWorkflowInProgressEventTable();
        /// <summary>
        /// Uses constant 12 and NglWorkflowHandler delegates. The table is keyed by the same
        /// wrapper object as the other events, but it is stored separately.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.NglWorkflowHandler> addHandler, Action<global::gemini_uwp_bridge.NglWorkflowHandler> removeHandler) Get_NglWorkflowInProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _NglWorkflowInProgressEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>(_obj, 12)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>> _UserActionRequiredEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>> MakeUserActionRequiredEventTable()
        {
            Interlocked.CompareExchange(ref _UserActionRequiredEvent_, new(), null);
            return _UserActionRequiredEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>> _UserActionRequiredEvent => _UserActionRequiredEvent_ ?? MakeUserActionRequiredEventTable();
        public static (Action<global::gemini_uwp_bridge.UserActionRequiredHandler> addHandler, Action<global::gemini_uwp_bridge.UserActionRequiredHandler> removeHandler) Get_UserActionRequiredEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _UserActionRequiredEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>(_obj, 14)).EventActions;
        }
        /// <summary>
        /// The field, property and Get_ method say AuthStatusChanged, while the delegate type they
        /// carry is AuthStateChangedHandler.
        /// </summary>
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthStateChangedHandler>> _AuthStatusChangedEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthStateChangedHandler>> MakeAuthStatusChangedEventTable()
        {
            Interlocked.CompareExchange(ref _AuthStatusChangedEvent_, new(), null);
            return _AuthStatusChangedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AuthStateChangedHandler>> _AuthStatusChangedEvent => _AuthStatusChangedEvent_ ?? MakeAuthStatusChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.AuthStateChangedHandler> addHandler, Action<global::gemini_uwp_bridge.AuthStateChangedHandler> removeHandler) Get_AuthStatusChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses constant 16. As with the other events, the first call for a wrapper decides
            // which _obj this source holds.
            return _AuthStatusChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AuthStateChangedHandler>(_obj, 16)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AccessTokenAvailableHandler>> _AccessTokenAvailableEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AccessTokenAvailableHandler>> MakeAccessTokenAvailableEventTable()
        {
            Interlocked.CompareExchange(ref _AccessTokenAvailableEvent_, new(), null);
            return _AccessTokenAvailableEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.AccessTokenAvailableHandler>> _AccessTokenAvailableEvent => _AccessTokenAvailableEvent_ ?? MakeAccessTokenAvailableEventTable();
        public static (Action<global::gemini_uwp_bridge.AccessTokenAvailableHandler> addHandler, Action<global::gemini_uwp_bridge.AccessTokenAvailableHandler> removeHandler) Get_AccessTokenAvailableEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _AccessTokenAvailableEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AccessTokenAvailableHandler>(_obj, 18)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ProfileStatusChangedHandler>> _ProfileStatusChangedEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ProfileStatusChangedHandler>> MakeProfileStatusChangedEventTable()
        {
            Interlocked.CompareExchange(ref _ProfileStatusChangedEvent_, new(), null);
            return _ProfileStatusChangedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.ProfileStatusChangedHandler>> _ProfileStatusChangedEvent => _ProfileStatusChangedEvent_ ?? MakeProfileStatusChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.ProfileStatusChangedHandler> addHandler, Action<global::gemini_uwp_bridge.ProfileStatusChangedHandler> removeHandler) Get_ProfileStatusChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Uses constant 20 and ProfileStatusChangedHandler delegates. Each wrapper gets its
            // own source, created on first request.
            return _ProfileStatusChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ProfileStatusChangedHandler>(_obj, 20)).EventActions;
        }
        private static volatile ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IsPaidUserChangedHandler>> _IsPaidUserChangedEvent_;
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IsPaidUserChangedHandler>> MakeIsPaidUserChangedEventTable()
        {
            Interlocked.CompareExchange(ref _IsPaidUserChangedEvent_, new(), null);
            return _IsPaidUserChangedEvent_;
        }
        private static ConditionalWeakTable<object, EventSource<global::gemini_uwp_bridge.IsPaidUserChangedHandler>> _IsPaidUserChangedEvent => _IsPaidUserChangedEvent_ ?? MakeIsPaidUserChangedEventTable();
        public static (Action<global::gemini_uwp_bridge.IsPaidUserChangedHandler> addHandler, Action<global::gemini_uwp_bridge.IsPaidUserChangedHandler> removeHandler) Get_IsPaidUserChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Last of the nine events, with the highest constant, 22. A null _thisObj makes
            // GetValue throw here, just as for the other events.
            return _IsPaidUserChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.IsPaidUserChangedHandler>(_obj, 22)).EventActions;
        }
    }
}
