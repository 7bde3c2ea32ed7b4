/*
 * Gives C# a sequential view of a raw vtable pointer and of a delegate vtable, with IUnknown slots
 * first and then Invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace WinRT
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct VftblPtr
    {
        public IntPtr Vftbl;
    }
}
namespace WinRT.Interop
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct IDelegateVftbl
    {
        public global::WinRT.Interop.IUnknownVftbl IUnknownVftbl;
        public IntPtr Invoke;
    }
}
