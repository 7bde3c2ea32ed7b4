// Stand-in (adapter): the CsWinRT 2.0 event source for System.EventHandler<T> events, made from the
// vtable slot of the event's add method (remove is the next slot), as 004's IDs.cs creates it.
namespace ABI.System
{
    public sealed unsafe class EventHandlerEventSource<T> : global::WinRT.EventSource<global::System.EventHandler<T>>
    {
        public EventHandlerEventSource(global::WinRT.IObjectReference obj, int vtableIndexForAddHandler)
            : base(obj,
                  (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>)(*(global::System.IntPtr**)obj.ThisPtr)[vtableIndexForAddHandler],
                  (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>)(*(global::System.IntPtr**)obj.ThisPtr)[vtableIndexForAddHandler + 1],
                  vtableIndexForAddHandler)
        {
        }

        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::System.EventHandler<T> del) =>
            global::ABI.System.EventHandler<T>.CreateMarshaler2(del);
    }
}
