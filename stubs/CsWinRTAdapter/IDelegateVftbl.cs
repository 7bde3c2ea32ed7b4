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
