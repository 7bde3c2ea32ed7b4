/*
 * Exposes one native WinRT interface to managed code through a single event and four void calls.
 * Each call reads the object's interface pointer, invokes a fixed vtable slot with stdcall and
 * throws if the HRESULT reports failure. The event keeps one EventSource per managed wrapper in a
 * lazily created, thread-shared ConditionalWeakTable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using WinRT;

#pragma warning disable CS0108, 8981, CA1416, CA1418

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    internal static partial class __ICoachingContextBridgePublicNonVirtualsMethods
    {


        /// <summary>
        /// Starts as null and is replaced exactly once through CompareExchange by the first caller
        /// that needs it.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CoachingContextEventHandler>> _CoachingContextEvent_ = null;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CoachingContextEventHandler>> MakeCoachingContextEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CoachingContextEvent_, new(), null) ?? _CoachingContextEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CoachingContextEventHandler>> _CoachingContextEvent => _CoachingContextEvent_ ?? MakeCoachingContextEventTable();
        /// <summary>
        /// The first lookup for a given _thisObj creates the EventSource bound to _obj and slot 6,
        /// and later lookups return that same source's add/remove delegates.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.CoachingContextEventHandler> add, global::System.Action<global::gemini_uwp_bridge.CoachingContextEventHandler> remove) Get_CoachingContextEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            return _CoachingContextEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CoachingContextEventHandler>(_obj, 6)).EventActions;
        }
        /// <summary>
        /// Calls slot 8, while its counterpart RemoveWatchers calls slot 9; neither call passes any
        /// data besides the interface pointer.
        /// </summary>
        public static unsafe void AddWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RecordUserEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.CoachingUserEventType userEventType)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum is passed to the native call by value as its underlying integer.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.CoachingUserEventType, int>**)ThisPtr)[10](ThisPtr, userEventType));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DeactivateCoachmark(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.CoachingCoachmarkType coachmarkType)
        {
            var ThisPtr = _obj.ThisPtr;
            // Same by-value enum pattern, sent to slot 11.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.CoachingCoachmarkType, int>**)ThisPtr)[11](ThisPtr, coachmarkType));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
#pragma warning restore CS0108, 8981, CA1416, CA1418
