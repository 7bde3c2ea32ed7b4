/*
 * Int-backed WinRT enum with values 0 to 4, where scaleAndRotate is 0 and so the default.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum TransformSubToolType : int
    {
        scaleAndRotate = 0,
        skew = 1,
        distort = 2,
        perspective = 3,
        byOptionKey = 4,
    }
}
