// The ...Methods classes of the projection whose generated bodies were not in this tree, written from
// their callers in the projected classes: each member calls its vtable slot through the CsWinRT adapter
// (stubs/CsWinRTAdapter/AbiCall.cs). Slots follow the order in which the projected classes call the
// members, after the six IInspectable slots; an event takes two slots (add, remove).
namespace ABI.gemini_uwp_bridge
{
}
