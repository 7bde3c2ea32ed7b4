/*
 * Reads and writes the settings of the open document for a settings view and supplies a canvas
 * preview image.
 */
#nullable enable

using gemini_uwp_bridge;

namespace gemini_ui
{
    public delegate void CanvasRenditionFetchedHandler(Microsoft.UI.Xaml.Media.ImageSource currentCanvasRendition);

    public interface IDocumentSettingsDataSource
    {
        /// <summary>
        /// FetchCurrentCanvasRendition returns nothing, so within this interface the rendition
        /// sized by its long-side argument reaches callers only through this event. Subscribe
        /// before calling the fetch.
        /// </summary>
        public event CanvasRenditionFetchedHandler CanvasRenditionFetchedEvent;

        public string GetDocumentName();

        public void FetchCurrentCanvasRendition(double longSideDimension);

        public DocumentFormat GetDocumentFormat();

        public bool IsTouchModifierEnabled();

        public void SetTouchModifierState(bool isTouchModifierEnabled);

        public long GetRotationSnappingAngle();

        public void SetRotationSnappingAngle(int angle);

        public bool GetRotationSnappingEnabled();

        public void SetRotationSnappingEnabled(bool enabled);

        public bool IsArtboardPreviewEnabled();

        public void SetArtboardPreviewState(bool isArtboardPreviewEnabled);

        public string GetLastSavedDate();

        public bool CanRenameDocument();
    }
}
