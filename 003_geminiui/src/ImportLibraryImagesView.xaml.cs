/*
 * A two-level picker that first lists image collections and, after one is clicked, shows a grid of
 * that collection's images. The two lists trade places by sliding horizontally through
 * TranslateTransform animations. The owner supplies the collections, the selected collection and a
 * maximum height. It hears back through events for back presses, image picks, collection picks and
 * height changes. List heights come from item counts, clamped between a default and the list
 * MaxHeight, plus a SectionHeight resource for the header row.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;

namespace gemini_ui
{
    public sealed partial class ImportLibraryImagesView : UserControl
    {
        /// <summary>
        /// Both lists slide by kPanelWidth over kAnimDuration milliseconds.
        /// </summary>
        public const int kAnimDuration = 150;
        public const int kPanelWidth = 256;
        /// <summary>
        /// Height of one row in the image grid, which holds two images per row.
        /// </summary>
        private const int kGridItemHeight = 116;
        private const double kDefaultListHeight = 300d;

        private double _maxHeight;
        private ObservableCollection<ImageCollectionItemData> _imageCollection;
        private ImageCollectionDataSource _selectedImageCollection;

        public event BackButtonPressedHandler BackButtonPressedEvent;
        public event LibraryImageSelectedHandler LibraryImageSelectedEvent;
        public event SelectedImageCollectionChangedHandler SelectedImageCollectionChangedEvent;
        public event HeightChangedHandler HeightChangedEvent;

        public ImageCollectionDataSource SelectedImageCollection
        {
            get
            {
                return _selectedImageCollection;
            }
            set
            {
                // Setting the same instance again changes nothing.
                if (value == _selectedImageCollection)
                {
                    return;
                }
                _selectedImageCollection = value;
                // Clearing the selection while the image grid is showing slides back to the
                // collection list.
                if (_selectedImageCollection == null && _imagesListView.Visibility == Visibility.Visible)
                {
                    SwitchToCollectionView();
                }
            }
        }

        public ObservableCollection<ImageCollectionItemData> ImageCollection
        {
            get
            {
                return _imageCollection;
            }
            set
            {
                if (value == _imageCollection)
                {
                    return;
                }
                // Only the current collection keeps a CollectionChanged subscription, so the old
                // one is unhooked before it is replaced.
                if (_imageCollection != null)
                {
                    _imageCollection.CollectionChanged -= ImageCollectionChanged;
                }
                _imageCollection = value;
                UpdatePanelContentHeight(_maxHeight);
                // The panel height is the list height plus one SectionHeight for the header.
                _libImageView.Height = _collectionsListView.Height + (double)Resources["SectionHeight"];
                // An empty collection swaps the list for the no-libraries placeholder, and a
                // non-empty one undoes that swap. A null value leaves visibility as it is.
                if (_imageCollection != null && _imageCollection.Count == 0)
                {
                    _collectionsListView.Visibility = Visibility.Collapsed;
                    _noLibrariesAvailableView.Visibility = Visibility.Visible;
                }
                else if (_imageCollection != null && _noLibrariesAvailableView.Visibility == Visibility.Visible)
                {
                    _collectionsListView.Visibility = Visibility.Visible;
                    _noLibrariesAvailableView.Visibility = Visibility.Collapsed;
                }
                if (ImageCollection != null)
                {
                    ImageCollection.CollectionChanged += ImageCollectionChanged;
                }
            }
        }

        public ImportLibraryImagesView()
        {
            InitializeComponent();
            _collectionsListView.RenderTransform = new TranslateTransform();
            _imagesListView.RenderTransform = new TranslateTransform();
            _backTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_IMAGE_PICKER_LIBRARIES");
        }

        /// <summary>
        /// Keeps the placeholder in step with later adds and removes. It shows the placeholder when
        /// the collection empties while the list is visible. Any other change made while the list
        /// is collapsed makes the list visible again and hides the placeholder.
        /// </summary>
        private void ImageCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_imageCollection.Count == 0 && _collectionsListView.Visibility == Visibility.Visible)
            {
                _collectionsListView.Visibility = Visibility.Collapsed;
                _noLibrariesAvailableView.Visibility = Visibility.Visible;
                return;
            }
            if (_collectionsListView.Visibility == Visibility.Collapsed)
            {
                _collectionsListView.Visibility = Visibility.Visible;
                _noLibrariesAvailableView.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The lists get the maximum minus the header height. For example, a maximum of 600 with a
        /// SectionHeight of 40 gives 560. These MaxHeight values are the upper clamps in
        /// UpdatePanelContentHeight.
        /// </summary>
        public void SetMaxHeightForPanel(double maxHeight)
        {
            _maxHeight = maxHeight;
            _libImageView.MaxHeight = _maxHeight;
            _collectionsListView.MaxHeight = _imagesListView.MaxHeight = _maxHeight - (double)Resources["SectionHeight"];
        }

        private void UpdatePanelContentHeight(double maxHeight)
        {
            if (_selectedImageCollection != null)
            {
                // Counts rows of two, rounding up: 5 images give (5 + 1) / 2 = 3 rows, or 348.
                // That value is then raised to at least kDefaultListHeight and capped at the grid
                // MaxHeight.
                _imagesListView.Height = (_selectedImageCollection.Images.Count + 1) / 2 * kGridItemHeight;
                _imagesListView.Height = _imagesListView.Height < kDefaultListHeight ? kDefaultListHeight : _imagesListView.Height;
                _imagesListView.Height = _imagesListView.Height > _imagesListView.MaxHeight ? _imagesListView.MaxHeight : _imagesListView.Height;
            }
            if (_imageCollection != null)
            {
                // Gives one SectionHeight per collection, with the same floor of
                // kDefaultListHeight and the same cap.
                _collectionsListView.Height = (double)Resources["SectionHeight"] * _imageCollection.Count;
                _collectionsListView.Height = _collectionsListView.Height < kDefaultListHeight ? kDefaultListHeight : _collectionsListView.Height;
                _collectionsListView.Height = _collectionsListView.Height > _collectionsListView.MaxHeight ? _collectionsListView.MaxHeight : _collectionsListView.Height;
            }
        }

        private void BackButtonClicked(object sender, RoutedEventArgs e)
        {
            // From the image grid, back returns to the collection list. Only from the list does it
            // reach the owner.
            if (_imagesListView.Visibility == Visibility.Visible)
            {
                SwitchToCollectionView();
                return;
            }
            BackButtonPressedEvent?.Invoke(this, e);
        }

        private void ImageClickedEvent(object sender, ItemClickEventArgs e)
        {
            ImageItemData image = e.ClickedItem as ImageItemData;
            // Clicks on images whose thumbnails are still loading are ignored. A pick reports both
            // the collection Guid and the image Guid.
            if (!image.LoadingThumbnail)
            {
                LibraryImageSelectedEvent?.Invoke(_selectedImageCollection.Attributes.Guid, image.Guid);
            }
        }

        private void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            // SwitchToImageView sizes the grid and titles the header from
            // _selectedImageCollection, so it relies on that being set by the time it runs.
            SelectedImageCollectionChangedEvent?.Invoke(this, (e.ClickedItem as ImageCollectionItemData).Guid);
            SwitchToImageView();
        }

        private void SwitchToImageView()
        {
            TranslateTransform imagesTransform = (TranslateTransform)_imagesListView.RenderTransform;
            TranslateTransform collectionsTransform = (TranslateTransform)_collectionsListView.RenderTransform;

            // The grid starts one panel width off to the right, so both lists can slide left
            // together.
            imagesTransform.X = kPanelWidth;
            UpdatePanelContentHeight(_maxHeight);
            _libImageView.Height = _imagesListView.Height + (double)Resources["SectionHeight"];
            _imagesListView.Visibility = Visibility.Visible;
            // Refreshes the compiled x:Bind bindings so the now-visible grid shows the current
            // collection.
            Bindings.Update();
            collectionsTransform.X = 0d;

            Storyboard storyboard = new Storyboard();
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, imagesTransform.X, 0d, kAnimDuration, _imagesListView.RenderTransform, "X");
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, collectionsTransform.X, -kPanelWidth, kAnimDuration, _collectionsListView.RenderTransform, "X");
            // After the slide, the header shows the collection name and the hidden list is
            // collapsed. The owner then gets the new panel height.
            storyboard.Completed += (s, args) =>
            {
                _backTitle.Text = _selectedImageCollection.Attributes.Name;
                _collectionsListView.Visibility = Visibility.Collapsed;
                HeightChangedEvent?.Invoke(_libImageView.Height);
            };
            storyboard.Begin();
        }

        private void SwitchToCollectionView()
        {
            // The list must be visible again before it slides back into view.
            _collectionsListView.Visibility = Visibility.Visible;
            Bindings.Update();

            TranslateTransform imagesTransform = (TranslateTransform)_imagesListView.RenderTransform;
            TranslateTransform collectionsTransform = (TranslateTransform)_collectionsListView.RenderTransform;

            Storyboard storyboard = new Storyboard();
            // Reverses SwitchToImageView: the grid moves right by kPanelWidth while the list
            // returns to 0.
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, imagesTransform.X, kPanelWidth, kAnimDuration, _imagesListView.RenderTransform, "X");
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, collectionsTransform.X, 0d, kAnimDuration, _collectionsListView.RenderTransform, "X");
            // Once the slide ends, the header title and the list-based height are restored and the
            // grid is collapsed. The owner then gets the new height.
            storyboard.Completed += (s, args) =>
            {
                _backTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_IMAGE_PICKER_LIBRARIES");
                _libImageView.Height = _collectionsListView.Height + (double)Resources["SectionHeight"];
                _imagesListView.Visibility = Visibility.Collapsed;
                HeightChangedEvent?.Invoke(_libImageView.Height);
            };
            storyboard.Begin();
        }
    }
}
