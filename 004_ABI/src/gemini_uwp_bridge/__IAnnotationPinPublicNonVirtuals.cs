/*
 * Internal WinRT interface for a pin's settable state: a Windows.UI.Color, a comment id string,
 * and a Windows.Foundation.Point for its position.
 */
using System;

namespace gemini_uwp_bridge
{
    /// <summary>__IAnnotationPinPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationPinPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("79BD4AC7-64DA-3BA3-B8F1-0DA72DAFC020")]
    internal interface __IAnnotationPinPublicNonVirtuals
    {
        global::Windows.UI.Color ColorCode
        {
            get;
            set;
        }
        string CommentId
        {
            get;
            set;
        }
        /// <summary>
        /// Point stores X and Y as floating-point values, so coordinates are not limited to whole
        /// units.
        /// </summary>
        global::Windows.Foundation.Point Coordinates
        {
            get;
            set;
        }
    }
}
