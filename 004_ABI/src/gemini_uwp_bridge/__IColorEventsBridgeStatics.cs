/*
 * Declares void reporting calls, each of which takes the details of one colour-panel interaction
 * as IColorData values, library GUID strings, analytics enum values or a double. None of them
 * returns anything, so a caller gets no result back; a failure could only surface as an exception
 * crossing WinRT. Several calls have the same shape, one library GUID string, and differ only in
 * the method that is called.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("6019F844-7793-3148-9C57-E80D70DD6F0A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorEventsBridgeStatics))]
    interface __IColorEventsBridgeStatics
    {
        void reportColorSampled(global::gemini_uwp_bridge.IColorData color);
        void reportColorSelected(global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.AnalyticsSubcategoryType subCat);
        void reportSavedColorTabClick(global::gemini_uwp_bridge.AnalyticsSubEventType tab);
        void reportLibraryRender(string libraryGuid);
        void reportLibraryClick(string libraryGuid);
        void reportSwatchesRender(string libraryGuid);
        void reportMultiColorSwatchesRender(string libraryGuid);
        void reportThemesRender(string libraryGuid);
        /// <summary>
        /// Takes the library GUID, the colour and a ColorLibraryElementType in one call, so a
        /// single method covers clicks on every element kind that the enum can name.
        /// </summary>
        void reportLibraryColorClick(string libraryGuid, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.ColorLibraryElementType type);
        void reportLibraryBackButtonClick(string libraryGuid);
        void reportAddRecentColor(global::gemini_uwp_bridge.IColorData color);
        void reportSelectRecentColor(global::gemini_uwp_bridge.IColorData color);
        /// <summary>
        /// Passes the section as an AnalyticsSubEventType together with didExpand, so expanding and
        /// collapsing share one call and differ only in the bool.
        /// </summary>
        void reportExpandCollapseSection(global::gemini_uwp_bridge.AnalyticsSubEventType subType, bool didExpand);
        void reportOpacityChanged(double opacity);
        void reportColorSliderModeChanged(global::gemini_uwp_bridge.AnalyticsSubEventType subEventType);
        /// <summary>
        /// The double value travels with two enums that select the category and the event, so one
        /// method covers every slider.
        /// </summary>
        void reportColorSliderValuesChanged(global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType, double value);
        void reportColorInputClicked(global::gemini_uwp_bridge.AnalyticsSubcategoryType subCategoryType, global::gemini_uwp_bridge.AnalyticsSubEventType subEventType);
        void reportColorChipClicked(string chipType);
        void reportColorMarginChanged(double value);
    }
}
