#pragma warning disable 0105

using gemini_uwp_bridge;

#pragma warning restore 0105

namespace WinRT
{
    /// <summary>
    /// Event source for ImportAssetFinishedEventHandler, whose handlers receive the progress object
    /// that raised the event, a finished flag and an ErrorBridge.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ImportAssetFinishedEventHandler : EventSource<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>
    {
        /// <summary>
        /// Wrapping is done by the ABI type of the same name, whose marshaler has to agree with
        /// this delegate's three-parameter signature for arguments to cross correctly.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ImportAssetFinishedEventHandler del) => ABI.gemini_uwp_bridge.ImportAssetFinishedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Pairs the native pointer of the wrapped object with this source's index, so each state
        /// belongs to exactly one event on one native object.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            /// <summary>
            /// Only passes the pointer and index to State; the handler list itself lives in the
            /// base class field del.
            /// </summary>
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Builds a new delegate whose body casts del back to ImportAssetFinishedEventHandler
            /// and invokes it with sender, finished and error in the same order; if every handler
            /// has been removed, del is null and ?. returns without calling anything.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ImportAssetFinishedEventHandler((global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error) =>
            {
                ((global::gemini_uwp_bridge.ImportAssetFinishedEventHandler)del)?.Invoke(sender, finished, error);
            });

