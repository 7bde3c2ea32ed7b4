/*
 * Describes one brush entry almost entirely through get-only properties, so managed code can read
 * this state but not change it. RecentBrushSize is the only property with a setter. The only two
 * methods are NotifyPropertyChanged, which takes a property-name string, and cancelLoadingBrush,
 * which takes nothing.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("AE5A0C4C-B9C9-3DEE-A88A-5B06EC254307")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals))]
    interface __IBrushItemDataPublicNonVirtuals
    {
        bool IsRibbonBrush { get; }
        bool HasColoredThumbnail { get; }
        bool FailedToDownload { get; }
        string AutomationId { get; }
        global::gemini_uwp_bridge.ToolType BrushToolType { get; }
        bool IsReadyToDisplay { get; }
        bool IsHidden { get; }
        bool IsPremium { get; }
        bool HasFavorite { get; }
        bool IsFavorite { get; }
        global::gemini_uwp_bridge.IColorData BrushColor { get; }
        bool HasSize { get; }
        bool HasColor { get; }
        bool IsSelected { get; }
        /// <summary>
        /// This is the one writable value here; Size below it is read-only, so a managed write of a
        /// size has to use this property.
        /// </summary>
        double RecentBrushSize { get; set; }
        double Size { get; }
        string ImagePath { get; }
        string ParentGuid { get; }
        string Guid { get; }
        string NameForBrushCopy { get; }
        string Name { get; }
        bool IsRecentBrush { get; }
        bool IsBrushLoaded { get; }
        bool IsBrushPriorityLoading { get; }
        void NotifyPropertyChanged(string prop);
        void cancelLoadingBrush();
    }
}
