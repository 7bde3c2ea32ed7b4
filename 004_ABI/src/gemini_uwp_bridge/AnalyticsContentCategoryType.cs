/*
 * Content categories for analytics events, exposed as a Windows Runtime enum over int. Only the
 * numbers cross the boundary, not the names, so inserting or renumbering members breaks agreement
 * with the other side, while appending keeps existing values stable. None is 0 and is therefore
 * the default value.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AnalyticsContentCategoryType : int
    {
        None = 0,
        PixelBrush = 1,
        SmudgeBrush = 2,
        LiveBrush = 3,
        VectorBrush = 4,
        BrushSelection = 5,
        Eraser = 6,
        ShapeFill = 7,
        ShapeErase = 8,
        ShapeMask = 9,
        ShapeSelect = 10,
        SendToIllustrator = 11,
        SharedWithYou = 12,
        CustomDocumentName = 13,
        FormatPrint = 14,
        FormatDigital = 15,
        FormatRecent = 16,
        FormatSaved = 17,
        DocumentPrint = 18,
        DocumentDigital = 19,
        DocumentCustom = 20,
        PrecisionPanel = 21,
        AcctSketchPlacephotos = 22,
        Brushes = 23,
        BrushSize = 24,
        Guides = 25,
        ImagePickerInteraction = 26,
        MessageBar = 27,
        Others = 28,
        Tool = 29,
        Document = 30,
        /// <summary>
        /// The last three members keep their lower snake case names as declared.
        /// </summary>
        category_generic_unknown = 31,
        category_print_size = 32,
        category_screen_size = 33,
    };
}
