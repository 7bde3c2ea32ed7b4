using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public delegate void WidgetValueChanged(BrushStampPreviewWidget senderWidget);
    public delegate void ViewPresenterChangedHandler(bool isListView);
    public delegate void WhatsComingWindowCloseButtonHandler();

    /// <summary>
    /// A list that reports its changes, for views that bind to it.
    /// </summary>
    public interface IObservableList : IList, INotifyCollectionChanged
    {
    }

    /// <summary>
    /// The "more" entry at the end of a shortened font list; its text switches between "view more"
    /// and "view less".
    /// </summary>
    public class ViewMoreButtonData : INotifyPropertyChanged
    {
        private string _moreButtonText;

        public event PropertyChangedEventHandler PropertyChanged;

        public string MoreButtonText
        {
            get => _moreButtonText;
            set
            {
                _moreButtonText = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MoreButtonText)));
            }
        }
    }

    /// <summary>
    /// Which walkthrough lesson to open.
    /// </summary>
    public enum WalkThroughVariant
    {
        kEmptyCanvasWalkThrough,
        kPreLoadedContentWalkThrough,
        kCaptureSketchAndPaintWalkThrough,
        Landing,
        FromLearnPage,
    }

    /// <summary>
    /// A video lesson as the learn page lists it.
    /// </summary>
    public sealed class VideoTutorial
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Duration { get; set; }
        public ImageBrush ThumbnailRendition { get; set; }
    }
}
