/*
 * Native vtable layout for an activation factory. The IInspectable slots come first, followed by
 * one ActivateInstance slot, which is stored as an untyped pointer and cast to a stdcall function
 * pointer when read.
 */
using System;
using System.Runtime.InteropServices;
using global::WinRT;

namespace WinRT.Interop
{
    [Guid("00000035-0000-0000-C000-000000000046")]
    internal unsafe struct IActivationFactoryVftbl
    {
        public IInspectable.Vftbl IInspectableVftbl;

        public delegate* unmanaged[Stdcall]<IntPtr,IntPtr*,int> ActivateInstance
        {
            get => (delegate* unmanaged[Stdcall]<IntPtr,IntPtr*,int>)_ActivateInstance;
        }

        private void* _ActivateInstance;

        internal static readonly Guid IID = new Guid(
            0x00000035, 0x0000, 0x0000,
            new byte[] { 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x46 });
    }
}
