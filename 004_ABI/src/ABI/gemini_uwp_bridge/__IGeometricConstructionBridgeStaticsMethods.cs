/*
 * Computes a point from three input points and a distance with a single native call through vtable
 * slot 6 of a statics interface. The points go in by pointer, and the result comes back through an
 * out pointer.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IGeometricConstructionBridgeStaticsMethods
    {
        public static unsafe global::Windows.Foundation.Point PointAlongNormalAtDistance(global::WinRT.IObjectReference _obj, in global::Windows.Foundation.Point p0, in global::Windows.Foundation.Point p1, in global::Windows.Foundation.Point q, double d)
        {
            var ThisPtr = _obj.ThisPtr;
            // The in parameters are copied to locals so that their addresses can be taken for the
            // pointer arguments. A failing HRESULT throws before __retval is returned.
            global::Windows.Foundation.Point __p0 = p0;
            global::Windows.Foundation.Point __p1 = p1;
            global::Windows.Foundation.Point __q = q;
            global::Windows.Foundation.Point __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point*, global::Windows.Foundation.Point*, global::Windows.Foundation.Point*, double, global::Windows.Foundation.Point*, int>**)ThisPtr)[6](ThisPtr, &__p0, &__p1, &__q, d, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
