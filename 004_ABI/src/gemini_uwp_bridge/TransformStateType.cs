/*
 * Defines an int-backed WinRT enum of transform states, numbered 0 through 30 with no gaps. Only
 * the integer crosses the boundary, so renumbering or inserting a member changes what each
 * existing value means to the other side. The value none = 0 is what an uninitialized field of
 * this type holds.
 */
namespace gemini_uwp_bridge
{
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
        loopTransform = 10,
        notTransformed = 11,
        transformBegin = 12,
        transformBeingMerged = 13,
        transformDoing = 14,
        transformEnd = 15,
        transformRestoring = 16,
        transitionTransform = 17,
        wetOnRasterized = 18,
        wetOnScratch = 19,
        commitFreeForm = 20,
        committed = 21,
        drawingMode = 22,
        motionTransformAdditionalEditsMode = 23,
        motionTransformMode = 24,
        transformAdditionalEditsMode = 25,
        transformMode = 26,
        transformStateInteractive = 27,
        transformStateScaleOnly = 28,
        optimized = 29,
        transforming = 30,
    }
}
