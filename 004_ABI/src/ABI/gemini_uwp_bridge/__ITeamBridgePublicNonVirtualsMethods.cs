using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ITeamBridgePublicNonVirtualsMethods
    {
        public static unsafe global::gemini_uwp_bridge.SpaceBridge SpaceWithID(global::WinRT.IObjectReference _obj, string spaceID)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __spaceID = new(spaceID);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___spaceID = __spaceID)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __spaceID), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    return global::ABI.gemini_uwp_bridge.SpaceBridge.FromAbi(__retval);
                }
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.SpaceBridge SpaceAtIndex(global::WinRT.IObjectReference _obj, int spaceIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, spaceIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.SpaceBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfSpaceWithID(global::WinRT.IObjectReference _obj, string spaceID)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __spaceID = new(spaceID);
            int __retval = default;
            fixed (void* ___spaceID = __spaceID)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __spaceID), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe void RefreshSpaces(global::WinRT.IObjectReference _obj, bool delay)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[9](ThisPtr, (byte)(delay ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
