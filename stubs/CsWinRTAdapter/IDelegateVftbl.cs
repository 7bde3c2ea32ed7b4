// Stand-in (adapter): the delegate vtable layout (IUnknown slots, then Invoke) that the projection's
// delegate helpers name; the served WinRT.Runtime keeps its own copy internal.
using System;

namespace WinRT.Interop
{
    public struct IDelegateVftbl
    {
        public IUnknownVftbl IUnknownVftbl;
        public IntPtr Invoke;
    }
}

namespace WinRT
{
    /// <summary>Fixed COM interface IDs that the generated classes compare queries against.</summary>
    public static class InterfaceIIDs
    {
        public static readonly Guid IInspectable_IID = new Guid(0xAF86E2E0, 0xB12D, 0x4C6A, 0x9C, 0x5A, 0xD7, 0xAA, 0x65, 0x10, 0x1E, 0x90);
        public static readonly Guid IUnknown_IID = new Guid(0x00000000, 0x0000, 0x0000, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46);
    }
}
