/*
 * Gives access to feature data held by native code through a statics interface, via vtable slots 6
 * to 11. It looks up one feature's FeatureConfig by string ID, reads and sets a FeatureLevel
 * value, checks for and applies availability overrides, and lists all feature IDs. Strings go in
 * as pinned HSTRING references. Returned objects and lists are wrapped as managed types, and the
 * native reference each call handed back is released in finally.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IFeatureSetBridgeStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.FeatureConfig GetFeatureConfig(global::WinRT.IObjectReference _obj, string feature)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __feature = new(feature);
            global::System.IntPtr __retval = default;
            try
            {
                fixed (void* ___feature = __feature)
                {
                    // The arguments are this, the feature ID as an HSTRING, and an out pointer
                    // that receives the FeatureConfig object's pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __feature), &__retval));
                    global::System.GC.KeepAlive(_obj);
                    // Wraps the returned pointer in a managed FeatureConfig before finally
                    // releases the reference the call returned.
                    return global::ABI.gemini_uwp_bridge.FeatureConfig.FromAbi(__retval);
                }
            }
            finally
            {
                // Releasing a returned reference works the same for any inspectable pointer, so
                // the generic disposer is used here.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.FeatureLevel FeatureLevel(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.FeatureLevel __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FeatureLevel*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void SetFeatureLevel(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.FeatureLevel featureLevel)
        {
            var ThisPtr = _obj.ThisPtr;
            // Passed by value as the enum's underlying integer; a value outside the defined
            // members is sent unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.FeatureLevel, int>**)ThisPtr)[8](ThisPtr, featureLevel));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool HasAvailabilityOverrides(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Nonzero means true; 0 means false.
            return __retval != 0;
        }
        public static unsafe void OverrideAvailability(global::WinRT.IObjectReference _obj, string featureID, bool availability)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __featureID = new(featureID);
            fixed (void* ___featureID = __featureID)
            {
                // featureID stays pinned for the whole call, and availability is sent as byte 1 or
                // 0.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __featureID), (byte)(availability ? 1 : 0)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe global::System.Collections.Generic.IList<string> AllFeatureIDs(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Wraps the returned native vector of strings as an IList<string>; finally then
                // releases the reference the call returned.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.DisposeAbi(__retval);
            }
        }
    }
}
