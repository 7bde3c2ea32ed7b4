/*
 * Connects events raised by native WinRT objects to managed handlers, with one sealed EventSource
 * subclass for each delegate type in the gemini_uwp_bridge namespace. Each subclass gives the
 * shared WinRT.EventSource base two things: a marshaler that wraps a delegate of its type for
 * native code, and an EventState object. That EventState supplies the single forwarding delegate
 * the base class registers with the native event. When the event fires, the forwarder reads the
 * state's current combined managed delegate. If it is null it returns; otherwise it calls it with
 * the native arguments unchanged. The base class owns subscription bookkeeping, the _obj reference
 * and the _index slot, so these classes only shape the forwarding for each signature.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Windows.ApplicationModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using WinRT.Interop;

namespace WinRT
{
    /// <summary>
    /// Routes the insert-asset-at-index event, whose handler takes a SharedViewBridge sender and an
    /// int index, to managed subscribers. The base EventSource does the add and remove work and
    /// calls the two overrides below when it needs a marshaler or a fresh state.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewInsertAssetAtIndexEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>
    {
        /// <summary>
        /// The base class calls this to wrap a delegate of this type for native code. It defers to
        /// the ABI projection's CreateMarshaler2 for the same delegate type, so the native delegate
        /// matches the (SharedViewBridge, int) signature.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler.CreateMarshaler2(del);
        }

        /// <summary>
        /// Builds the state from the native object's raw pointer, _obj.ThisPtr, and this event's
        /// _index. Both come from the base class and identify which native event the state serves.
        /// </summary>
        protected override WinRT.EventSource<gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_SharedViewInsertAssetAtIndexEventHandler.EventState(_obj.ThisPtr, _index);
        }

        /// <summary>
        /// Holds the combined managed handlers in the inherited del field and supplies the one
        /// delegate that stands in for all of them on the native side.
        /// </summary>
        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            /// <summary>
            /// Returns a new forwarding delegate of the handler's own type. Because it reads del
            /// each time it runs instead of capturing the handlers once, a handler added or removed
            /// later is seen on the next native call without registering with native code again.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender, int index) =>
                {
                        // Copy the field to a local first so the null check and the call act on
                        // the same value. Reading del twice could call null if the last handler
                        // were removed on another thread in between. del is held as a general
                        // Delegate, hence the cast.
                        global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler)del);
                        // A null del means no managed handlers remain, so the native call is
                        // dropped quietly instead of throwing.
                        if (__target0 is null)
                        {
                            return;
                        }
                        // Arguments pass through untouched: an index of 3 sent by native code
                        // reaches each combined handler as 3.
                        __target0(sender,index);
                });
            }

            /// <summary>
            /// Does the same null-checked forwarding as the lambda above, written as a method with
            /// the event's own parameter list.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.SharedViewBridge sender, int index)
            {
                    global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,index);
            }
        }
    }
    /// <summary>
    /// Forwards the home-view reload event. Its handler takes only a HomeViewBridge sender and
    /// carries no other data.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewReloadViewEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>
    {
        /// <summary>
        /// Wraps the delegate through the ABI type of the same name, so the native side sees a
        /// one-argument handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeViewReloadViewEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.HomeViewReloadViewEventHandler.CreateMarshaler2(del);
        }

        /// <summary>
        /// The state is tied to the same native pointer and event slot that the base class holds
        /// for this event.
        /// </summary>
        protected override WinRT.EventSource<gemini_uwp_bridge.HomeViewReloadViewEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_HomeViewReloadViewEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.HomeViewReloadViewEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The forwarder has a single parameter, so only the sender crosses over to managed
                // handlers.
                return new global::gemini_uwp_bridge.HomeViewReloadViewEventHandler((global::gemini_uwp_bridge.HomeViewBridge sender) =>
                {
                        // One snapshot of del serves both the null test and the call, so a handler
                        // removed concurrently cannot leave a null to be invoked.
                        global::gemini_uwp_bridge.HomeViewReloadViewEventHandler __target0 = ((global::gemini_uwp_bridge.HomeViewReloadViewEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender);
                });
            }

            /// <summary>
            /// Method form of the forwarder. It ends at the null check when every handler has been
            /// removed.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.HomeViewBridge sender)
            {
                    global::gemini_uwp_bridge.HomeViewReloadViewEventHandler __target0 = ((global::gemini_uwp_bridge.HomeViewReloadViewEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender);
            }
        }
    }
    /// <summary>
    /// Forwards the motion-export finished event. It reports the ExportMotionAsyncProgressBridge
    /// that raised it, a finished flag and an ErrorBridge.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ExportMotionFinishedEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>
    {
        /// <summary>
        /// Uses the matching ABI projection so the three-argument native signature lines up with
        /// this delegate type.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ExportMotionFinishedEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.ExportMotionFinishedEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.ExportMotionFinishedEventHandler>.State CreateEventState()
        {
            // The pointer and slot index passed here are the base class's, so this state belongs
            // to exactly this event on this object.
            return new _EventSource_global__gemini_uwp_bridge_ExportMotionFinishedEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // All three values are passed on in order without inspection. A call with finished
                // false and an error object reaches handlers exactly as sent; deciding what that
                // combination means is left to them.
                return new global::gemini_uwp_bridge.ExportMotionFinishedEventHandler((global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) =>
                {
                        // Take the current combined handler once, so a concurrent unsubscribe
                        // cannot turn it null between the test and the call.
                        global::gemini_uwp_bridge.ExportMotionFinishedEventHandler __target0 = ((global::gemini_uwp_bridge.ExportMotionFinishedEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,finished,error);
                });
            }

            /// <summary>
            /// Same forwarding as the lambda, with the progress bridge, flag and error as named
            /// parameters.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error)
            {
                    global::gemini_uwp_bridge.ExportMotionFinishedEventHandler __target0 = ((global::gemini_uwp_bridge.ExportMotionFinishedEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,finished,error);
            }
        }
    }
    /// <summary>
    /// Forwards the shared-view reload-at-index event. It has the same (SharedViewBridge, int)
    /// shape as the insert event but is a distinct delegate type, so it needs its own source and
    /// its own marshaler.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewReloadAssetAtIndexEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>
    {
        /// <summary>
        /// Marshals through the ABI type for the reload delegate, not the insert one, even though
        /// the parameters match.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_SharedViewReloadAssetAtIndexEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The index is not range-checked here. Whatever int native code sends, including a
                // negative one, is what handlers receive.
                return new global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender, int index) =>
                {
                        // The local copy fixes which handler set is called, even if del changes
                        // while this runs.
                        global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,index);
                });
            }

            /// <summary>
            /// Method form with the same early return when no handlers are attached.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.SharedViewBridge sender, int index)
            {
                    global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,index);
            }
        }
    }
    /// <summary>
    /// Delivers the desktop-launch response, made up of a ShareToDesktopApplicationBridge sender, a
    /// success flag and an ErrorBridge, to managed subscribers. The forwarding itself is a direct
    /// call that returns nothing; it starts no task and awaits nothing.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LaunchDesktopApplicationResponseHandlerAsync : global::WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>
    {
        /// <summary>
        /// Wraps the delegate with the ABI projection named for this same handler type.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync del)
        {
            return global::ABI.gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>.State CreateEventState()
        {
            // State creation mirrors the other sources: native pointer plus event slot index from
            // the base class.
            return new _EventSource_global__gemini_uwp_bridge_LaunchDesktopApplicationResponseHandlerAsync.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // Success and error are relayed as a pair without checking that they agree.
                // Handlers see success true or false alongside whatever error object native code
                // supplied.
                return new global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync((global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool success, global::gemini_uwp_bridge.ErrorBridge error) =>
                {
                        // Snapshot del so the null check and the invocation refer to the same
                        // delegate.
                        global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync __target0 = ((global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,success,error);
                });
            }

            /// <summary>
            /// Method form of the same relay, returning early when del is null.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool success, global::gemini_uwp_bridge.ErrorBridge error)
            {
                    global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync __target0 = ((global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,success,error);
            }
        }
    }
    /// <summary>
    /// Forwards the shared-view page-updated event. Its only argument is the SharedViewBridge that
    /// raised it.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewPageUpdatedEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>
    {
        /// <summary>
        /// Uses the ABI projection for the page-updated delegate so the native side sees a
        /// one-argument handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.SharedViewPageUpdatedEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_SharedViewPageUpdatedEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // Only the sender crosses over. Handlers have to query the bridge itself for what
                // changed.
                return new global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender) =>
                {
                        // Reading del into a local once keeps a concurrent removal from causing a
                        // null call.
                        global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender);
                });
            }

            /// <summary>
            /// Method form; it does nothing when no handlers remain.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.SharedViewBridge sender)
            {
                    global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender);
            }
        }
    }
    /// <summary>
    /// Forwards annotation data changes. Unlike most handlers here, the signature has no sender and
    /// carries only a list of AnnotationPin values.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_AnnotationsDataChangedHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>
    {
        /// <summary>
        /// Marshals through the ABI type for this list-carrying delegate, which has to handle the
        /// IList parameter on the native side.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AnnotationsDataChangedHandler del)
        {
            return global::ABI.gemini_uwp_bridge.AnnotationsDataChangedHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.AnnotationsDataChangedHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_AnnotationsDataChangedHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The list reference is handed on as received. This forwarder neither copies nor
                // enumerates it, so an empty list reaches handlers as an empty list.
                return new global::gemini_uwp_bridge.AnnotationsDataChangedHandler((global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin> annotationsData) =>
                {
                        // One read of del serves both the check and the call.
                        global::gemini_uwp_bridge.AnnotationsDataChangedHandler __target0 = ((global::gemini_uwp_bridge.AnnotationsDataChangedHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(annotationsData);
                });
            }

            /// <summary>
            /// Method form taking the list directly, with the same null guard.
            /// </summary>
            private void HandlerTarget(global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin> annotationsData)
            {
                    global::gemini_uwp_bridge.AnnotationsDataChangedHandler __target0 = ((global::gemini_uwp_bridge.AnnotationsDataChangedHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(annotationsData);
            }
        }
    }
    /// <summary>
    /// Forwards the begin-pan event from text creation. The handler receives the TextBridge that
    /// raised it.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextCreationHandlerBeginPanEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>
    {
        /// <summary>
        /// Wraps the delegate with the ABI projection for this one-argument handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_TextCreationHandlerBeginPanEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // With no extra arguments, every handler receives the same TextBridge instance
                // that native code sent.
                return new global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler((global::gemini_uwp_bridge.TextBridge sender) =>
                {
                        // Local snapshot of del, so removing a handler on another thread cannot
                        // leave a null to call.
                        global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler __target0 = ((global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender);
                });
            }

            /// <summary>
            /// Method form of the forwarder, ending at the null check when unsubscribed.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.TextBridge sender)
            {
                    global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler __target0 = ((global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender);
            }
        }
    }
    /// <summary>
    /// Forwards the timelapse-export finished event. It has the same (progress bridge, finished,
    /// error) layout as the motion export, but with an ExportTimelapseAsyncProgressBridge sender
    /// and its own delegate type.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ExportTimelapseFinishedEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>
    {
        /// <summary>
        /// Marshals with the timelapse ABI type, since its sender type differs from the
        /// motion-export one.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.ExportTimelapseFinishedEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_ExportTimelapseFinishedEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // Finished and error pass through untouched in the order native code supplied
                // them.
                return new global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler((global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) =>
                {
                        // Capture the current handlers once before testing and calling.
                        global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler __target0 = ((global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,finished,error);
                });
            }

            /// <summary>
            /// Method form of the same three-argument forwarding.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error)
            {
                    global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler __target0 = ((global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,finished,error);
            }
        }
    }
    /// <summary>
    /// Forwards auto-line-height changes on text: a TextBridge sender and the new boolean setting.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_AutoLineHeightChangedHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>
    {
        /// <summary>
        /// Uses the ABI type for this (TextBridge, bool) handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AutoLineHeightChangedHandler del)
        {
            return global::ABI.gemini_uwp_bridge.AutoLineHeightChangedHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.AutoLineHeightChangedHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_AutoLineHeightChangedHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The flag is the new value, not a toggle instruction. A true from native code
                // reaches handlers as true even if it was already on.
                return new global::gemini_uwp_bridge.AutoLineHeightChangedHandler((global::gemini_uwp_bridge.TextBridge sender, bool autoLineHeight) =>
                {
                        // Snapshot del so the null test and the call agree.
                        global::gemini_uwp_bridge.AutoLineHeightChangedHandler __target0 = ((global::gemini_uwp_bridge.AutoLineHeightChangedHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,autoLineHeight);
                });
            }

            /// <summary>
            /// Method form; returns at once if nothing is subscribed.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.TextBridge sender, bool autoLineHeight)
            {
                    global::gemini_uwp_bridge.AutoLineHeightChangedHandler __target0 = ((global::gemini_uwp_bridge.AutoLineHeightChangedHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,autoLineHeight);
            }
        }
    }
    /// <summary>
    /// Forwards caps-variant changes on text, carrying the sender and a FontCapsOption value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CapsVariantChangedHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.CapsVariantChangedHandler>
    {
        /// <summary>
        /// Marshals through the ABI projection for this enum-carrying handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CapsVariantChangedHandler del)
        {
            return global::ABI.gemini_uwp_bridge.CapsVariantChangedHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.CapsVariantChangedHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_CapsVariantChangedHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.CapsVariantChangedHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The FontCapsOption value is not validated here, so handlers get whatever value
                // native code passed.
                return new global::gemini_uwp_bridge.CapsVariantChangedHandler((global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.FontCapsOption option) =>
                {
                        // One read of del is used for both the check and the invocation.
                        global::gemini_uwp_bridge.CapsVariantChangedHandler __target0 = ((global::gemini_uwp_bridge.CapsVariantChangedHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,option);
                });
            }

            /// <summary>
            /// Method form of the forwarder, with the same null guard.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.TextBridge sender, global::gemini_uwp_bridge.FontCapsOption option)
            {
                    global::gemini_uwp_bridge.CapsVariantChangedHandler __target0 = ((global::gemini_uwp_bridge.CapsVariantChangedHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,option);
            }
        }
    }
    /// <summary>
    /// Forwards the home-view delete-at-index event: a HomeViewBridge sender and the index of the
    /// deleted asset.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewDeleteAssetAtIndexEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>
    {
        /// <summary>
        /// Wraps the delegate through the ABI type of the same name.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_HomeViewDeleteAssetAtIndexEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The index is relayed as is. Handlers working on their own lists must check it
                // against their current count, because nothing here does.
                return new global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler((global::gemini_uwp_bridge.HomeViewBridge sender, int index) =>
                {
                        // Local snapshot guards against del becoming null mid-call.
                        global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler __target0 = ((global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,index);
                });
            }

            /// <summary>
            /// Method form with the usual early return.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.HomeViewBridge sender, int index)
            {
                    global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler __target0 = ((global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,index);
            }
        }
    }
    /// <summary>
    /// Forwards the toast event raised by an EditStateBridge, which is its only argument.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ToastHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>
    {
        /// <summary>
        /// Marshals through the ABI type for this one-argument handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ToastHandler del)
        {
            return global::ABI.gemini_uwp_bridge.ToastHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.ToastHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_ToastHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The forwarder adds nothing beyond the null check; the sender is passed straight
                // on.
                return new global::gemini_uwp_bridge.ToastHandler((global::gemini_uwp_bridge.EditStateBridge sender) =>
                {
                        // Snapshot of the combined handlers taken before the null test.
                        global::gemini_uwp_bridge.ToastHandler __target0 = ((global::gemini_uwp_bridge.ToastHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender);
                });
            }

            /// <summary>
            /// Method form of the same relay.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.EditStateBridge sender)
            {
                    global::gemini_uwp_bridge.ToastHandler __target0 = ((global::gemini_uwp_bridge.ToastHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender);
            }
        }
    }
    /// <summary>
    /// Forwards drawing errors from the canvas drawer. The handler gets only an ErrorBridge and no
    /// sender, so it cannot tell from the arguments which drawer raised it.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CanvasDrawerEncounteredErrorHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>
    {
        /// <summary>
        /// Uses the ABI projection for this single-error delegate.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler del)
        {
            return global::ABI.gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_CanvasDrawerEncounteredErrorHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The error object is passed on without being read or wrapped, so any exception or
                // logging decision rests with the handlers.
                return new global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler((global::gemini_uwp_bridge.ErrorBridge error) =>
                {
                        // Capture del once so a concurrent unsubscribe cannot produce a null
                        // invocation.
                        global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler __target0 = ((global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(error);
                });
            }

            /// <summary>
            /// Method form; nothing happens when no handlers remain.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.ErrorBridge error)
            {
                    global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler __target0 = ((global::gemini_uwp_bridge.CanvasDrawerEncounteredErrorHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(error);
            }
        }
    }
    /// <summary>
    /// Forwards tracking changes on text. The new tracking arrives as a string along with the
    /// TextBridge sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TrackingChangedHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.TrackingChangedHandler>
    {
        /// <summary>
        /// Marshals through the ABI type for this (TextBridge, string) handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TrackingChangedHandler del)
        {
            return global::ABI.gemini_uwp_bridge.TrackingChangedHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.TrackingChangedHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_TrackingChangedHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.TrackingChangedHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The string is relayed without parsing or trimming, so handlers must convert it
                // themselves and cope with any form native code sends.
                return new global::gemini_uwp_bridge.TrackingChangedHandler((global::gemini_uwp_bridge.TextBridge sender, string tracking) =>
                {
                        // A single read of del feeds both the check and the call.
                        global::gemini_uwp_bridge.TrackingChangedHandler __target0 = ((global::gemini_uwp_bridge.TrackingChangedHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,tracking);
                });
            }

            /// <summary>
            /// Method form of the string-carrying forwarder.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.TextBridge sender, string tracking)
            {
                    global::gemini_uwp_bridge.TrackingChangedHandler __target0 = ((global::gemini_uwp_bridge.TrackingChangedHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,tracking);
            }
        }
    }
    /// <summary>
    /// Forwards layer deletions with the LayersBridge sender, the parent's identifier and the
    /// deleted layer's identifier.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerDeletionHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>
    {
        /// <summary>
        /// Uses the ABI projection for this three-argument handler, with two strings.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayerDeletionHandler del)
        {
            return global::ABI.gemini_uwp_bridge.LayerDeletionHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.LayerDeletionHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_LayerDeletionHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.LayerDeletionHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // Order matters because both identifiers are strings. Parent comes first, then
                // layer, and a swap anywhere along the chain would compile but mix the two up.
                return new global::gemini_uwp_bridge.LayerDeletionHandler((global::gemini_uwp_bridge.LayersBridge sender, string parentIdentifier, string layerIdentifier) =>
                {
                        // Snapshot of del, taken before the null test.
                        global::gemini_uwp_bridge.LayerDeletionHandler __target0 = ((global::gemini_uwp_bridge.LayerDeletionHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,parentIdentifier,layerIdentifier);
                });
            }

            /// <summary>
            /// Method form, keeping the same parent-then-layer argument order.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.LayersBridge sender, string parentIdentifier, string layerIdentifier)
            {
                    global::gemini_uwp_bridge.LayerDeletionHandler __target0 = ((global::gemini_uwp_bridge.LayerDeletionHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,parentIdentifier,layerIdentifier);
            }
        }
    }
    /// <summary>
    /// Forwards cloud sync status updates: the CloudUtilitiesBridge sender and a CloudSyncStatus
    /// value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CloudSyncUpdateHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.CloudSyncUpdateHandler>
    {
        /// <summary>
        /// Marshals through the ABI type for this status-carrying handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CloudSyncUpdateHandler del)
        {
            return global::ABI.gemini_uwp_bridge.CloudSyncUpdateHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.CloudSyncUpdateHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_CloudSyncUpdateHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.CloudSyncUpdateHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // The status is relayed without filtering, so repeated identical statuses each
                // reach handlers.
                return new global::gemini_uwp_bridge.CloudSyncUpdateHandler((global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.CloudSyncStatus status) =>
                {
                        // Local copy keeps the check and the invocation on the same delegate.
                        global::gemini_uwp_bridge.CloudSyncUpdateHandler __target0 = ((global::gemini_uwp_bridge.CloudSyncUpdateHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,status);
                });
            }

            /// <summary>
            /// Method form with the same early return on no subscribers.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.CloudUtilitiesBridge sender, global::gemini_uwp_bridge.CloudSyncStatus status)
            {
                    global::gemini_uwp_bridge.CloudSyncUpdateHandler __target0 = ((global::gemini_uwp_bridge.CloudSyncUpdateHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,status);
            }
        }
    }
    /// <summary>
    /// Forwards undo and redo state changes from a DocumentBridge. This is the widest signature
    /// here: two enable flags and two unsigned counts.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_UndoRedoStateChangeHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>
    {
        /// <summary>
        /// Uses the ABI projection for this five-argument handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UndoRedoStateChangeHandler del)
        {
            return global::ABI.gemini_uwp_bridge.UndoRedoStateChangeHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.UndoRedoStateChangeHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_UndoRedoStateChangeHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // All five values pass through unchanged and in order. For example, undoEnabled
                // true, redoEnabled false, undoCount 3 and redoCount 0 reach handlers as exactly
                // those values, and nothing here checks that the flags agree with the counts.
                return new global::gemini_uwp_bridge.UndoRedoStateChangeHandler((global::gemini_uwp_bridge.DocumentBridge sender, bool undoEnabled, bool redoEnabled, uint undoCount, uint redoCount) =>
                {
                        // Snapshot del once so both the check and the call see the same handler
                        // set.
                        global::gemini_uwp_bridge.UndoRedoStateChangeHandler __target0 = ((global::gemini_uwp_bridge.UndoRedoStateChangeHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,undoEnabled,redoEnabled,undoCount,redoCount);
                });
            }

            /// <summary>
            /// Method form of the five-argument forwarder.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.DocumentBridge sender, bool undoEnabled, bool redoEnabled, uint undoCount, uint redoCount)
            {
                    global::gemini_uwp_bridge.UndoRedoStateChangeHandler __target0 = ((global::gemini_uwp_bridge.UndoRedoStateChangeHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,undoEnabled,redoEnabled,undoCount,redoCount);
            }
        }
    }
    /// <summary>
    /// Forwards moves within the shared view: a SharedViewBridge sender plus the asset's old and
    /// new index.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewMovedAssetEventHandler : global::WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>
    {
        /// <summary>
        /// Marshals with the ABI type for this (sender, int, int) handler.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler del)
        {
            return global::ABI.gemini_uwp_bridge.SharedViewMovedAssetEventHandler.CreateMarshaler2(del);
        }

        protected override WinRT.EventSource<gemini_uwp_bridge.SharedViewMovedAssetEventHandler>.State CreateEventState()
        {
            return new _EventSource_global__gemini_uwp_bridge_SharedViewMovedAssetEventHandler.EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : WinRT.EventSource<global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler>.State
        {
            public EventState(global::System.IntPtr obj, int index) : base(obj, index) { }
        
            protected override global::System.Delegate GetEventInvoke()
            {
                // fromIndex and toIndex are relayed in that order without checks. A move from 2 to
                // 5 reaches handlers as (2, 5), and equal or out-of-range values are passed on as
                // well.
                return new global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender, int fromIndex, int toIndex) =>
                {
                        // A single read of del guards against a concurrent removal between the
                        // check and the call.
                        global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler)del);
                        if (__target0 is null)
                        {
                            return;
                        }
                        __target0(sender,fromIndex,toIndex);
                });
            }

            /// <summary>
            /// Method form of the move forwarder, returning early when no handlers are attached.
            /// </summary>
            private void HandlerTarget(global::gemini_uwp_bridge.SharedViewBridge sender, int fromIndex, int toIndex)
            {
                    global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler __target0 = ((global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler)del);
                    if (__target0 is null)
                    {
                        return;
                    }
                    __target0(sender,fromIndex,toIndex);
            }
        }
    }
}
