/*
 * Calls two methods of a native WinRT interface through vtable slots 6 and 7 of the pointer held
 * by the passed object reference. One sets a FeatureLevel enum, and the other overrides the
 * availability of a feature named by a string. A failing HRESULT becomes an exception.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IFeatureSetCommandsBridgeStaticsMethods
    {
        public static unsafe void SetFeatureLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel featureLevel)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FeatureLevel, int>**)ThisPtr)[6](ThisPtr, featureLevel));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void OverrideAvailability(global::WinRT.IObjectReference _obj, string featureID, bool availability)
        {
            var ThisPtr = _obj.ThisPtr;
            // The feature string stays pinned only inside the fixed block, so the native string
            // handle from GetAbi is used there and nowhere after.
            global::WinRT.MarshalString.Pinnable __featureID = new(featureID);
            fixed (void* ___featureID = __featureID)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __featureID), (byte)(availability ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }
}
