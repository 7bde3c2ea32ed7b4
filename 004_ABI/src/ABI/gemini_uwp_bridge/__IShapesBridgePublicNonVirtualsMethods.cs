/*
 * Calls a native WinRT shape-editing object by raw vtable slot, and keeps per-object tables of
 * event sources for its events. Every call method takes the object reference, reads its interface
 * pointer, and calls one slot through an unmanaged stdcall function pointer. Any failing HRESULT
 * is turned into an exception, and strings, objects, bools and return values are marshaled around
 * the call. Slots 6 to 42 are plain methods, each event is created from a slot number in the odd
 * run 43 to 65, and FinishMasking uses slot 67, so the slot numbers must stay in step with the
 * native interface layout. The static event tables are shared by all threads and filled lazily.
 */
using ABI.WinRT.Interop;
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;
#pragma warning disable CS0169 // The field 'xxx' is never used
namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IShapesBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Holds one lazily created table for this event, null until first use. The table is keyed
        /// weakly on the managed wrapper object, so an entry and its EventSource can go away once
        /// that wrapper is collected. Volatile makes a reader see a table another thread just
        /// published.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>> _ShapeQuickActionsUpdateEvent_;
        /// <summary>
        /// Publishes a new table only if the field is still null. If this thread wins,
        /// CompareExchange returns null and the ?? reads back the table just stored. If another
        /// thread won first, its table is returned and the new one is dropped, so every caller ends
        /// up with the same instance.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>> MakeShapeQuickActionsUpdateEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ShapeQuickActionsUpdateEvent_, new(), null) ?? _ShapeQuickActionsUpdateEvent_;
        /// <summary>
        /// Fast path that skips the interlocked step once the table exists. Only the first racing
        /// callers pay for creating it.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>> _ShapeQuickActionsUpdateEvent => _ShapeQuickActionsUpdateEvent_ ?? MakeShapeQuickActionsUpdateEventTable();
        /// <summary>
        /// Returns the add and remove actions that the caller's event accessors forward to. Slot 43
        /// identifies the native event on the interface pointer.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler> add, Action<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler> remove) Get_ShapeQuickActionsUpdateEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // GetValue runs the factory at most once per wrapper, so repeated subscriptions on one
            // object share a single EventSource, and with it a single native registration and
            // cookie. The lambda captures _obj from the first call only, so later calls for the
            // same _thisObj reuse that reference even if a different _obj is passed.
            return _ShapeQuickActionsUpdateEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>(_obj, 43)).EventActions;
        }

        /// <summary>
        /// Same lazy, thread-shared table pattern as the quick-actions event, here for the
        /// perform-shape-action delegate.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>> _PerformShapeActionEventHandler_;
        /// <summary>
        /// If CompareExchange loses the race, the other thread's table comes back instead of this
        /// new one.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>> MakePerformShapeActionEventHandlerTable() => global::System.Threading.Interlocked.CompareExchange(ref _PerformShapeActionEventHandler_, new(), null) ?? _PerformShapeActionEventHandler_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>> _PerformShapeActionEventHandler => _PerformShapeActionEventHandler_ ?? MakePerformShapeActionEventHandlerTable();
        /// <summary>
        /// Every subscription on the same _thisObj reuses the EventSource that was built on the
        /// first call.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.PerformShapeActionEvent> add, Action<global::gemini_uwp_bridge.PerformShapeActionEvent> remove) Get_PerformShapeActionEventHandler(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Here the delegate type and the event have different names (PerformShapeActionEvent
            // and PerformShapeActionEventHandler), unlike most events in this class.
            return _PerformShapeActionEventHandler.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>(_obj, 45)).EventActions;
        }

        /// <summary>
        /// Per-wrapper EventSource table for the shape-preview animation event, created on first
        /// access.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnimateShapePreviewHandler>> _AnimateShapePreviewEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnimateShapePreviewHandler>> MakeAnimateShapePreviewEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AnimateShapePreviewEvent_, new(), null) ?? _AnimateShapePreviewEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AnimateShapePreviewHandler>> _AnimateShapePreviewEvent => _AnimateShapePreviewEvent_ ?? MakeAnimateShapePreviewEventTable();
        /// <summary>
        /// Gives the add and remove pair for the preview event; the native side is reached through
        /// slot 47.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.AnimateShapePreviewHandler> add, Action<global::gemini_uwp_bridge.AnimateShapePreviewHandler> remove) Get_AnimateShapePreviewEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The factory runs only when _thisObj has no entry yet, so slot 47 and the first _obj
            // are fixed from then on.
            return _AnimateShapePreviewEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AnimateShapePreviewHandler>(_obj, 47)).EventActions;
        }

        /// <summary>
        /// Per-wrapper table for the transform-limit event, published once through the same
        /// CompareExchange step.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>> _ReachedShapeTransformLimitEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>> MakeReachedShapeTransformLimitEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ReachedShapeTransformLimitEvent_, new(), null) ?? _ReachedShapeTransformLimitEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>> _ReachedShapeTransformLimitEvent => _ReachedShapeTransformLimitEvent_ ?? MakeReachedShapeTransformLimitEventTable();
        /// <summary>
        /// Gives the add and remove actions for the transform-limit delegate type.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler> add, Action<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler> remove) Get_ReachedShapeTransformLimitEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 49 continues the odd-numbered run of event slots. The even slots between them,
            // 44 through 66, are not called directly anywhere here.
            return _ReachedShapeTransformLimitEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>(_obj, 49)).EventActions;
        }

        /// <summary>
        /// Per-wrapper EventSource table for the moved-shape event.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MovedShapeEventHandler>> _MovedShapeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MovedShapeEventHandler>> MakeMovedShapeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _MovedShapeEvent_, new(), null) ?? _MovedShapeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MovedShapeEventHandler>> _MovedShapeEvent => _MovedShapeEvent_ ?? MakeMovedShapeEventTable();
        /// <summary>
        /// Gives the add and remove pair for MovedShapeEventHandler subscriptions on one wrapper.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MovedShapeEventHandler> add, Action<global::gemini_uwp_bridge.MovedShapeEventHandler> remove) Get_MovedShapeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 51 is passed to EventSource, which uses it to reach the native event on _obj.
            return _MovedShapeEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MovedShapeEventHandler>(_obj, 51)).EventActions;
        }

        /// <summary>
        /// The table's value type is EventSource of EventHandler&lt;ShapePosition&gt;, and the
        /// factory below stores an EventHandlerEventSource in it. That only compiles because
        /// EventHandlerEventSource derives from that EventSource type.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>> _RemovedShapeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>> MakeRemovedShapeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedShapeEvent_, new(), null) ?? _RemovedShapeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>> _RemovedShapeEvent => _RemovedShapeEvent_ ?? MakeRemovedShapeEventTable();
        /// <summary>
        /// Gives the add and remove actions for the removed-shape event on one wrapper object.
        /// </summary>
        public static (Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>> add, Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>> remove) Get_RemovedShapeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // These events use the generic EventHandler<T> path; the native event is named by the
            // vtable slot of its add method.
            return _RemovedShapeEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ShapePosition>(_obj, 53)).EventActions;
        }

        /// <summary>
        /// Separate table from the removed-shape one even though the value types match, so the two
        /// events never share an EventSource.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>> _AddedShapeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>> MakeAddedShapeEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedShapeEvent_, new(), null) ?? _AddedShapeEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>>> _AddedShapeEvent => _AddedShapeEvent_ ?? MakeAddedShapeEventTable();
        /// <summary>
        /// Gives the add and remove pair for the added-shape event.
        /// </summary>
        public static (Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>> add, Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition>> remove) Get_AddedShapeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Added and removed shape events carry the same ShapePosition argument type, so only
            // the slot number tells them apart; swapping them would still compile but would
            // connect handlers to the wrong event.
            return _AddedShapeEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ShapePosition>(_obj, 55)).EventActions;
        }

        /// <summary>
        /// Per-wrapper table for the recent-shape collection change event, with its own delegate
        /// type.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>> _RecentShapeCollectionChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>> MakeRecentShapeCollectionChangedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RecentShapeCollectionChangedEvent_, new(), null) ?? _RecentShapeCollectionChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>> _RecentShapeCollectionChangedEvent => _RecentShapeCollectionChangedEvent_ ?? MakeRecentShapeCollectionChangedEventTable();
        /// <summary>
        /// Gives the add and remove actions for recent-collection change subscriptions.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler> add, Action<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler> remove) Get_RecentShapeCollectionChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 57; the collection events that follow continue with 59, 61, 63 and 65.
            return _RecentShapeCollectionChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>(_obj, 57)).EventActions;
        }

        /// <summary>
        /// Per-wrapper EventSource table for the move-shape-collection event.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>> _MoveShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>> MakeMoveShapeCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _MoveShapeCollectionEvent_, new(), null) ?? _MoveShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>> _MoveShapeCollectionEvent => _MoveShapeCollectionEvent_ ?? MakeMoveShapeCollectionEventTable();
        /// <summary>
        /// Gives the add and remove pair for MoveShapeCollectionEventHandler on one wrapper.
        /// </summary>
        public static (Action<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler> add, Action<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler> remove) Get_MoveShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 59 is fixed the first time this wrapper subscribes; later calls only read the
            // cached EventSource.
            return _MoveShapeCollectionEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>(_obj, 59)).EventActions;
        }

        /// <summary>
        /// Table for the changed-collection event, using the generic EventHandler path with a
        /// ShapeCollectionPosition argument.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> _ChangedShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> MakeChangedShapeCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ChangedShapeCollectionEvent_, new(), null) ?? _ChangedShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> _ChangedShapeCollectionEvent => _ChangedShapeCollectionEvent_ ?? MakeChangedShapeCollectionEventTable();
        /// <summary>
        /// Gives the add and remove actions for collection-changed handlers.
        /// </summary>
        public static (Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>> add, Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>> remove) Get_ChangedShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The three collection events have the same argument type, so the slot number is the
            // only thing separating them.
            return _ChangedShapeCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ShapeCollectionPosition>(_obj, 61)).EventActions;
        }

        /// <summary>
        /// Table for the removed-collection event, kept separate from the changed and added tables
        /// that share its value type.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> _RemovedShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> MakeRemovedShapeCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RemovedShapeCollectionEvent_, new(), null) ?? _RemovedShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> _RemovedShapeCollectionEvent => _RemovedShapeCollectionEvent_ ?? MakeRemovedShapeCollectionEventTable();
        /// <summary>
        /// Gives the add and remove pair for removed-collection handlers.
        /// </summary>
        public static (Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>> add, Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>> remove) Get_RemovedShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 63; moving it to 61 or 65 would still compile but would attach to another
            // collection event.
            return _RemovedShapeCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ShapeCollectionPosition>(_obj, 63)).EventActions;
        }

        /// <summary>
        /// Table for the added-collection event, the last of the twelve event tables here.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> _AddedShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> MakeAddedShapeCollectionEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AddedShapeCollectionEvent_, new(), null) ?? _AddedShapeCollectionEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>>> _AddedShapeCollectionEvent => _AddedShapeCollectionEvent_ ?? MakeAddedShapeCollectionEventTable();
        /// <summary>
        /// Gives the add and remove actions for added-collection handlers.
        /// </summary>
        public static (Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>> add, Action<global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition>> remove) Get_AddedShapeCollectionEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Slot 65 is the final event slot. FinishMasking uses slot 67, so the event run
            // occupies slots 43 through 66.
            return _AddedShapeCollectionEvent.GetValue(_thisObj, (key) => new global::ABI.System.EventHandlerEventSource<global::gemini_uwp_bridge.ShapeCollectionPosition>(_obj, 65)).EventActions;
        }

        /// <summary>
        /// Calls slot 7 with only the interface pointer and gets back nothing but an HRESULT.
        /// DetachShapeContextEventListeners at slot 8 is its counterpart, but no pairing or order
        /// between them is enforced here.
        /// </summary>
        public static unsafe void AttachShapeContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr points at the native object, whose first pointer-sized field is its vtable.
            // The cast below reads that vtable, and the index picks the slot.
            var ThisPtr = _obj.ThisPtr;
            // ThrowExceptionForHR throws for a failure HRESULT and returns quietly for success, so
            // a native error becomes a managed exception here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            // Keeps _obj reachable until the native call has returned. Otherwise the wrapper could
            // be collected, and its reference released, while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 8 with no arguments. As with attach, a failure HRESULT turns into an
        /// exception.
        /// </summary>
        public static unsafe void DetachShapeContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 8 sits right after attach at slot 7; the two take the same signature, so only
            // the index separates them.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Sends two strings and two runtime objects to slot 9. All four are marshaled before the
        /// call and the object marshalers are released afterwards.
        /// </summary>
        public static unsafe void ShapeSelected(global::WinRT.IObjectReference _obj, string collectionGuid, string shapeGuid, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // The Pinnable wrappers let each string be handed over as an HSTRING reference without
            // copying it into a new native string, as long as the string stays pinned.
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            global::WinRT.MarshalString.Pinnable __shapeGuid = new(shapeGuid);
            // Both start as default so the finally block has a defined value to dispose even if a
            // CreateMarshaler2 call throws before assignment.
            global::WinRT.ObjectReferenceValue __analyticsViewModel = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                // Builds a native reference for the analytics view model that lives until the
                // DisposeMarshaler call in finally.
                __analyticsViewModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewModel);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // Pins the first string's buffer; GetAbi on it is only valid inside this fixed
                // scope.
                fixed (void* ___collectionGuid = __collectionGuid)
                {
                    // Pins the second string; both pins cover the whole native call.
                    fixed (void* ___shapeGuid = __shapeGuid)
                    {
                        // Arguments go in the order of the native slot 9 signature: the interface
                        // pointer, the collection id, the shape id, then the two object pointers.
                        global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), global::WinRT.MarshalString.GetAbi(ref __shapeGuid), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewModel), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                        global::System.GC.KeepAlive(_obj);
                    }
                }
            }
            finally
            {
                // Releases both object marshalers whether the call succeeded or threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewModel);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Passes an enum preset by value plus the same two object arguments to slot 10. There are
        /// no strings, so no pinning is needed.
        /// </summary>
        public static unsafe void SetSelectedBasicShape(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BasicShapePreset preset, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // Default values here let the finally block run no matter which marshaling step fails.
            global::WinRT.ObjectReferenceValue __analyticsViewModel = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __analyticsViewModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewModel);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // BasicShapePreset crosses as its underlying enum value, so the managed and native
                // enum values must match.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BasicShapePreset, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, preset, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewModel), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Disposed in the same order they were created.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewModel);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 11 takes an int index into the recent shapes. It is passed through unchecked, so
        /// any range check happens on the native side.
        /// </summary>
        public static unsafe void SetSelectedRecentShape(global::WinRT.IObjectReference _obj, int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // Default-initialized so the finally block can dispose either marshaler even if
            // creation fails partway.
            global::WinRT.ObjectReferenceValue __analyticsViewModel = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __analyticsViewModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewModel);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // Same slot signature as SetSelectedBasicShape except that the second argument is
                // an int instead of the enum.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, index, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewModel), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewModel);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Reads an int from slot 12 through an out pointer. The value is returned unchanged, so
        /// any sentinel meaning such as a negative index comes from the native side.
        /// </summary>
        public static unsafe int IndexOfCurrentSelectedShapeInRecents(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The native method writes straight into __retval; on failure the throw skips the
            // return.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Gets a runtime object from slot 13 and turns it into a managed ShapePosition.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapePosition SelectedShapePosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero so the finally block always disposes a defined pointer.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The return expression is evaluated before finally runs, so FromAbi builds the
                // managed object while the native pointer is still held.
                return global::ABI.gemini_uwp_bridge.ShapePosition.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the native call handed out; the managed result keeps its
                // own.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 14 takes the progress bridge and a bool. Nothing is awaited here: the method
        /// returns as soon as the native call returns its HRESULT.
        /// </summary>
        public static unsafe void FillShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool reportAnalytics)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // A bool crosses as one byte, 1 for true and 0 for false.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(reportAnalytics ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the progress bridge marshaler after the call, or after the call throws.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Identical in shape to the fill call; only slot 15 separates erase from fill.
        /// </summary>
        public static unsafe void EraseShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool reportAnalytics)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Uses the same byte encoding of reportAnalytics as the fill method.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress), (byte)(reportAnalytics ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Slot 16 with only the progress bridge. The conversion and mask methods below share this
        /// exact signature.
        /// </summary>
        public static unsafe void CreateSelectionFromShapeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // The progress object pointer is the only argument besides the interface pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Slot 17, same argument list as slots 16, 18 and 19, so a wrong index would still
        /// compile.
        /// </summary>
        public static unsafe void ConvertToRasterAndFillShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // The bridge marshaler stays alive until finally, so the native side sees a valid
                // pointer for the whole call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Slot 18, the vector counterpart of the raster conversion at slot 17.
        /// </summary>
        public static unsafe void ConvertToVectorAndFillShapeOnSelectedLayerAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Only the slot index differs from the raster conversion call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Slot 19 with the progress bridge.
        /// </summary>
        public static unsafe void CreateMaskFromShapeAsync(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgress = default;
            try
            {
                __asyncProgress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgress);
                // Same marshaling as the other progress-only methods.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgress)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgress);
            }
        }
        /// <summary>
        /// Calls slot 20 with no arguments beyond the interface pointer.
        /// </summary>
        public static unsafe void SaveRecentShapesToDisk(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Setter at slot 21, paired with the getter at slot 22. A bool is sent as a byte.
        /// </summary>
        public static unsafe void SetShapeLearnSectionVisibility(global::WinRT.IObjectReference _obj, bool visibility)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[21](ThisPtr, (byte)(visibility ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads slot 22 into a byte. Any nonzero byte counts as true, so 2 would give true just
        /// like 1.
        /// </summary>
        public static unsafe bool ShapeLearnSectionVisibility(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Comparing with zero, rather than with 1, keeps every nonzero native value true.
            return __retval != 0;
        }
        /// <summary>
        /// Bool getter at slot 23, using the same byte-to-bool rule.
        /// </summary>
        public static unsafe bool ShapeTransformSnapped(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Bool getter at slot 24; the lower-case name stands as written.
        /// </summary>
        public static unsafe bool isShapeTransforming(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 25 returns a runtime object converted to ShapeCollectionPosition. It follows the
        /// same FromAbi-then-DisposeAbi order as SelectedShapePosition.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionPosition GetDisplayedCollectionPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Built before the finally block releases the native pointer.
                return global::ABI.gemini_uwp_bridge.ShapeCollectionPosition.FromAbi(__retval);
            }
            finally
            {
                // Releases the native reference even when FromAbi throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Int getter at slot 26 for the polygon vertex count.
        /// </summary>
        public static unsafe int PolygonShapeVerticesCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[26](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 27 takes the new count and the two object arguments. The count goes over without
        /// any bounds check here.
        /// </summary>
        public static unsafe void SetPolygonShapeVerticesCountAsync(global::WinRT.IObjectReference _obj, int count, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            // Default values so either marshaler can be disposed after a partial failure.
            global::WinRT.ObjectReferenceValue __analyticsViewModel = default;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __analyticsViewModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewModel);
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // Argument order is interface pointer, count, analytics model, progress bridge.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr, count, global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewModel), global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewModel);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Rect is a blittable struct, so slot 28 writes it directly into the local with no
        /// conversion.
        /// </summary>
        public static unsafe global::Windows.Foundation.Rect ShapeBounds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Rect __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Matrix3x2 is six floats laid out like the native matrix, so slot 29 fills it in place.
        /// </summary>
        public static unsafe global::System.Numerics.Matrix3x2 ShapeTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.Numerics.Matrix3x2 __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.Numerics.Matrix3x2*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Sends a double to slot 30 with no range check in this method.
        /// </summary>
        public static unsafe void SetShapeOpacity(global::WinRT.IObjectReference _obj, double value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[30](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads the double back from slot 31 through an out pointer.
        /// </summary>
        public static unsafe double ShapeOpacity(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[31](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 32 returns an ErrorBridge object describing whether a fill can be done. The native
        /// result reference is released after conversion.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanPerformFill(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed ErrorBridge before the finally block disposes the
                // native pointer.
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same pattern as CanPerformFill, using slot 33.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ErrorBridge CanPerformErase(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[33](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Converted before release, as in the fill check.
                return global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 34 gets a single byte that picks erase when it is 1 and the other action when it is
        /// 0.
        /// </summary>
        public static unsafe void PerformShapeAction(global::WinRT.IObjectReference _obj, bool isErase)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[34](ThisPtr, (byte)(isErase ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// No-argument call to slot 35; only its HRESULT is checked.
        /// </summary>
        public static unsafe void ReportUntypedLayerDialogAnalytics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[35](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 36 with one byte-encoded bool.
        /// </summary>
        public static unsafe void ReportRasterizeLayerForMasking(global::WinRT.IObjectReference _obj, bool convertLayer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[36](ThisPtr, (byte)(convertLayer ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 37 with one byte-encoded bool.
        /// </summary>
        public static unsafe void ReportMaskDialogRenderEventForRasterization(global::WinRT.IObjectReference _obj, bool layerRasterizedIsVector)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[37](ThisPtr, (byte)(layerRasterizedIsVector ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// No-argument call to slot 38.
        /// </summary>
        public static unsafe void ReportRasterizeImageLayerDialogAnalytics(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[38](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 39 with one byte-encoded bool.
        /// </summary>
        public static unsafe void ReportConvertImageLayerToPixel(global::WinRT.IObjectReference _obj, bool confirmConvert)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[39](ThisPtr, (byte)(confirmConvert ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 40 takes two bytes in parameter order, isPixel then convert. Swapping them would
        /// still compile.
        /// </summary>
        public static unsafe void ReportConvertUntypedLayerAndFillShapeActionAnalytics(global::WinRT.IObjectReference _obj, bool isPixel, bool convert)
        {
            var ThisPtr = _obj.ThisPtr;
            // Each bool is turned into a byte on its own, so isPixel true and convert false become
            // 1 and 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, byte, int>**)ThisPtr)[40](ThisPtr, (byte)(isPixel ? 1 : 0), (byte)(convert ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 41 with the same single-byte bool as PerformShapeAction.
        /// </summary>
        public static unsafe void ReportShapeActionTouchModifierAnalytics(global::WinRT.IObjectReference _obj, bool isErase)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[41](ThisPtr, (byte)(isErase ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 42 passes a ShapeActionType enum by value; it is the last plain method slot before
        /// the events.
        /// </summary>
        public static unsafe void ReportShapeActionCancelledAnalytics(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ShapeActionType type)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ShapeActionType, int>**)ThisPtr)[42](ThisPtr, type));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 6 is the first slot after the six slots that every WinRT interface inherits, so it
        /// is the first method of this interface.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The native side returns an interface pointer for a vector of Point.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the native vector as a managed IList of Point before the finally block
                // releases the returned pointer.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.FromAbi(__retval);
            }
            finally
            {
                // Disposes the returned reference; the wrapper made by FromAbi keeps its own.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::Windows.Foundation.Point>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 67 comes right after the event slots, which end at 66.
        /// </summary>
        public static unsafe void FinishMasking(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // No arguments; a failure HRESULT becomes an exception like every other call here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[67](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
#pragma warning restore CS0169 // The field 'xxx' is never used
