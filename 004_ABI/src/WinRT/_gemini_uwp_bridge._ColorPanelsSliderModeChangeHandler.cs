/*
 * Event source for ColorPanelsSliderModeChangeHandler, whose single argument is a ColorSpaceType.
 * The invoker built in GetEventInvoke receives each native raise and passes colorSpace unchanged
 * to every managed subscriber.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ColorPanelsSliderModeChangeHandler : EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler del)
        {
            // Produces the ObjectReferenceValue used to expose a managed delegate of this type
            // across the ABI boundary.
            return ABI.gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler((global::gemini_uwp_bridge.ColorSpaceType colorSpace) =>
                {
                    // del is looked up at call time, so a handler removed before the raise is not
                    // called.
                    var invokeList = (global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // The same colorSpace value goes to each handler, in the order they
                    // subscribed.
                    invokeList(colorSpace);
                });
            }
        }
    }
}
