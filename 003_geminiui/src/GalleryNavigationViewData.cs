/*
 * Declares the gallery's drag and back-navigation callbacks and the enum of navigation targets.
 */
#nullable enable
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public delegate void DraggingItemBrushCollectionHandler();
    public delegate void DraggingBrushInSameCollectionHandler(int draggedItemIndex, int dropItemIndex);
    public delegate void BackButtonPressedHandler(ImportLibraryImagesView importLibraryImagesView, RoutedEventArgs e);

    public enum GalleryNavigationViewButtonTypeEnum
    {
        /// <summary>
        /// Values run from Home at 0 to Libraries at 14. None is 11, not 0, so
        /// default(GalleryNavigationViewButtonTypeEnum) is Home.
        /// </summary>
        Home,
        Learn,
        YourFiles,
        SharedWithYou,
        Document,
        OpenPSD, 
        Settings,
        Team,
        Space,
        Deleted,
        NewSpace,
        None,
        CreateNewDocument,
        EditDocument,
        Libraries,
    };
}
