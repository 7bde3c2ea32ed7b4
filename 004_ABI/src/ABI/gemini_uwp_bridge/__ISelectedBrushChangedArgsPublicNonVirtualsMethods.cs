/*
 * Reads the newly selected and the previously selected brush from a native brush-change argument
 * object, through slots 6 and 7 of its function table. Each getter receives an object pointer and
 * turns it into a managed BrushChangedArgs. It then releases the pointer in a finally block, and
 * throws on a failing HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISelectedBrushChangedArgsPublicNonVirtualsMethods
    {
        public static unsafe global::gemini_uwp_bridge.BrushChangedArgs get_NewSelectedBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed object is made from the pointer before the finally block releases
                // the reference the call returned.
                return global::ABI.gemini_uwp_bridge.BrushChangedArgs.FromAbi(__retval);
            }
            finally
            {
                // Runs even when ThrowExceptionForHR throws, in which case __retval may still be
                // zero.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.BrushChangedArgs get_PreviousSelectedBrush(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Same as get_NewSelectedBrush, one slot later.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.BrushChangedArgs.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