            /// <summary>
            /// Does the same cast-and-forward as the delegate returned by GetEventInvoke, with the
            /// same three arguments in the same order.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge sender, bool finished, global::gemini_uwp_bridge.ErrorBridge error)
            {
                ((global::gemini_uwp_bridge.ImportAssetFinishedEventHandler)del)?.Invoke(sender, finished, error);
            }
        }
    }

    /// <summary>
    /// Event source for ArchivedViewReloadAssetAtIndexEventHandler, whose handlers receive an
    /// ArchivedViewBridge sender and an int index.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewReloadAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler del) => ABI.gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Same construction as the other sources: the state is keyed by the native object pointer
        /// taken from _obj and by _index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The index is forwarded exactly as it arrives; if the native side reports 3, every
            /// combined handler sees 3, and any range check against a collection is left to the
            /// handlers.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender, int index) =>
            {
                ((global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler)del)?.Invoke(sender, index);
            });

            /// <summary>
            /// Forwards sender and index to del in the same way as the delegate from
            /// GetEventInvoke.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index)
            {
                ((global::gemini_uwp_bridge.ArchivedViewReloadAssetAtIndexEventHandler)del)?.Invoke(sender, index);
            }
        }
    }

    /// <summary>
    /// Event source for SharedViewAssetContextChangeHandler, whose handlers receive a
    /// SharedViewBridge sender and a bool named assetsReady.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewAssetContextChangeHandler : EventSource<global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler del) => ABI.gemini_uwp_bridge.SharedViewAssetContextChangeHandler.CreateMarshaler2(del);

        /// <summary>
        /// A fresh EventState is built from the current native pointer and index each time the base
        /// asks for one.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Both true and false reports reach the handlers, since no value is filtered here; a
            /// null del simply drops the call.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler((global::gemini_uwp_bridge.SharedViewBridge sender, bool assetsReady) =>
            {
                ((global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler)del)?.Invoke(sender, assetsReady);
            });

            private void InvokeTarget(global::gemini_uwp_bridge.SharedViewBridge sender, bool assetsReady)
            {
                ((global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler)del)?.Invoke(sender, assetsReady);
            }
        }
    }

    /// <summary>
    /// Event source for ArchivedViewInsertAssetAtIndexEventHandler, which has the same parameter
    /// list as the reload handler above but is a separate delegate type.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewInsertAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler>
    {
        /// <summary>
        /// The insert handler's own ABI marshaler is used; the reload handler's marshaler is for a
        /// different delegate type even though the parameters match.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler del) => ABI.gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The cast must name the insert handler type: C# delegate types with equal signatures
            /// are not convertible, so naming ArchivedViewReloadAssetAtIndexEventHandler here would
            /// throw InvalidCastException as soon as the event fired with a handler present.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender, int index) =>
            {
                ((global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler)del)?.Invoke(sender, index);
            });

            /// <summary>
            /// Forwards sender and index unchanged, like the delegate above.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ArchivedViewBridge sender, int index)
            {
                ((global::gemini_uwp_bridge.ArchivedViewInsertAssetAtIndexEventHandler)del)?.Invoke(sender, index);
            }
        }
    }

    /// <summary>
    /// Event source for LineHeightChangedHandler, whose handlers receive a TextBridge sender and
    /// the line height as a string.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LineHeightChangedHandler : EventSource<global::gemini_uwp_bridge.LineHeightChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LineHeightChangedHandler del) => ABI.gemini_uwp_bridge.LineHeightChangedHandler.CreateMarshaler2(del);

        /// <summary>
        /// Keyed by native pointer and index, like every other source in this namespace.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The line height stays a string all the way through; nothing is parsed or checked, so
            /// a null, empty or non-numeric value reaches the handlers exactly as the native side
            /// sent it.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.LineHeightChangedHandler((global::gemini_uwp_bridge.TextBridge sender, string lineHeight) =>
            {
                ((global::gemini_uwp_bridge.LineHeightChangedHandler)del)?.Invoke(sender, lineHeight);
            });

            /// <summary>
            /// Same forwarding as GetEventInvoke, passing sender and lineHeight in order.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.TextBridge sender, string lineHeight)
            {
                ((global::gemini_uwp_bridge.LineHeightChangedHandler)del)?.Invoke(sender, lineHeight);
            }
        }
    }

    /// <summary>
    /// Event source for FontBrowserListChanged, whose only argument is the FontBrowserBridge that
    /// raised it; the event carries no list data.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FontBrowserListChanged : EventSource<global::gemini_uwp_bridge.FontBrowserListChanged>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FontBrowserListChanged del) => ABI.gemini_uwp_bridge.FontBrowserListChanged.CreateMarshaler2(del);

        /// <summary>
        /// The state ties this event to the FontBrowserBridge's native pointer and this source's
        /// index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Only the sender is forwarded, so a handler that needs the changed list has to read
            /// it from the sender.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.FontBrowserListChanged((global::gemini_uwp_bridge.FontBrowserBridge sender) =>
            {
                ((global::gemini_uwp_bridge.FontBrowserListChanged)del)?.Invoke(sender);
            });

            /// <summary>
            /// Forwards the sender to del, doing nothing when del is null.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.FontBrowserBridge sender)
            {
                ((global::gemini_uwp_bridge.FontBrowserListChanged)del)?.Invoke(sender);
            }
        }
    }

    /// <summary>
    /// Event source for KeyErrorEvent, whose handlers receive only an ErrorBridge, with no sender
    /// argument.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_KeyErrorEvent : EventSource<global::gemini_uwp_bridge.KeyErrorEvent>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.KeyErrorEvent del) => ABI.gemini_uwp_bridge.KeyErrorEvent.CreateMarshaler2(del);

        /// <summary>
        /// Built the same way as the other states, from _obj.ThisPtr and _index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// With no sender passed, a handler shared across several objects cannot tell from the
            /// arguments alone which one reported the error.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.KeyErrorEvent((global::gemini_uwp_bridge.ErrorBridge error) =>
            {
                ((global::gemini_uwp_bridge.KeyErrorEvent)del)?.Invoke(error);
            });

            /// <summary>
            /// Forwards the ErrorBridge to del unchanged.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ErrorBridge error)
            {
                ((global::gemini_uwp_bridge.KeyErrorEvent)del)?.Invoke(error);
            }
        }
    }

    /// <summary>
    /// Event source for ArchivedViewInitialLoadEventHandler, whose only argument is the
    /// ArchivedViewBridge sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewInitialLoadEventHandler : EventSource<global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler del) => ABI.gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// The state is specific to this event on this object and does not carry over to other
        /// events of the same ArchivedViewBridge.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Calls every handler combined in del in the order they were added; by standard
            /// delegate rules, an exception from one handler stops the ones after it.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler((global::gemini_uwp_bridge.ArchivedViewBridge sender) =>
            {
                ((global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler)del)?.Invoke(sender);
            });

            /// <summary>
            /// Forwards the sender to del, with no effect when del is null.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ArchivedViewBridge sender)
            {
                ((global::gemini_uwp_bridge.ArchivedViewInitialLoadEventHandler)del)?.Invoke(sender);
            }
        }
    }

    /// <summary>
    /// Event source for OrganizerViewAssetContextChangeHandler, the OrganizerViewBridge counterpart
    /// of the shared-view context change source, with the same bool argument.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewAssetContextChangeHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler del) => ABI.gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler.CreateMarshaler2(del);

        /// <summary>
        /// Uses the native pointer of the organizer view object this source wraps and the event's
        /// index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Casts to the organizer handler type, not the shared-view one; the two are distinct
            /// delegate types despite matching shapes.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, bool assetsReady) =>
            {
                ((global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler)del)?.Invoke(sender, assetsReady);
            });

            /// <summary>
            /// Forwards sender and assetsReady to del in the same order.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.OrganizerViewBridge sender, bool assetsReady)
            {
                ((global::gemini_uwp_bridge.OrganizerViewAssetContextChangeHandler)del)?.Invoke(sender, assetsReady);
            }
        }
    }

    /// <summary>
    /// Event source for UpdateEventHandler, whose handlers receive a ProjectiveTransform and no
    /// sender.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_UpdateEventHandler : EventSource<global::gemini_uwp_bridge.UpdateEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UpdateEventHandler del) => ABI.gemini_uwp_bridge.UpdateEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// The state records which native object and event the transform updates come from.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The transform is passed along as received; it is not copied, combined or checked
            /// here.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.UpdateEventHandler((global::gemini_uwp_bridge.ProjectiveTransform transform) =>
            {
                ((global::gemini_uwp_bridge.UpdateEventHandler)del)?.Invoke(transform);
            });

            /// <summary>
            /// Forwards the transform to del, doing nothing when del is null.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ProjectiveTransform transform)
            {
                ((global::gemini_uwp_bridge.UpdateEventHandler)del)?.Invoke(transform);
            }
        }
    }

    /// <summary>
    /// Event source for TextSelectionChangedEventHandler, whose handlers receive a
    /// TextKeyboardInputBridge sender and two ints, start and end.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextSelectionChangedEventHandler : EventSource<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextSelectionChangedEventHandler del) => ABI.gemini_uwp_bridge.TextSelectionChangedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Keyed like the other sources, by native pointer and _index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Start and end keep their positions: a native report of start 2 and end 5 reaches
            /// handlers as (sender, 2, 5); there is no check that start is at most end, and
            /// swapping the two here would silently reverse every selection.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.TextSelectionChangedEventHandler((global::gemini_uwp_bridge.TextKeyboardInputBridge sender, int start, int end) =>
            {
                ((global::gemini_uwp_bridge.TextSelectionChangedEventHandler)del)?.Invoke(sender, start, end);
            });

            /// <summary>
            /// Forwards sender, start and end to del in the same order as the delegate above.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.TextKeyboardInputBridge sender, int start, int end)
            {
                ((global::gemini_uwp_bridge.TextSelectionChangedEventHandler)del)?.Invoke(sender, start, end);
            }
        }
    }

    /// <summary>
    /// Event source for GroupFocussedHandler, whose handlers receive a LayersBridge sender and a
    /// string group identifier.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_GroupFocussedHandler : EventSource<global::gemini_uwp_bridge.GroupFocussedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.GroupFocussedHandler del) => ABI.gemini_uwp_bridge.GroupFocussedHandler.CreateMarshaler2(del);

        /// <summary>
        /// The state links this handler type to one LayersBridge native object.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The identifier string is forwarded untouched, with no lookup or null check, so
            /// handlers receive whatever text the native side sent.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.GroupFocussedHandler((global::gemini_uwp_bridge.LayersBridge sender, string groupInFocusIdentifier) =>
            {
                ((global::gemini_uwp_bridge.GroupFocussedHandler)del)?.Invoke(sender, groupInFocusIdentifier);
            });

            /// <summary>
            /// Forwards sender and groupInFocusIdentifier to del.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.LayersBridge sender, string groupInFocusIdentifier)
            {
                ((global::gemini_uwp_bridge.GroupFocussedHandler)del)?.Invoke(sender, groupInFocusIdentifier);
            }
        }
    }

    /// <summary>
    /// Event source for OrganizerViewMovedAssetEventHandler, whose handlers receive an
    /// OrganizerViewBridge sender plus fromIndex and toIndex.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewMovedAssetEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler del) => ABI.gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Built from the organizer view's native pointer and this event's index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Argument order matters here: a move reported as from 4 to 1 must reach handlers as
            /// (sender, 4, 1), and this lambda keeps that order with no adjustment or bounds check.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler((global::gemini_uwp_bridge.OrganizerViewBridge sender, int fromIndex, int toIndex) =>
            {
                ((global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler)del)?.Invoke(sender, fromIndex, toIndex);
            });

            /// <summary>
            /// Forwards sender, fromIndex and toIndex to del in the received order.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.OrganizerViewBridge sender, int fromIndex, int toIndex)
            {
                ((global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler)del)?.Invoke(sender, fromIndex, toIndex);
            }
        }
    }

    /// <summary>
    /// Event source for SharedViewAttachAssetFolderEventHandler, whose handlers receive a
    /// SharedViewBridge sender and a bool named shouldAttach.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewAttachAssetFolderEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler del) => ABI.gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Each call creates a new state for the same native pointer and index pair.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Both values of shouldAttach are forwarded; whatever action they trigger is decided
            /// only in the handlers.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler((global::gemini_uwp_bridge.SharedViewBridge sender, bool shouldAttach) =>
            {
                ((global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler)del)?.Invoke(sender, shouldAttach);
            });

            /// <summary>
            /// Forwards sender and shouldAttach to del, doing nothing when del is null.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.SharedViewBridge sender, bool shouldAttach)
            {
                ((global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler)del)?.Invoke(sender, shouldAttach);
            }
        }
    }

    /// <summary>
    /// Event source for LayerSelectionChangeHandler, whose handlers receive a LayersBridge sender
    /// and a layer identifier string.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerSelectionChangeHandler : EventSource<global::gemini_uwp_bridge.LayerSelectionChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayerSelectionChangeHandler del) => ABI.gemini_uwp_bridge.LayerSelectionChangeHandler.CreateMarshaler2(del);

        /// <summary>
        /// Keyed by the layers object's native pointer and this source's index, kept separate from
        /// the group-focus event on the same object.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Same shape as the group-focus forwarder, but the cast names
            /// LayerSelectionChangeHandler so it matches what del holds for this source.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.LayerSelectionChangeHandler((global::gemini_uwp_bridge.LayersBridge sender, string layerIdentifier) =>
            {
                ((global::gemini_uwp_bridge.LayerSelectionChangeHandler)del)?.Invoke(sender, layerIdentifier);
            });

            /// <summary>
            /// Forwards sender and layerIdentifier to del.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.LayersBridge sender, string layerIdentifier)
            {
                ((global::gemini_uwp_bridge.LayerSelectionChangeHandler)del)?.Invoke(sender, layerIdentifier);
            }
        }
    }

    /// <summary>
    /// Event source for HomeViewMovedAssetEventHandler, the HomeViewBridge counterpart of the
    /// organizer move source, with the same fromIndex and toIndex pair.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewMovedAssetEventHandler : EventSource<global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler del) => ABI.gemini_uwp_bridge.HomeViewMovedAssetEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Uses the home view's native pointer and the event's index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// Indices pass through unchanged and in order, for example (sender, 0, 7) stays
            /// (sender, 0, 7); no check is made that they differ or fall in range.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler((global::gemini_uwp_bridge.HomeViewBridge sender, int fromIndex, int toIndex) =>
            {
                ((global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler)del)?.Invoke(sender, fromIndex, toIndex);
            });

            /// <summary>
            /// Forwards sender, fromIndex and toIndex to del.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.HomeViewBridge sender, int fromIndex, int toIndex)
            {
                ((global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler)del)?.Invoke(sender, fromIndex, toIndex);
            }
        }
    }

    /// <summary>
    /// Event source for ExportMotionProgressEventHandler, whose handlers receive an
    /// ExportMotionAsyncProgressBridge sender and a float progress value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ExportMotionProgressEventHandler : EventSource<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ExportMotionProgressEventHandler del) => ABI.gemini_uwp_bridge.ExportMotionProgressEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Ties the progress reports to one export object's native pointer and this event's index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The float is forwarded without clamping or rounding, so a reported 0.375 reaches
            /// handlers as 0.375 and any out-of-range value is passed on as is.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ExportMotionProgressEventHandler((global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, float progress) =>
            {
                ((global::gemini_uwp_bridge.ExportMotionProgressEventHandler)del)?.Invoke(sender, progress);
            });

            /// <summary>
            /// Forwards sender and progress to del, with no effect when del is null.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge sender, float progress)
            {
                ((global::gemini_uwp_bridge.ExportMotionProgressEventHandler)del)?.Invoke(sender, progress);
            }
        }
    }

    /// <summary>
    /// Event source for CheckInstalledDesktopApplicationResponseHandlerAsync, whose handlers
    /// receive a ShareToDesktopApplicationBridge sender, a bool availability flag and an
    /// ErrorBridge.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CheckInstalledDesktopApplicationResponseHandlerAsync : EventSource<global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync del) => ABI.gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync.CreateMarshaler2(del);

        /// <summary>
        /// Keyed by the share object's native pointer and this source's index.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The flag and the error object are forwarded together, unchanged; nothing here picks
            /// between them, so handlers decide how to read a false flag alongside an error.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync((global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool isIllustratorAvailable, global::gemini_uwp_bridge.ErrorBridge error) =>
            {
                ((global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync)del)?.Invoke(sender, isIllustratorAvailable, error);
            });

            /// <summary>
            /// Forwards all three arguments to del in the same order.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge sender, bool isIllustratorAvailable, global::gemini_uwp_bridge.ErrorBridge error)
            {
                ((global::gemini_uwp_bridge.CheckInstalledDesktopApplicationResponseHandlerAsync)del)?.Invoke(sender, isIllustratorAvailable, error);
            }
        }
    }

    /// <summary>
    /// Event source for BatchDocumentCommandStartedEventHandler, whose handlers receive a
    /// BatchDocumentCommandProgressBridge sender and an AssetSetPtrWrapper.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentCommandStartedEventHandler : EventSource<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler del) => ABI.gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Built from the progress object's native pointer and this event's index, like every state
        /// in this namespace.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            /// <summary>
            /// The AssetSetPtrWrapper is handed to each handler exactly as received, with no
            /// conversion or null check.
            /// </summary>
            protected override global::System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler((global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AssetSetPtrWrapper assets) =>
            {
                ((global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler)del)?.Invoke(sender, assets);
            });

            /// <summary>
            /// Forwards sender and assets to del, doing nothing when no handler is left.
            /// </summary>
            private void InvokeTarget(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge sender, global::gemini_uwp_bridge.AssetSetPtrWrapper assets)
            {
                ((global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler)del)?.Invoke(sender, assets);
            }
        }
    }
} // WinRT
