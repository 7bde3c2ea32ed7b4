using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILayerSelectionBridgePublicNonVirtualsMethods
    {
        public static unsafe bool ContainsGuid(global::WinRT.IObjectReference _obj, string layerGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __layerGuid = new(layerGuid);
            byte __retval = default;
            fixed (void* ___layerGuid = __layerGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerGuid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
    }
}
