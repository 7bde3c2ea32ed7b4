/*
 * Connects each delegate type from the gemini_uwp_bridge namespace to the EventSource<T> base from
 * the WinRT namespace, with one sealed subclass per delegate type. Each subclass does two things:
 * it turns a managed handler into an ObjectReferenceValue through the matching ABI type's
 * CreateMarshaler2, and it builds an EventState from _obj.ThisPtr and _index. Each EventState
 * supplies a forwarding delegate of the same type. That delegate reads the base State's del field
 * on every call, so it always reaches whichever managed handlers are stored at that moment. When
 * del is null, the call does nothing.
 */
#nullable enable

using System;

namespace WinRT
{
    /// <summary>
    /// Ties RecentShapeCollectionChangedEventHandler to the EventSource base. The base decides when
    /// the two overrides below run; this subclass only fixes the delegate type, how that type is
    /// marshaled and how its state is built.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_RecentShapeCollectionChangedEventHandler : EventSource<global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler>
    {
        /// <summary>
        /// The ABI class used here must be the one for the same delegate type as the generic
        /// argument. CreateMarshaler2's result is returned directly to the base-class caller.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler del) =>
            ABI.gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Reads _obj.ThisPtr and _index when the state is created, tying the state to the native
        /// pointer and index this source holds at that moment. If _obj were unset, the member
        /// access would throw.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        /// <summary>
        /// State subclass whose only job is to supply the forwarding delegate. Its constructor
        /// hands both values straight to the base State.
        /// </summary>
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            /// <summary>
            /// The returned lambda reads del on each call rather than capturing it here. Handlers
            /// combined into or removed from del later are therefore seen by every call that
            /// arrives afterward. Each call to GetEventInvoke builds a new, distinct lambda, and
            /// all of them read the same del.
            /// </summary>
            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler((sender) =>
                {
                    // Reads del once into a local and casts it from Delegate to the concrete type.
                    // The null check and the call both use that local, so a change to del between
                    // them cannot turn into a call through null. The cast throws
                    // InvalidCastException if del holds a delegate of any other type.
                    var invoke = (global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler)del;
                    // del is null when no handler is stored, for example after every subscriber
                    // has been removed. In that case the forwarder returns quietly instead of
                    // throwing.
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Same pattern as the first source, for OrganizerViewSortOrderChangedEventHandler. The handler
    /// takes only sender, so the forwarder passes that single argument on.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewSortOrderChangedEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Covers a two-argument handler. The forwarder keeps sender and index in their order and
    /// unchanged, so an index of 4 given to the forwarder reaches each combined handler as 4.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewInsertAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                // The lambda's parameter types are inferred from
                // HomeViewInsertAssetAtIndexEventHandler. A change to that delegate's signature
                // must be matched in both the lambda and the invoke call below it.
                return new global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler((sender, index) =>
                {
                    var invoke = (global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, index);
                });
            }
        }
    }
    /// <summary>
    /// Mirrors the insert source. When del holds several combined handlers, the multicast call runs
    /// them in the order they were combined. An exception from one handler stops the rest, because
    /// the forwarder adds no handling of its own.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewDeleteAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler((sender, index) =>
                {
                    var invoke = (global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, index);
                });
            }
        }
    }
    /// <summary>
    /// Forwards sender and start without converting start, so each handler receives exactly the
    /// type and value the delegate declares.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_AnimateShapePreviewHandler : EventSource<global::gemini_uwp_bridge.AnimateShapePreviewHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AnimateShapePreviewHandler del) =>
            ABI.gemini_uwp_bridge.AnimateShapePreviewHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.AnimateShapePreviewHandler((sender, start) =>
                {
                    var invoke = (global::gemini_uwp_bridge.AnimateShapePreviewHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, start);
                });
            }
        }
    }
    /// <summary>
    /// Forwards sender and mode. Like the other forwarders, the call runs handlers synchronously on
    /// whatever thread invokes it; nothing here dispatches elsewhere.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextModeChangedHandler : EventSource<global::gemini_uwp_bridge.TextModeChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TextModeChangedHandler del) =>
            ABI.gemini_uwp_bridge.TextModeChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.TextModeChangedHandler((sender, mode) =>
                {
                    var invoke = (global::gemini_uwp_bridge.TextModeChangedHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, mode);
                });
            }
        }
    }
    /// <summary>
    /// Forwards sender and enabled. Only TransformTypeChangeHandler values may sit in this state's
    /// del, or the cast in the forwarder throws.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TransformTypeChangeHandler : EventSource<global::gemini_uwp_bridge.TransformTypeChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.TransformTypeChangeHandler del) =>
            ABI.gemini_uwp_bridge.TransformTypeChangeHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.TransformTypeChangeHandler((sender, enabled) =>
                {
                    var invoke = (global::gemini_uwp_bridge.TransformTypeChangeHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, enabled);
                });
            }
        }
    }
    /// <summary>
    /// Three-argument handler. The asset and error values pass through untouched, because nothing
    /// here inspects or replaces them.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentItemFinishedEventHandler : EventSource<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler del) =>
            ABI.gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler((sender, asset, error) =>
                {
                    var invoke = (global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, asset, error);
                });
            }
        }
    }
    /// <summary>
    /// Order matters here: fromPosition is passed before toPosition, exactly as received. A move
    /// from 2 to 5 reaches handlers as (2, 5), and swapping the lambda parameters would silently
    /// reverse it.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_MovedShapeEventHandler : EventSource<global::gemini_uwp_bridge.MovedShapeEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MovedShapeEventHandler del) =>
            ABI.gemini_uwp_bridge.MovedShapeEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.MovedShapeEventHandler((sender, fromPosition, toPosition) =>
                {
                    var invoke = (global::gemini_uwp_bridge.MovedShapeEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, fromPosition, toPosition);
                });
            }
        }
    }
    /// <summary>
    /// Unlike the other sources, this handler takes no sender, only annotationsData. The forwarder
    /// therefore has a single parameter and passes just that value on.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CanvasTransformChangedHandler : EventSource<global::gemini_uwp_bridge.CanvasTransformChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CanvasTransformChangedHandler del) =>
            ABI.gemini_uwp_bridge.CanvasTransformChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.CanvasTransformChangedHandler((annotationsData) =>
                {
                    var invoke = (global::gemini_uwp_bridge.CanvasTransformChangedHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(annotationsData);
                });
            }
        }
    }
    /// <summary>
    /// Sender-only handler. When del is null the forwarder returns at once, so a call arriving
    /// while nothing is stored has no effect on the managed side.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewReloadViewEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewReloadViewEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Sender-only pattern. _obj must already be set when CreateEventState runs, because it
    /// dereferences _obj to read ThisPtr.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewInitialLoadEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// The delegate type name has no Handler suffix, but the pattern is unchanged. It marshals
    /// through the ABI type of the same name and forwards sender and assetsReady.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CloudFontCollectionsDownloaded : EventSource<global::gemini_uwp_bridge.CloudFontCollectionsDownloaded>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CloudFontCollectionsDownloaded del) =>
            ABI.gemini_uwp_bridge.CloudFontCollectionsDownloaded.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.CloudFontCollectionsDownloaded((sender, assetsReady) =>
                {
                    var invoke = (global::gemini_uwp_bridge.CloudFontCollectionsDownloaded)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, assetsReady);
                });
            }
        }
    }
    /// <summary>
    /// Forwards layersViewMode together with sender, in that order, with no translation of the mode
    /// value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayersViewModeChangedHandler : EventSource<global::gemini_uwp_bridge.LayersViewModeChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayersViewModeChangedHandler del) =>
            ABI.gemini_uwp_bridge.LayersViewModeChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.LayersViewModeChangedHandler((sender, layersViewMode) =>
                {
                    var invoke = (global::gemini_uwp_bridge.LayersViewModeChangedHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, layersViewMode);
                });
            }
        }
    }
    /// <summary>
    /// Uses the same parameter names as the CloudFontCollectionsDownloaded source, but it is a
    /// distinct delegate type. C# does not convert between delegate types, so the two sources and
    /// their ABI marshalers cannot be swapped even where the signatures match.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeAssetContextChangeHandler : EventSource<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeAssetContextChangeHandler del) =>
            ABI.gemini_uwp_bridge.HomeAssetContextChangeHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.HomeAssetContextChangeHandler((sender, assetsReady) =>
                {
                    var invoke = (global::gemini_uwp_bridge.HomeAssetContextChangeHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, assetsReady);
                });
            }
        }
    }
    /// <summary>
    /// size is forwarded without range checks, so a value of 0 or a negative value reaches handlers
    /// as is.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FontSizeChangedHandler : EventSource<global::gemini_uwp_bridge.FontSizeChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FontSizeChangedHandler del) =>
            ABI.gemini_uwp_bridge.FontSizeChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.FontSizeChangedHandler((sender, size) =>
                {
                    var invoke = (global::gemini_uwp_bridge.FontSizeChangedHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, size);
                });
            }
        }
    }
    /// <summary>
    /// Sender-only. Every forwarder in this file ends with a bare return, so the delegates return
    /// void and nothing a handler computes flows back to the caller.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewInitialLoadEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewInitialLoadEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Forwards finished and total side by side. For example, 3 and 10 arrive as 3 and 10 with no
    /// ratio computed here, so any percentage has to be derived by the handler.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentCommandProgressedEventHandler : EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler del) =>
            ABI.gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler((sender, finished, total) =>
                {
                    var invoke = (global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, finished, total);
                });
            }
        }
    }
    /// <summary>
    /// Sender-only. Both overrides are protected, so they are reached through the EventSource base
    /// or its subclasses, not by unrelated callers.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ReachedShapeTransformLimitEventHandler : EventSource<global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler del) =>
            ABI.gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// EventState is private and sealed, so instances are created only through this class's
    /// CreateEventState.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerCreationFailedErrorToastEventHandler : EventSource<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler del) =>
            ABI.gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Takes an index like the insert and delete sources. The index is neither bounds-checked nor
    /// adjusted, so handlers must validate it against their own collection.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewReloadAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler((sender, index) =>
                {
                    var invoke = (global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, index);
                });
            }
        }
    }
    /// <summary>
    /// Sender-only. CreateMarshaler receives whatever delegate the base passes in and hands it to
    /// CreateMarshaler2 without any null check of its own.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewReloadViewEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewReloadViewEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewReloadViewEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewReloadViewEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.SharedViewReloadViewEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.SharedViewReloadViewEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Forwards sender and index unchanged, the same two-argument shape as the shared-view delete
    /// source but with a distinct delegate and ABI type.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewDeleteAssetAtIndexEventHandler : EventSource<global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler del) =>
            ABI.gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler((sender, index) =>
                {
                    var invoke = (global::gemini_uwp_bridge.OrganizerViewDeleteAssetAtIndexEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, index);
                });
            }
        }
    }
    /// <summary>
    /// Sender-only, matching the organizer sort-order source in shape while keeping its own
    /// delegate type and marshaler.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewSortOrderChangedEventHandler : EventSource<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler del) =>
            ABI.gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler((sender) =>
                {
                    var invoke = (global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender);
                });
            }
        }
    }
    /// <summary>
    /// Last of the three batch-document sources. Its second argument is paired with error, where
    /// the progressed source pairs finished with total, so the two forwarders cannot be swapped.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_BatchDocumentCommandFinishedEventHandler : EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler del) =>
            ABI.gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);

        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index) { }

            protected override Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler((sender, finished, error) =>
                {
                    var invoke = (global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler)del;
                    if (invoke is null)
                    {
                        return;
                    }
                    invoke(sender, finished, error);
                });
            }
        }
    }
}
