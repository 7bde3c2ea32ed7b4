/*
 * Supplies event sources that let managed handlers subscribe to events raised by native Windows
 * Runtime objects, one source class per delegate type from gemini_uwp_bridge. Each source turns a
 * managed delegate into an ObjectReferenceValue through the ABI counterpart of its delegate type.
 * It also creates an event state bound to the native object pointer and the event index it holds.
 * That state returns one invoke delegate, which reads the stored delegate `del` on every call and
 * forwards the arguments to it. When nothing is stored, void events return at once,
 * value-returning events return their type's default, and out-parameter events report false.
 */
using WinRT.Interop;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using WinRT;
namespace WinRT
{
    /// <summary>
    /// Event source for ShowHideEyeDropper, whose handlers take a Windows.Foundation.Point and a
    /// show flag and return nothing.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShowHideEyeDropper : EventSource<gemini_uwp_bridge.ShowHideEyeDropper>
    {
        /// <summary>
        /// Converts a managed handler into the ObjectReferenceValue form used at the native
        /// boundary by delegating entirely to CreateMarshaler2 on the ABI projection of this
        /// delegate type.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ShowHideEyeDropper del) =>
            ABI.gemini_uwp_bridge.ShowHideEyeDropper.CreateMarshaler2(del);

        /// <summary>
        /// Builds the per-event state from the native pointer in _obj and the slot number in
        /// _index, so each state belongs to one event on one object; it reads _obj.ThisPtr, so _obj
        /// must be non-null by the time a state is created.
        /// </summary>
        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            /// <summary>
            /// Only hands the pointer and index to the base State, which keeps all of the stored
            /// data.
            /// </summary>
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            /// <summary>
            /// Returns a wrapper of the event's own delegate type rather than `del` itself; because
            /// the wrapper looks up `del` each time it runs, it stays valid while handlers are
            /// added or removed after it was made.
            /// </summary>
            protected override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.ShowHideEyeDropper((Windows.Foundation.Point pos, bool shouldShow) =>
                {
                    // Copying `del` into a local before the null check means a concurrent removal
                    // that clears the field cannot cause a call through null between the check and
                    // the invoke; the cast gives a typed call with the point and the flag.
                    var __dlg = (global::gemini_uwp_bridge.ShowHideEyeDropper)del;
                    // With no handler stored, an incoming call is a no-op: for example, a call
                    // with pos (10, 20) and shouldShow true simply returns.
                    if (__dlg is null)
                    {
                        return;
                    }
                    // Forwards both arguments unchanged, and any exception thrown by a handler
                    // propagates out of the wrapper.
                    __dlg(pos, shouldShow);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for NextAnchorPointEvent, a parameterless delegate that returns a value, so its
    /// wrapper must produce a result even when nothing is subscribed.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_NextAnchorPointEvent : EventSource<gemini_uwp_bridge.NextAnchorPointEvent>
    {
        /// <summary>
        /// Same conversion as the other sources, but it uses the ABI marshaler of
        /// NextAnchorPointEvent, so the two types must stay paired.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.NextAnchorPointEvent del) =>
            ABI.gemini_uwp_bridge.NextAnchorPointEvent.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The lambda returns whatever the stored handler returns, so the caller gets a
                // value back instead of just a notification.
                return new gemini_uwp_bridge.NextAnchorPointEvent(() =>
                {
                    // Read once into a local, so the null check and the call below see the same
                    // delegate.
                    var __dlg = (global::gemini_uwp_bridge.NextAnchorPointEvent)del;
                    if (__dlg is null)
                    {
                        // With no handler, the caller receives the default of the return type,
                        // such as zero for a numeric type, false for bool or null for a reference
                        // type, rather than an exception.
                        return default;
                    }
                    // If `del` holds a multicast delegate, C# runs every handler but returns only
                    // the last handler's result.
                    return __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for handlers that receive a Windows.Graphics.Display.DisplayOrientations value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_ScreenOrientationChangedHandler : EventSource<gemini_uwp_bridge.ScreenOrientationChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ScreenOrientationChangedHandler del) =>
            ABI.gemini_uwp_bridge.ScreenOrientationChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            // The state is keyed only by the native pointer and slot index, never by any
            // particular handler.
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The lambda's parameter type matches the delegate signature, so the enum value
                // passes straight through without conversion.
                return new gemini_uwp_bridge.ScreenOrientationChangedHandler((Windows.Graphics.Display.DisplayOrientations new_orientation) =>
                {
                    // Looked up at call time, so a handler subscribed after this wrapper was
                    // created still receives the next call.
                    var __dlg = (global::gemini_uwp_bridge.ScreenOrientationChangedHandler)del;
                    if (__dlg is null)
                    {
                        // Without a handler, the orientation value is dropped and nothing else
                        // happens.
                        return;
                    }
                    __dlg(new_orientation);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers receive a gemini_uwp_bridge.PreferenceForSendingCrashLogs value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CrashReporterSettingChangedHandler : EventSource<gemini_uwp_bridge.CrashReporterSettingChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.CrashReporterSettingChangedHandler del) =>
            ABI.gemini_uwp_bridge.CrashReporterSettingChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            // Same construction as every source in this file: the native pointer and the slot
            // index are the only inputs.
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The wrapper keeps the same single-argument, void shape as the delegate, so it
                // can be used wherever a CrashReporterSettingChangedHandler is expected.
                return new gemini_uwp_bridge.CrashReporterSettingChangedHandler((gemini_uwp_bridge.PreferenceForSendingCrashLogs preference) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.CrashReporterSettingChangedHandler)del;
                    // A null `del` means no subscribers, and the preference value is ignored.
                    if (__dlg is null)
                    {
                        return;
                    }
                    // The enum value is passed on as received, even when it is not one of the
                    // named members.
                    __dlg(preference);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for PanGestureKBSCStartedHandler, a delegate with no arguments and no result.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_PanGestureKBSCStartedHandler : EventSource<gemini_uwp_bridge.PanGestureKBSCStartedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.PanGestureKBSCStartedHandler del) =>
            ABI.gemini_uwp_bridge.PanGestureKBSCStartedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Because the delegate has no parameters, the wrapper only has to find a handler
                // and call it.
                return new gemini_uwp_bridge.PanGestureKBSCStartedHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.PanGestureKBSCStartedHandler)del;
                    if (__dlg is null)
                    {
                        // Returning early keeps an unsubscribed event silent instead of throwing a
                        // NullReferenceException.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers take a single bool named areVisible.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_AnnotationsVisibilityChangedHandler : EventSource<gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.AnnotationsVisibilityChangedHandler del) =>
            ABI.gemini_uwp_bridge.AnnotationsVisibilityChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Builds a fresh wrapper each time the base type asks for one; all of these
                // wrappers read the same `del` field of this state.
                return new gemini_uwp_bridge.AnnotationsVisibilityChangedHandler((bool areVisible) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler)del;
                    if (__dlg is null)
                    {
                        return;
                    }
                    // The flag is forwarded exactly as received; false is delivered like true and
                    // is never treated as "no event".
                    __dlg(areVisible);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for DrawEventHandler, another parameterless, void delegate.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_DrawEventHandler : EventSource<gemini_uwp_bridge.DrawEventHandler>
    {
        /// <summary>
        /// Pairs the managed DrawEventHandler with its ABI marshaler; using another type's
        /// marshaler here would break the conversion.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.DrawEventHandler del) =>
            ABI.gemini_uwp_bridge.DrawEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The wrapper adds nothing beyond the null check, so calling it costs one field
                // read and one delegate call.
                return new gemini_uwp_bridge.DrawEventHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.DrawEventHandler)del;
                    if (__dlg is null)
                    {
                        // No subscribers means the call is simply ignored.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for MotionTransformTypeChangeHandler, which carries no data; handlers must
    /// query any state they need themselves.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionTransformTypeChangeHandler : EventSource<gemini_uwp_bridge.MotionTransformTypeChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.MotionTransformTypeChangeHandler del) =>
            ABI.gemini_uwp_bridge.MotionTransformTypeChangeHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            // Binds the state to this object's pointer and this event's slot, keeping it apart
            // from the other events on the same object.
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.MotionTransformTypeChangeHandler(() =>
                {
                    // Reading the field on each call means an unsubscribe takes effect from the
                    // next call onward.
                    var __dlg = (global::gemini_uwp_bridge.MotionTransformTypeChangeHandler)del;
                    if (__dlg is null)
                    {
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers receive a single float named progress.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_UpdateProgressEventHandler : EventSource<gemini_uwp_bridge.UpdateProgressEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.UpdateProgressEventHandler del) =>
            ABI.gemini_uwp_bridge.UpdateProgressEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The lambda's float parameter matches the delegate, so no numeric conversion
                // takes place.
                return new gemini_uwp_bridge.UpdateProgressEventHandler((float progress) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.UpdateProgressEventHandler)del;
                    if (__dlg is null)
                    {
                        // Without a handler, the progress value is discarded.
                        return;
                    }
                    // The float is forwarded as is, with no clamping or range check here, so a
                    // value such as 1.5 or a NaN reaches the handler unchanged.
                    __dlg(progress);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for LayerContentOrMetadataChangedHandler, a parameterless, void delegate.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerContentOrMetadataChangedHandler : EventSource<gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.LayerContentOrMetadataChangedHandler del) =>
            ABI.gemini_uwp_bridge.LayerContentOrMetadataChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // A single wrapper serves every subscriber, because it delegates to whatever `del`
                // holds when it runs.
                return new gemini_uwp_bridge.LayerContentOrMetadataChangedHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler)del;
                    if (__dlg is null)
                    {
                        // Skips the call when nothing is subscribed.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers receive one bool, accessTokenAvailable.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_AccessTokenAvailableHandler : EventSource<gemini_uwp_bridge.AccessTokenAvailableHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.AccessTokenAvailableHandler del) =>
            ABI.gemini_uwp_bridge.AccessTokenAvailableHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The bool travels through the wrapper untouched; both true and false are
                // delivered.
                return new gemini_uwp_bridge.AccessTokenAvailableHandler((bool accessTokenAvailable) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.AccessTokenAvailableHandler)del;
                    if (__dlg is null)
                    {
                        // With no handler, the notification is dropped, so nothing records that it
                        // happened.
                        return;
                    }
                    __dlg(accessTokenAvailable);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers take two bools, isCursorInvisible and isPointerReleased.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_CursorChangeHandler : EventSource<gemini_uwp_bridge.CursorChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.CursorChangeHandler del) =>
            ABI.gemini_uwp_bridge.CursorChangeHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The lambda's parameters are declared in the same order as the delegate's, which
                // is what ties each incoming value to its name.
                return new gemini_uwp_bridge.CursorChangeHandler((bool isCursorInvisible, bool isPointerReleased) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.CursorChangeHandler)del;
                    if (__dlg is null)
                    {
                        // Without a subscriber, both flags are discarded.
                        return;
                    }
                    // The order must stay isCursorInvisible then isPointerReleased; swapping them
                    // would still compile because both are bool, yet each handler would read the
                    // wrong flag.
                    __dlg(isCursorInvisible, isPointerReleased);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for EyedropperMultiColorSamplingChangedHandler, which takes no arguments and
    /// returns nothing.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_EyedropperMultiColorSamplingChangedHandler : EventSource<gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler del) =>
            ABI.gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Same look-up-then-call wrapper as the other void sources, specialised to this
                // delegate type.
                return new gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler)del;
                    if (__dlg is null)
                    {
                        // Returns quietly when `del` is null.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for IsPointWithinLollipopHandleRadiusEvent, whose handlers answer through an
    /// out bool instead of a return value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_IsPointWithinLollipopHandleRadiusEvent : EventSource<gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent del) =>
            ABI.gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Wraps a named method rather than a lambda; that method has the delegate's exact
                // signature, including the out parameter.
                return new gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent(InvokeIsPointWithinLollipopHandleRadius);
            }
            /// <summary>
            /// Because ret is an out parameter, every path must assign it before returning, and the
            /// early branch does so explicitly.
            /// </summary>
            private void InvokeIsPointWithinLollipopHandleRadius(Windows.Foundation.Point pos, out bool ret)
            {
                var __dlg = (global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent)del;
                if (__dlg is null)
                {
                    // With no handler stored, any point, for example (5, 5), yields ret = false.
                    ret = false;
                    return;
                }
                // The handler writes ret directly through the forwarded out argument; with a
                // multicast delegate, each handler assigns it and the last assignment wins.
                __dlg(pos, out ret);
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for LiquifyPreviewLoadedHandler, a parameterless, void delegate.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_LiquifyPreviewLoadedHandler : EventSource<gemini_uwp_bridge.LiquifyPreviewLoadedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.LiquifyPreviewLoadedHandler del) =>
            ABI.gemini_uwp_bridge.LiquifyPreviewLoadedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            // Uses the same pointer and slot index as the other sources, so a state can only serve
            // the object and event it was made for.
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.LiquifyPreviewLoadedHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)del;
                    if (__dlg is null)
                    {
                        // No handler means no effect and no error.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers receive one bool, showStencilEditOptions.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilEditOptionsVisibilityHandler : EventSource<gemini_uwp_bridge.StencilEditOptionsVisibilityHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.StencilEditOptionsVisibilityHandler del) =>
            ABI.gemini_uwp_bridge.StencilEditOptionsVisibilityHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The wrapper matches the delegate's single bool parameter, so it can be handed
                // out anywhere a StencilEditOptionsVisibilityHandler is expected.
                return new gemini_uwp_bridge.StencilEditOptionsVisibilityHandler((bool showStencilEditOptions) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler)del;
                    if (__dlg is null)
                    {
                        return;
                    }
                    // The flag reaches the handler exactly as it came in.
                    __dlg(showStencilEditOptions);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers take a Windows.Foundation.Point p and a bool isWand.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_TapGestureFillStateEndedEvent : EventSource<gemini_uwp_bridge.TapGestureFillStateEndedEvent>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.TapGestureFillStateEndedEvent del) =>
            ABI.gemini_uwp_bridge.TapGestureFillStateEndedEvent.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The point is a value type, so each handler gets its own copy and cannot change
                // the caller's value.
                return new gemini_uwp_bridge.TapGestureFillStateEndedEvent((Windows.Foundation.Point p, bool isWand) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.TapGestureFillStateEndedEvent)del;
                    if (__dlg is null)
                    {
                        // Without a handler, both the point and the flag are discarded.
                        return;
                    }
                    // Argument order is point first, then flag, matching the delegate; the types
                    // differ, so a swap would not compile.
                    __dlg(p, isWand);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers take a gemini_uwp_bridge.ToolType and a bool isLocked.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_DrawOnImageLayerEventHandler : EventSource<gemini_uwp_bridge.DrawOnImageLayerEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.DrawOnImageLayerEventHandler del) =>
            ABI.gemini_uwp_bridge.DrawOnImageLayerEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The enum and the bool pass through unchanged; the wrapper does not check that
                // toolType is a defined member.
                return new gemini_uwp_bridge.DrawOnImageLayerEventHandler((gemini_uwp_bridge.ToolType toolType, bool isLocked) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.DrawOnImageLayerEventHandler)del;
                    if (__dlg is null)
                    {
                        // The call is ignored when nothing is subscribed.
                        return;
                    }
                    __dlg(toolType, isLocked);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for HitHandlePointEvent, a parameterless delegate with a return value, so the
    /// wrapper always produces a result.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_HitHandlePointEvent : EventSource<gemini_uwp_bridge.HitHandlePointEvent>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.HitHandlePointEvent del) =>
            ABI.gemini_uwp_bridge.HitHandlePointEvent.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Returns the handler's value to the caller instead of only notifying it.
                return new gemini_uwp_bridge.HitHandlePointEvent(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.HitHandlePointEvent)del;
                    if (__dlg is null)
                    {
                        // With no subscriber, the result is the default of the return type, so
                        // callers see a zero, false or null result instead of an error.
                        return default;
                    }
                    // For a multicast `del`, only the last handler's return value comes back.
                    return __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for DocumentTimelineEnabledChangedEventHandler, which carries no arguments.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_DocumentTimelineEnabledChangedEventHandler : EventSource<gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler del) =>
            ABI.gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Same wrapper shape as the other void sources: one field read, a null check, then
                // the call.
                return new gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler)del;
                    if (__dlg is null)
                    {
                        // Returns without doing anything when there are no handlers.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers take a bool followed by three doubles, named as a projected
    /// point's x and y coordinates and a projected length.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilProjectionChangedHandler : EventSource<gemini_uwp_bridge.StencilProjectionChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.StencilProjectionChangedHandler del) =>
            ABI.gemini_uwp_bridge.StencilProjectionChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The lambda declares all four parameters with their types so the wrapper has the
                // delegate's exact signature.
                return new gemini_uwp_bridge.StencilProjectionChangedHandler((bool projectingStroke, double projectedPointXCoordinate, double projectedPointYCoordinate, double projectedLength) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.StencilProjectionChangedHandler)del;
                    if (__dlg is null)
                    {
                        // Without a handler, all four values are dropped.
                        return;
                    }
                    // The three doubles share a type, so only their position keeps x, y and length
                    // apart; reordering them would compile and silently give each handler the
                    // wrong value.
                    __dlg(projectingStroke, projectedPointXCoordinate, projectedPointYCoordinate, projectedLength);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source whose handlers receive one double, timeElapsed.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_MonitorPerformanceBenchmarkHandler : EventSource<gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler del) =>
            ABI.gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The double is passed through as is; the wrapper assumes no unit and checks no
                // range.
                return new gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler((double timeElapsed) =>
                {
                    var __dlg = (global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler)del;
                    if (__dlg is null)
                    {
                        // No subscriber means the measurement is discarded.
                        return;
                    }
                    __dlg(timeElapsed);
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for FigureDrawingAreaChangeHandler, a delegate with no parameters and no
    /// result.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_FigureDrawingAreaChangeHandler : EventSource<gemini_uwp_bridge.FigureDrawingAreaChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.FigureDrawingAreaChangeHandler del) =>
            ABI.gemini_uwp_bridge.FigureDrawingAreaChangeHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            // The state's identity comes from _obj.ThisPtr and _index alone.
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.FigureDrawingAreaChangeHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.FigureDrawingAreaChangeHandler)del;
                    if (__dlg is null)
                    {
                        return;
                    }
                    // Calls every handler combined in `del`, in the order in which the delegate
                    // combination holds them.
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for NumberOfHandlesEvent, a parameterless delegate that returns a value.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_NumberOfHandlesEvent : EventSource<gemini_uwp_bridge.NumberOfHandlesEvent>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.NumberOfHandlesEvent del) =>
            ABI.gemini_uwp_bridge.NumberOfHandlesEvent.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The wrapper returns the handler's answer, so this event works as a query as well
                // as a notification.
                return new gemini_uwp_bridge.NumberOfHandlesEvent(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.NumberOfHandlesEvent)del;
                    if (__dlg is null)
                    {
                        // With no subscriber, the caller gets the default of the return type, for
                        // example 0 if it is an integer type.
                        return default;
                    }
                    // With several subscribers, the value from the last handler in `del` is the
                    // one returned.
                    return __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for IsPointWithinHandleEvent, which reports its answer through an out bool.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_IsPointWithinHandleEvent : EventSource<gemini_uwp_bridge.IsPointWithinHandleEvent>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.IsPointWithinHandleEvent del) =>
            ABI.gemini_uwp_bridge.IsPointWithinHandleEvent.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // Uses a named method with the out parameter instead of a lambda, following the
                // lollipop-radius source above.
                return new gemini_uwp_bridge.IsPointWithinHandleEvent(InvokeIsPointWithinHandle);
            }
            /// <summary>
            /// Every path assigns ret before returning, as an out parameter requires.
            /// </summary>
            private void InvokeIsPointWithinHandle(Windows.Foundation.Point pos, out bool ret)
            {
                var __dlg = (global::gemini_uwp_bridge.IsPointWithinHandleEvent)del;
                if (__dlg is null)
                {
                    // Without a handler, any point gives ret = false.
                    ret = false;
                    return;
                }
                // The out argument is passed straight through, so whatever the handler sets is
                // what the caller sees.
                __dlg(pos, out ret);
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for MotionEnabledChangedEventHandler, which carries no data.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionEnabledChangedEventHandler : EventSource<gemini_uwp_bridge.MotionEnabledChangedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.MotionEnabledChangedEventHandler del) =>
            ABI.gemini_uwp_bridge.MotionEnabledChangedEventHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                // The wrapper reads `del` when it runs, not when it is built, so later
                // subscriptions are honoured.
                return new gemini_uwp_bridge.MotionEnabledChangedEventHandler(() =>
                {
                    var __dlg = (global::gemini_uwp_bridge.MotionEnabledChangedEventHandler)del;
                    if (__dlg is null)
                    {
                        // No handler means no action.
                        return;
                    }
                    __dlg();
                });
            }
        }
    }
}
namespace WinRT
{
    /// <summary>
    /// Event source for GridPropertyChangedHandler, a parameterless, void delegate.
    /// </summary>
    internal sealed class _EventSource_global__gemini_uwp_bridge_GridPropertyChangedHandler : EventSource<gemini_uwp_bridge.GridPropertyChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.GridPropertyChangedHandler del) =>
            ABI.gemini_uwp_bridge.GridPropertyChangedHandler.CreateMarshaler2(del);

        protected override State CreateEventState()
        {
            // Passes the same native pointer and slot index as every other source here, so this
            // state is tied to this event on this object.
            return new EventState(_obj.ThisPtr, _index);
        }

        // EventState class caches unmanaged Windows Runtime delegate to implement add / remove functionality.
        // This class handles object and delegate lifetime.
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            { }

            protected override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.GridPropertyChangedHandler(() =>
                {
                    // A single read into a local keeps the null check and the call consistent even
                    // if `del` changes at the same moment.
                    var __dlg = (global::gemini_uwp_bridge.GridPropertyChangedHandler)del;
                    if (__dlg is null)
                    {
                        return;
                    }
                    // Invokes the combined handlers; an exception from any of them stops the rest
                    // and leaves the wrapper.
                    __dlg();
                });
            }
        }
    }
}
