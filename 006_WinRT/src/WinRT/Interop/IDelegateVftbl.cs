/*
 * Delegate vtable layout: the IUnknown slots followed by a raw Invoke pointer.
 */
using System;
using global::WinRT;

namespace WinRT.Interop
{
    internal unsafe struct IDelegateVftbl
    {
        public IUnknownVftbl IUnknownVftbl;

        public IntPtr Invoke;
    }
}
