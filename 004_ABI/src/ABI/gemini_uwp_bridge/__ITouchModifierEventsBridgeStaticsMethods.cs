/*
 * Sends a touch modifier analytics event to the native statics object through vtable slot 6,
 * passing the two enums by value.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ITouchModifierEventsBridgeStaticsMethods
    {
        public static unsafe void sendTouchModifierAnalyticsEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsEventValueType eventValue, global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked)
        {
            var ThisPtr = _obj.ThisPtr;
            // The bool crosses as a one-byte WinRT boolean, 1 for true and 0 for false, matching
            // the byte in the function pointer signature.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsEventValueType, global::gemini_uwp_bridge.TouchModifierStateType, byte, int>**)ThisPtr)[6](ThisPtr, eventValue, modifierState, (byte)(isTouchModifierLocked ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
