/*
 * Holds three interface identifiers as static readonly Guids. GetInterface in the projected
 * classes compares a requested iid against IInspectable_IID so it can decline that request.
 */
using global::System;

namespace WinRT
{
    internal static class InterfaceIIDs
    {
        internal static readonly Guid IInspectable_IID = new Guid(
0xAF86E2E0,
0xB12D,
0x4C6A,
0x9C,
0x5A,
0xD7,
0xAA,
0x65,
0x10,
0x1E,
0x90
);
        internal static readonly Guid IUnknown_IID = new Guid(
0x00000000,
0x0000,
0x0000,
0xC0,
0x00,
0x00,
0x00,
0x00,
0x00,
0x00,
0x46
);
        internal static readonly Guid IWeakReferenceSource_IID = new Guid(
0x00000038,
0x0000,
0x0000,
0xC0,
0x00,
0x00,
0x00,
0x00,
0x00,
0x00,
0x46
);
    }
}
