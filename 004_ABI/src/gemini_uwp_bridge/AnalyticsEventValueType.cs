/*
 * Event values for analytics events, exposed as a Windows Runtime int enum with None as the zero
 * default. Values travel as ints across the boundary, so existing numbers must stay unchanged when
 * members are added.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsEventValueType : int
    {
        None = 0,
        ShapeFill = 1,
        ShapeErase = 2,
        EyedropperMultiColor = 3,
        MultiSelect = 4,
        HideLayer = 5,
        ShowLayer = 6,
        HideLayerGroup = 7,
        ShowLayerGroup = 8,
        MoveTouchModifier = 9,
        ShowAllOtherLayers = 10,
        HideAllOtherLayers = 11,
        ActionTakenWhileTouchModifierActive = 12,
        DrawOnTop = 13,
        EraseTouchModifier = 14,
        ModifierChange = 15,
    };
}
