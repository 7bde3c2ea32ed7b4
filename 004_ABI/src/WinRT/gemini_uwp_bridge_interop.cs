/*
 * Connects nineteen gemini_uwp_bridge delegate types to native Windows Runtime events, with one
 * sealed subclass of the WinRT EventSource base per delegate type. Each subclass supplies two
 * hooks. CreateMarshaler hands a managed delegate to the matching ABI type's CreateMarshaler2 and
 * returns the resulting ObjectReferenceValue. CreateEventState builds a per-event State from the
 * native object pointer and event index that the base class holds. The nested EventState returns
 * one typed delegate from GetEventInvoke. When that delegate is called, it reads the state's
 * current del and forwards every argument unchanged. Because del is read on each call, the same
 * invoke delegate keeps working as handlers are added or removed.
 */
using System;
using WinRT;

namespace WinRT
{
    /// <summary>
    /// Event source for JumptokenResponseHandler, whose events carry a UWPJumpTokenURLBridge
    /// sender, a jumpUrl string and an ErrorBridge. The other classes in this namespace repeat this
    /// shape and differ only in the delegate type and its parameters.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_JumptokenResponseHandler : EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>
    {
        /// <summary>
        /// The base class calls this to get a form of a handler delegate that can cross the ABI.
        /// All conversion is left to the ABI type's CreateMarshaler2, so no marshaling logic lives
        /// in this class.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.JumptokenResponseHandler del) => global::ABI.gemini_uwp_bridge.JumptokenResponseHandler.CreateMarshaler2(del);
        /// <summary>
        /// _obj.ThisPtr and _index come from the base: the raw pointer of the native object and the
        /// index identifying this event on it. Passing both ties the new state to that one pointer
        /// and index pair.
        /// </summary>
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Keeps the current subscriber delegate in the base State's del. This subclass adds only
        /// the strongly typed wrapper, because del is cast back to JumptokenResponseHandler before
        /// any call.
        /// </summary>
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.JumptokenResponseHandler>.State
        {
            /// <summary>
            /// Only forwards obj and index to the base State; this subclass stores no fields of its
            /// own.
            /// </summary>
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Returns a closure over this state rather than del itself, so the delegate handed out
            /// stays the same while del changes. For example, with handlers A then B subscribed,
            /// del is the multicast A+B and one call runs A then B with the same sender, jumpUrl
            /// and error. Once both unsubscribe, del is null and the call does nothing.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.JumptokenResponseHandler((global::gemini_uwp_bridge.UWPJumpTokenURLBridge sender, string jumpUrl, global::gemini_uwp_bridge.ErrorBridge error) =>
                {
                    // del is read once into a local, so the null check and the Invoke act on the
                    // same value even if the subscriber list changes between them. The cast
                    // recovers the typed delegate from the stored field.
                    global::gemini_uwp_bridge.JumptokenResponseHandler __dlg = (global::gemini_uwp_bridge.JumptokenResponseHandler)del;
                    // A null del means no handler is subscribed; returning here keeps such a call
                    // from throwing NullReferenceException.
                    if (__dlg is null) return;
                    // jumpUrl and error pass through untouched, so a null or empty jumpUrl and a
                    // null error reach every handler exactly as raised.
                    __dlg.Invoke(sender, jumpUrl, error);
                });
            }
            /// <summary>
            /// Performs the same read, null check and forward as the closure above, as an instance
            /// method taking the same three arguments.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.UWPJumpTokenURLBridge sender, string jumpUrl, global::gemini_uwp_bridge.ErrorBridge error)
            {
                global::gemini_uwp_bridge.JumptokenResponseHandler __dlg = (global::gemini_uwp_bridge.JumptokenResponseHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, jumpUrl, error);
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for MoveShapeCollectionEventHandler, raised with a ShapesBridge sender and two
    /// ShapeCollectionPosition values describing a move.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_MoveShapeCollectionEventHandler : EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>
    {
        /// <summary>
        /// Same pass-through to the ABI marshaler as in the classes around it; only the ABI type
        /// named here changes from class to class.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MoveShapeCollectionEventHandler del) => global::ABI.gemini_uwp_bridge.MoveShapeCollectionEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // fromPosition and toPosition share one type, so a swapped order in the lambda or
                // in the Invoke call would still compile. The from-then-to order here must match
                // the delegate's parameter order.
                return new global::gemini_uwp_bridge.MoveShapeCollectionEventHandler((global::gemini_uwp_bridge.ShapesBridge sender, global::gemini_uwp_bridge.ShapeCollectionPosition fromPosition, global::gemini_uwp_bridge.ShapeCollectionPosition toPosition) =>
                {
                    // Reading del into __dlg before testing it means a handler removed mid-call
                    // cannot turn the Invoke below into a null call.
                    global::gemini_uwp_bridge.MoveShapeCollectionEventHandler __dlg = (global::gemini_uwp_bridge.MoveShapeCollectionEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, fromPosition, toPosition);
                });
            }
            /// <summary>
            /// Mirrors the closure's dispatch and keeps the two positions in the same from-then-to
            /// order.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.ShapesBridge sender, global::gemini_uwp_bridge.ShapeCollectionPosition fromPosition, global::gemini_uwp_bridge.ShapeCollectionPosition toPosition)
            {
                global::gemini_uwp_bridge.MoveShapeCollectionEventHandler __dlg = (global::gemini_uwp_bridge.MoveShapeCollectionEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, fromPosition, toPosition);
            }
        }
    }
    /// <summary>
    /// Event source for OrganizerAssetsRefreshedEventHandler, which carries only an
    /// OrganizerViewBridge sender, so the wrapper has nothing to forward but that object.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerAssetsRefreshedEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler del) => global::ABI.gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler.CreateMarshaler2(del);
        /// <summary>
        /// Each call builds a fresh EventState bound to the current native pointer and event index.
        /// </summary>
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // With one subscriber, each call of this wrapper leads to exactly one
                // Invoke(sender). With none, del is null and the call is dropped.
                return new global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender) =>
                {
                    global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Same single-argument forward as the closure, guarded by the same null check.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.OrganizerViewBridge sender)
            {
                global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for ExportMotionCancelEventHandler, raised with an
    /// ExportMotionAsyncProgressBridge sender and no other data.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ExportMotionCancelEventHandler : EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ExportMotionCancelEventHandler del) => global::ABI.gemini_uwp_bridge.ExportMotionCancelEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // Handler exceptions are not caught in this wrapper. An exception leaves through
                // the wrapper to whatever called it, and any handlers after the failing one in a
                // multicast del do not run.
                return new global::gemini_uwp_bridge.ExportMotionCancelEventHandler((global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender) =>
                {
                    global::gemini_uwp_bridge.ExportMotionCancelEventHandler __dlg = (global::gemini_uwp_bridge.ExportMotionCancelEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Same guarded forward of the ExportMotionAsyncProgressBridge sender as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender)
            {
                global::gemini_uwp_bridge.ExportMotionCancelEventHandler __dlg = (global::gemini_uwp_bridge.ExportMotionCancelEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for TextBoundsChangeEventHandler with a TextBridge sender.
    /// TextLayerCreationCompleted, TextCreationHandlerEndPan, RefreshFontList and
    /// ReachedTextTransformLimit below have the same TextBridge-only signature. They remain
    /// separate classes because each binds its own delegate type and ABI marshaler.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextBoundsChangeEventHandler : EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextBoundsChangeEventHandler del) => global::ABI.gemini_uwp_bridge.TextBoundsChangeEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // The wrapper is typed as TextBoundsChangeEventHandler, because del is cast to
                // that type; a wrapper of one of the look-alike TextBridge delegates would not be
                // interchangeable here.
                return new global::gemini_uwp_bridge.TextBoundsChangeEventHandler((global::gemini_uwp_bridge.TextBridge sender) =>
                {
                    global::gemini_uwp_bridge.TextBoundsChangeEventHandler __dlg = (global::gemini_uwp_bridge.TextBoundsChangeEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Forwards sender only when del is non-null, exactly as the closure does.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.TextBridge sender)
            {
                global::gemini_uwp_bridge.TextBoundsChangeEventHandler __dlg = (global::gemini_uwp_bridge.TextBoundsChangeEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for OrganizerViewMovingAssetEventHandler, whose sender is an
    /// OrganizerViewBridge and whose one extra argument is the isFolder flag.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewMovingAssetEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler del) => global::ABI.gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // isFolder is a plain bool passed by value; each handler receives the flag as
                // raised, and the wrapper does no branching on it.
                return new global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, bool isFolder) =>
                {
                    global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, isFolder);
                });
            }
            /// <summary>
            /// Mirrors the closure: a null del ends the call, otherwise sender and isFolder go to
            /// every handler in order.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool isFolder)
            {
                global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, isFolder);
            }
        }
    }
    /// <summary>
    /// Event source for TextLayerCreationCompletedEventHandler, signalled with only its TextBridge
    /// sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextLayerCreationCompletedEventHandler : EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler del) => global::ABI.gemini_uwp_bridge.TextLayerCreationCompletedEventHandler.CreateMarshaler2(del);
        /// <summary>
        /// The state built here is the one whose GetEventInvoke wrapper reads del on each call.
        /// </summary>
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // Multicast order is subscription order, so with two handlers the first subscribed
                // sees the completion before the second.
                return new global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler((global::gemini_uwp_bridge.TextBridge sender) =>
                {
                    global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler __dlg = (global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Same guarded single-argument dispatch as the closure above.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.TextBridge sender)
            {
                global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler __dlg = (global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for OrganizerViewPageUpdatedEventHandler, carrying an OrganizerViewBridge
    /// sender and a hasMorePages flag.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewPageUpdatedEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler del) => global::ABI.gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // hasMorePages is forwarded as given. Whether a handler loads another page on true
                // is up to the handler; this wrapper only relays the value.
                return new global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, bool hasMorePages) =>
                {
                    global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, hasMorePages);
                });
            }
            /// <summary>
            /// Relays sender and hasMorePages under the same null guard as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool hasMorePages)
            {
                global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, hasMorePages);
            }
        }
    }
    /// <summary>
    /// Event source for FinishedEventHandler, raised with an AsyncProgressBridge sender, a finished
    /// flag and an ErrorBridge.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FinishedEventHandler : EventSource<global::gemini_uwp_bridge.FinishedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FinishedEventHandler del) => global::ABI.gemini_uwp_bridge.FinishedEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // finished and error are forwarded independently and never checked against each
                // other. A handler therefore sees, say, finished false with a null error exactly
                // as raised, and must read both itself.
                return new global::gemini_uwp_bridge.FinishedEventHandler((global::gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) =>
                {
                    global::gemini_uwp_bridge.FinishedEventHandler __dlg = (global::gemini_uwp_bridge.FinishedEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, finished, error);
                });
            }
            /// <summary>
            /// Same three-argument forward as the closure, with the same null guard on del.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error)
            {
                global::gemini_uwp_bridge.FinishedEventHandler __dlg = (global::gemini_uwp_bridge.FinishedEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, finished, error);
            }
        }
    }
    /// <summary>
    /// Event source for OrganizerViewInsertAssetAtIndexEventHandler, carrying an
    /// OrganizerViewBridge sender and an int index.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewInsertAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler del) => global::ABI.gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // The lambda parameter named index is the insertion position from the event and is
                // unrelated to the event index given to the EventState constructor. It is
                // forwarded without range checks, so a negative value or one past the end reaches
                // handlers as is.
                return new global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, int index) =>
                {
                    global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, index);
                });
            }
            /// <summary>
            /// Same guarded forward of sender and index as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.OrganizerViewBridge sender, int index)
            {
                global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler __dlg = (global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, index);
            }
        }
    }
    /// <summary>
    /// Event source for DrawingChangeHandler, raised with a DocumentBridge sender and a modified
    /// flag.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_DrawingChangeHandler : EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.DrawingChangeHandler del) => global::ABI.gemini_uwp_bridge.DrawingChangeHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.DrawingChangeHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // modified passes straight through, so handlers see both true and false calls; the
                // wrapper filters neither.
                return new global::gemini_uwp_bridge.DrawingChangeHandler((global::gemini_uwp_bridge.DocumentBridge sender, bool modified) =>
                {
                    global::gemini_uwp_bridge.DrawingChangeHandler __dlg = (global::gemini_uwp_bridge.DrawingChangeHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, modified);
                });
            }
            /// <summary>
            /// Relays sender and modified only when a subscriber exists.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.DocumentBridge sender, bool modified)
            {
                global::gemini_uwp_bridge.DrawingChangeHandler __dlg = (global::gemini_uwp_bridge.DrawingChangeHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, modified);
            }
        }
    }
    /// <summary>
    /// Event source for ArchivedViewAttachAssetFolderEventHandler, with an ArchivedViewBridge
    /// sender and a shouldAttach flag.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewAttachAssetFolderEventHandler : EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler del) => global::ABI.gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // shouldAttach reaches every handler in del unchanged. With several handlers, each
                // receives the same value, and none can alter it for the next.
                return new global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender, bool shouldAttach) =>
                {
                    global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler __dlg = (global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, shouldAttach);
                });
            }
            /// <summary>
            /// Same null-guarded relay of sender and shouldAttach as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.ArchivedViewBridge sender, bool shouldAttach)
            {
                global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler __dlg = (global::gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, shouldAttach);
            }
        }
    }
    /// <summary>
    /// Event source for FontNameChangedHandler, carrying a TextBridge sender and the fontName
    /// string.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FontNameChangedHandler : EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FontNameChangedHandler del) => global::ABI.gemini_uwp_bridge.FontNameChangedHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.FontNameChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // fontName is not checked or trimmed, so a null or empty string reaches handlers
                // as raised, and any check belongs in the handlers.
                return new global::gemini_uwp_bridge.FontNameChangedHandler((global::gemini_uwp_bridge.TextBridge sender, string fontName) =>
                {
                    global::gemini_uwp_bridge.FontNameChangedHandler __dlg = (global::gemini_uwp_bridge.FontNameChangedHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, fontName);
                });
            }
            /// <summary>
            /// Mirrors the closure's guarded forward of sender and fontName.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.TextBridge sender, string fontName)
            {
                global::gemini_uwp_bridge.FontNameChangedHandler __dlg = (global::gemini_uwp_bridge.FontNameChangedHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, fontName);
            }
        }
    }
    /// <summary>
    /// Event source for NetworkStateUpdateHandler, raised with a CloudUtilitiesBridge sender and a
    /// NetworkState status.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_NetworkStateUpdateHandler : EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.NetworkStateUpdateHandler del) => global::ABI.gemini_uwp_bridge.NetworkStateUpdateHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // status is handed on as received; the wrapper does not compare it with any
                // earlier value, so repeated identical statuses reach handlers each time.
                return new global::gemini_uwp_bridge.NetworkStateUpdateHandler((global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.NetworkState status) =>
                {
                    global::gemini_uwp_bridge.NetworkStateUpdateHandler __dlg = (global::gemini_uwp_bridge.NetworkStateUpdateHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, status);
                });
            }
            /// <summary>
            /// Same guarded relay of sender and status as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.NetworkState status)
            {
                global::gemini_uwp_bridge.NetworkStateUpdateHandler __dlg = (global::gemini_uwp_bridge.NetworkStateUpdateHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, status);
            }
        }
    }
    /// <summary>
    /// Event source for ArchivedViewMovedAssetEventHandler, carrying an ArchivedViewBridge sender
    /// and the fromIndex and toIndex of a move.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewMovedAssetEventHandler : EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler del) => global::ABI.gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // Both indices pass through unchecked and in order. For example, a move raised as
                // fromIndex 2, toIndex 5 reaches each handler as Invoke(sender, 2, 5); equal or
                // out-of-range values are forwarded the same way.
                return new global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender, int fromIndex, int toIndex) =>
                {
                    global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler __dlg = (global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender, fromIndex, toIndex);
                });
            }
            /// <summary>
            /// Keeps the fromIndex-then-toIndex order of the closure under the same null guard.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.ArchivedViewBridge sender, int fromIndex, int toIndex)
            {
                global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler __dlg = (global::gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender, fromIndex, toIndex);
            }
        }
    }
    /// <summary>
    /// Event source for TextCreationHandlerEndPanEventHandler, signalled with only a TextBridge
    /// sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextCreationHandlerEndPanEventHandler : EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler del) => global::ABI.gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // No state is kept between calls; each call reads del afresh and does nothing once
                // every handler has unsubscribed.
                return new global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler((global::gemini_uwp_bridge.TextBridge sender) =>
                {
                    global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler __dlg = (global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Same single-argument guarded forward as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.TextBridge sender)
            {
                global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler __dlg = (global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for RefreshFontListHandler, raised with a TextBridge sender and no font data.
    /// Handlers receive only the sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_RefreshFontListHandler : EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.RefreshFontListHandler del) => global::ABI.gemini_uwp_bridge.RefreshFontListHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.RefreshFontListHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // Handlers get only the sender here; this wrapper carries no font list.
                return new global::gemini_uwp_bridge.RefreshFontListHandler((global::gemini_uwp_bridge.TextBridge sender) =>
                {
                    global::gemini_uwp_bridge.RefreshFontListHandler __dlg = (global::gemini_uwp_bridge.RefreshFontListHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Relays sender only when del is non-null, as the closure does.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.TextBridge sender)
            {
                global::gemini_uwp_bridge.RefreshFontListHandler __dlg = (global::gemini_uwp_bridge.RefreshFontListHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for ChangedRecentFontCollection, whose single argument is a FontBrowserBridge
    /// sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ChangedRecentFontCollection : EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ChangedRecentFontCollection del) => global::ABI.gemini_uwp_bridge.ChangedRecentFontCollection.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.ChangedRecentFontCollection>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // A FontBrowserBridge sender sets this apart from the TextBridge-only delegates in
                // this namespace, even though the forwarding steps are the same.
                return new global::gemini_uwp_bridge.ChangedRecentFontCollection((global::gemini_uwp_bridge.FontBrowserBridge sender) =>
                {
                    global::gemini_uwp_bridge.ChangedRecentFontCollection __dlg = (global::gemini_uwp_bridge.ChangedRecentFontCollection)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Same guarded forward of the FontBrowserBridge sender as the closure.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.FontBrowserBridge sender)
            {
                global::gemini_uwp_bridge.ChangedRecentFontCollection __dlg = (global::gemini_uwp_bridge.ChangedRecentFontCollection)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
    /// <summary>
    /// Event source for ReachedTextTransformLimitEventHandler, signalled with only a TextBridge
    /// sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ReachedTextTransformLimitEventHandler : EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler del) => global::ABI.gemini_uwp_bridge.ReachedTextTransformLimitEventHandler.CreateMarshaler2(del);
        protected override global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : global::WinRT.EventSource<global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index) { }
            protected override global::System.Delegate GetEventInvoke()
            {
                // Each call of this wrapper reaches every current handler once. The wrapper does
                // not suppress repeats, so handlers see every call as made.
                return new global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler((global::gemini_uwp_bridge.TextBridge sender) =>
                {
                    global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler __dlg = (global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler)del;
                    if (__dlg is null) return;
                    __dlg.Invoke(sender);
                });
            }
            /// <summary>
            /// Mirrors the closure: read del once, return on null, else invoke with the sender.
            /// </summary>
            private void InvokeAbi(global::gemini_uwp_bridge.TextBridge sender)
            {
                global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler __dlg = (global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler)del;
                if (__dlg is null) return;
                __dlg.Invoke(sender);
            }
        }
    }
}
