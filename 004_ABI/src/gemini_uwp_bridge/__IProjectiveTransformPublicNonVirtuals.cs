/*
 * Exposes a 3x3 projective transform read-only through its nine elements, m11 to m33. It adds a
 * determinant, scale and rotation readings, point mapping and conversion to an affine Matrix3x2.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("2FF0A8DA-ACBC-31D9-BB54-3A3A71CEA4E9")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtuals))]
    internal interface __IProjectiveTransformPublicNonVirtuals
    {
        public double m33 { get; }
        public double m32 { get; }
        public double m31 { get; }
        public double m23 { get; }
        public double m22 { get; }
        public double m21 { get; }
        public double m13 { get; }
        public double m12 { get; }
        public double m11 { get; }
        /// <summary>
        /// The determinant is of the 3x3 matrix, and a value of zero means the matrix has no
        /// inverse.
        /// </summary>
        public double determinant();
        public global::Windows.Foundation.Point getScales();
        public double getRotation();
        public global::Windows.Foundation.Point transform(global::Windows.Foundation.Point point);
        public bool isAffine();
        /// <summary>
        /// Matrix3x2 holds only six elements and has no slots for m13, m23 or m33, so calling
        /// isAffine first tells whether the conversion can represent this transform.
        /// </summary>
        public global::System.Numerics.Matrix3x2 toAffine();
    }
}
