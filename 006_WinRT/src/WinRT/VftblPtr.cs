/*
 * Struct with a single IntPtr field named Vftbl, so its layout is exactly one pointer.
 */
namespace WinRT
{
    internal unsafe struct VftblPtr
    {
        public System.IntPtr Vftbl;
    }
}
