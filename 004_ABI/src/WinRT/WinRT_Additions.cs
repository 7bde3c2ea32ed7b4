/*
 * Connects native WinRT events on the bridge objects to managed delegates, with one event source
 * class for each delegate type. Each class gives the CsWinRT EventSource base two factories. One
 * turns a managed delegate into a native reference through that type's ABI helper. The other
 * builds the per-event State that holds the subscribers. When native code raises the event, the
 * invoker from GetEventInvoke reads the State's current combined delegate and passes the arguments
 * to it unchanged. Because it looks up subscribers at call time, handlers added or removed later
 * take effect without building a new invoker.
 */
using System;
using WinRT;
using WinRT.Interop;
using ABI.System.Collections.Generic;


namespace WinRT
{
    /// <summary>
    /// Event source for the archived view's asset context event; the sender bridge and the
    /// assetsReady flag pass through to every subscriber untouched.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewAssetContextChangeHandler : EventSource<global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>
    {
        /// <summary>
        /// The base calls this when it needs the native form of a managed delegate. It defers to
        /// CreateMarshaler2 on the matching ABI type, so that type's layout decides how the sender
        /// and flag cross the boundary.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler del) =>
            ABI.gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler.CreateMarshaler2(del);

        /// <summary>
        /// Builds the State from the object reference's raw pointer and this source's index, which
        /// ties the State to this one event on this one native object.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Keeps the subscriber list in the inherited del field and supplies the single invoker
        /// that native code calls.
        /// </summary>
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The lambda closes over the State, not over any one handler, so handlers subscribed
            /// after it was built still receive calls.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender, bool assetsReady) =>
            {
                // The field is copied into a local first, so the null test and the call see the
                // same value even if another thread removes a handler in between.
                var handler = (global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler)del;
                // del is null once every handler has been removed; a late call is then dropped
                // instead of throwing NullReferenceException.
                if (handler == null) return;

                // If del combines several handlers, they run in the order they were added, and an
                // exception from one stops the ones after it.
                handler(sender, assetsReady);
            });
            private void Invoke(global::gemini_uwp_bridge.ArchivedViewBridge sender, bool assetsReady)
            {
                var handler = (global::gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler)del;
                if (handler == null) return;

                handler(sender, assetsReady);
            }
        }
    }
    /// <summary>
    /// Event source for the batch command finished event, whose delegate carries the progress
    /// bridge, a finished flag and an ErrorBridge.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentCommandFinishedEventHandler : EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>
    {
        /// <summary>
        /// Same role as the other CreateMarshaler overrides; the ABI type named here must be the
        /// one for the delegate type given to the base class.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler del) =>
            ABI.gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// This override keeps nothing between calls and returns a new State each time, so any
        /// reuse of States is up to the base.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The flag and error are forwarded as received, with no check of either here, so
            /// handlers decide how to read the pair.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler((global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) =>
            {
                // The cast only restores the static type of the stored delegate; del holds only
                // this delegate type, so the cast cannot fail for it.
                var handler = (global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler)del;
                // Same guard as every State here: no subscribers means an immediate return,
                // without touching sender or error.
                if (handler == null) return;

                handler(sender, finished, error);
            });
            private void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error)
            {
                var handler = (global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler)del;
                if (handler == null) return;

                handler(sender, finished, error);
            }
        }
    }
    /// <summary>
    /// Event source for batch command progress; its delegate takes the progress bridge and two int
    /// counts.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentCommandProgressedEventHandler : EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>
    {
        /// <summary>
        /// Marshals through the progress delegate's own ABI type, not the finished one, even though
        /// both share the same sender type.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler del) =>
            ABI.gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// The raw pointer, not the object reference, is stored in the State, so the State depends
        /// on the reference in _obj staying alive for as long as the pointer is used.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The counts pass straight through: a native report of finished 3 and total 10 reaches
            /// each handler as 3 and 10, with no ratio or range check computed here.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler((global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, int finished, int total) =>
            {
                var handler = (global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)del;
                // With no subscribers the progress call is ignored, so a report raised while
                // nobody listens is not replayed later.
                if (handler == null) return;

                handler(sender, finished, total);
            });
            private void Invoke(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, int finished, int total)
            {
                var handler = (global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)del;
                if (handler == null) return;

                handler(sender, finished, total);
            }
        }
    }
    /// <summary>
    /// Event source for the font browser's cloud collection download event, carrying the
    /// FontBrowserBridge sender and an assetsReady flag.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CloudFontCollectionsDownloaded : EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CloudFontCollectionsDownloaded del) =>
            ABI.gemini_uwp_bridge.CloudFontCollectionsDownloaded.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The lambda's parameter types must match the delegate's signature exactly, or
            /// constructing the delegate does not compile.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.CloudFontCollectionsDownloaded((global::gemini_uwp_bridge.FontBrowserBridge sender, bool assetsReady) =>
            {
                var handler = (global::gemini_uwp_bridge.CloudFontCollectionsDownloaded)del;
                // Returning early here is the only case where the native raise does nothing on the
                // managed side.
                if (handler == null) return;

                handler(sender, assetsReady);
            });
            private void Invoke(global::gemini_uwp_bridge.FontBrowserBridge sender, bool assetsReady)
            {
                var handler = (global::gemini_uwp_bridge.CloudFontCollectionsDownloaded)del;
                if (handler == null) return;

                handler(sender, assetsReady);
            }
        }
    }
    /// <summary>
    /// Event source for font size changes raised by the text bridge.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FontSizeChangedHandler : EventSource<global::gemini_uwp_bridge.FontSizeChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FontSizeChangedHandler del) =>
            ABI.gemini_uwp_bridge.FontSizeChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The size arrives as a string and stays one: a value such as "12" reaches handlers as
            /// the text "12", because nothing here parses it.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.FontSizeChangedHandler((global::gemini_uwp_bridge.TextBridge sender, string size) =>
            {
                var handler = (global::gemini_uwp_bridge.FontSizeChangedHandler)del;
                // A null combined delegate is skipped, so the string is never touched when there
                // are no listeners.
                if (handler == null) return;

                handler(sender, size);
            });
            private void Invoke(global::gemini_uwp_bridge.TextBridge sender, string size)
            {
                var handler = (global::gemini_uwp_bridge.FontSizeChangedHandler)del;
                if (handler == null) return;

                handler(sender, size);
            }
        }
    }
    /// <summary>
    /// Event source for the home view's asset context event; same shape as the archived view one,
    /// but with a HomeViewBridge sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeAssetContextChangeHandler : EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeAssetContextChangeHandler del) =>
            ABI.gemini_uwp_bridge.HomeAssetContextChangeHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The assetsReady value passes through unchanged, so true and false reach the handlers
            /// exactly as the native side sent them.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.HomeAssetContextChangeHandler((global::gemini_uwp_bridge.HomeViewBridge sender, bool assetsReady) =>
            {
                var handler = (global::gemini_uwp_bridge.HomeAssetContextChangeHandler)del;
                // Guards against an empty subscriber list before calling.
                if (handler == null) return;

                handler(sender, assetsReady);
            });
            private void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, bool assetsReady)
            {
                var handler = (global::gemini_uwp_bridge.HomeAssetContextChangeHandler)del;
                if (handler == null) return;

                handler(sender, assetsReady);
            }
        }
    }
    /// <summary>
    /// Event source for reloading one asset in the home view by position.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewReloadAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The index parameter is the event's own argument and has nothing to do with the
            /// _index field passed to the State constructor.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler((global::gemini_uwp_bridge.HomeViewBridge sender, int index) =>
            {
                var handler = (global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler)del;
                if (handler == null) return;

                // The index is not range-checked here; a value of 5 reaches handlers as 5 whatever
                // the current item count is.
                handler(sender, index);
            });
            private void Invoke(global::gemini_uwp_bridge.HomeViewBridge sender, int index)
            {
                var handler = (global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler)del;
                if (handler == null) return;

                handler(sender, index);
            }
        }
    }
    /// <summary>
    /// Event source for a layer creation failure on the text bridge; the delegate carries only the
    /// sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerCreationFailedErrorToastEventHandler : EventSource<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler del) =>
            ABI.gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// With a sender-only delegate, the lambda just forwards the TextBridge to each
            /// subscriber in turn.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler((global::gemini_uwp_bridge.TextBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler)del;
                // Dropping the call when there are no subscribers means this failure notice goes
                // unreported on the managed side.
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.TextBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source for changes to the layers view mode.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayersViewModeChangedHandler : EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayersViewModeChangedHandler del) =>
            ABI.gemini_uwp_bridge.LayersViewModeChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The LayersViewMode value is forwarded as the enum the delegate declares, with no
            /// conversion or validation in this lambda.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.LayersViewModeChangedHandler((global::gemini_uwp_bridge.LayersBridge sender, global::gemini_uwp_bridge.LayersViewMode layersViewMode) =>
            {
                var handler = (global::gemini_uwp_bridge.LayersViewModeChangedHandler)del;
                // Reading the field once and testing the local keeps the check and the call
                // consistent under concurrent unsubscribe.
                if (handler == null) return;

                handler(sender, layersViewMode);
            });
            private void Invoke(global::gemini_uwp_bridge.LayersBridge sender, global::gemini_uwp_bridge.LayersViewMode layersViewMode)
            {
                var handler = (global::gemini_uwp_bridge.LayersViewModeChangedHandler)del;
                if (handler == null) return;

                handler(sender, layersViewMode);
            }
        }
    }
    /// <summary>
    /// Event source for reloading one organizer item, identified by indexOfImage.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewReloadAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// indexOfImage passes through unchanged; as with the home view index, no bounds check
            /// happens here.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, int indexOfImage) =>
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler)del;
                if (handler == null) return;

                handler(sender, indexOfImage);
            });
            private void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, int indexOfImage)
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler)del;
                if (handler == null) return;

                handler(sender, indexOfImage);
            }
        }
    }
    /// <summary>
    /// Event source for deleting one organizer item by position; same delegate shape as the reload
    /// event, but with its own ABI marshaler and State.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewDeleteAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The lambda forwards indexOfImage as sent. Handlers that remove items run in
            /// subscription order, so each sees the index as the native side reported it, not
            /// adjusted for earlier handlers.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, int indexOfImage) =>
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler)del;
                // No subscribers means the delete notice is dropped, not queued.
                if (handler == null) return;

                handler(sender, indexOfImage);
            });
            private void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender, int indexOfImage)
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler)del;
                if (handler == null) return;

                handler(sender, indexOfImage);
            }
        }
    }
    /// <summary>
    /// Event source for the organizer breadcrumb reload, with a sender-only delegate.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewReloadBreadcrumbEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Only the OrganizerViewBridge is passed, so handlers get no payload with the notice.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler)del;
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source for the organizer view's initial load notice.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewInitialLoadEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Forwards the sender; this lambda does nothing to limit how often the notice may
            /// arrive.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler)del;
                // As elsewhere, the early return covers the window after the last handler is
                // removed.
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source for a full organizer view reload.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewReloadViewEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewReloadViewEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Sender-only, like the breadcrumb and initial load delegates; the delegate type, not
            /// the argument list, is what tells these events apart.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler)del;
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.OrganizerViewBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source raised by the shapes bridge when a transform limit is reached.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ReachedShapeTransformLimitEventHandler : EventSource<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler del) =>
            ABI.gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Only the ShapesBridge sender is forwarded; no limit value comes with the event.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler((global::gemini_uwp_bridge.ShapesBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler)del;
                // The local copy keeps a handler removed mid-call from turning the invocation into
                // a null call.
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.ShapesBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source for recovery failure reports.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_RecoveryFailedHandler : EventSource<global::gemini_uwp_bridge.RecoveryFailedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.RecoveryFailedHandler del) =>
            ABI.gemini_uwp_bridge.RecoveryFailedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// This delegate has no sender parameter, so handlers receive only the status value.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.RecoveryFailedHandler((global::gemini_uwp_bridge.RecoveryFailedStatus recoveryFailedStatus) =>
            {
                var handler = (global::gemini_uwp_bridge.RecoveryFailedHandler)del;
                if (handler == null) return;

                // The status enum is passed as received; this lambda does not branch on its value.
                handler(recoveryFailedStatus);
            });
            private void Invoke(global::gemini_uwp_bridge.RecoveryFailedStatus recoveryFailedStatus)
            {
                var handler = (global::gemini_uwp_bridge.RecoveryFailedHandler)del;
                if (handler == null) return;

                handler(recoveryFailedStatus);
            }
        }
    }
    /// <summary>
    /// Event source for the shared view's initial load notice.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewInitialLoadEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewInitialLoadEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Forwards the SharedViewBridge sender to every current subscriber.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler)del;
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source for a full shared view reload.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewReloadViewEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewReloadViewEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewReloadViewEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Same forwarding as the organizer reload, but typed on SharedViewBridge, so the two
            /// events cannot share a State or an invoker.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.SharedViewReloadViewEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.SharedViewReloadViewEventHandler)del;
                if (handler == null) return;

                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.SharedViewReloadViewEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
    /// <summary>
    /// Event source for sort order changes in the shared view.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewSortOrderChangedEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// No order value is passed, only the sender.
            /// </summary>
            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender) =>
            {
                var handler = (global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler)del;
                if (handler == null) return;

                // Subscribers run in the order they were added; one that throws stops the rest
                // from seeing the change.
                handler(sender);
            });
            private void Invoke(global::gemini_uwp_bridge.SharedViewBridge sender)
            {
                var handler = (global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler)del;
                if (handler == null) return;

                handler(sender);
            }
        }
    }
}
