namespace gemini_uwp_bridge
{
    /// <summary>
    /// Values are the integer wire format shared with the native core, so renumbering or reordering
    /// them breaks the projection.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum TransformStateType : int
    {
        none = 0,
        layer = 1,
        layerPaste = 2,
        layerMaskPaste = 3,
        selectionOutline = 4,
        selectionContents = 5,
        document = 6,
        warpLiquify = 7,
        warpPuppet = 8,
        motionPath = 9,
    }
}
