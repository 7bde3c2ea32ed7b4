/*
 * Pairs a set of collection attributes with an image list as a bindable source. Replacing
 * Attributes raises PropertyChanged. The Images collection instance is fixed at construction and
 * reports its own item changes.
 */
using gemini_uwp_bridge;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace gemini_ui
{
    public sealed class ImageCollectionDataSource : INotifyPropertyChanged
    {
        private ImageCollectionItemData _attributes;

        public ImageCollectionDataSource(ImageCollectionItemData attributes, ObservableCollection<ImageItemData> images)
        {
            Attributes = attributes;
            Images = images;
        }

        public ImageCollectionItemData Attributes
        {
            get => _attributes;
            set
            {
                // Skips the notification when the new value compares equal, so reassigning the
                // same object raises no event.
                if (value != _attributes)
                {
                    _attributes = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public ObservableCollection<ImageItemData> Images { get; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so the Attributes setter reports
        /// "Attributes".
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
