/*
 * Builds the shapes panel in code and forwards what happens in it to the host. The learn row, the
 * preset view, the recent-shapes view and the buttons built for each collection and shape only
 * raise this class's events; they do not act themselves. The ShapeCollections and
 * SelectedShapeCollection setters move a CollectionChanged subscription from the old collection to
 * the new one and rebuild their panel at once, and every later change rebuilds that panel whole.
 * The collection list and the image view share one spot, and the Switch methods show one and
 * collapse the other. Taps reach the host as guids, and the host decides what to open.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using System;

namespace gemini_ui
{
    /// <summary>
    /// Carries the tapped collection's guid, not the item, so the host looks the collection up
    /// itself.
    /// </summary>
    public delegate void SelectedShapeCollectionChangedHandler(ShapesView shapesView, string collectionGuid);

    /// <summary>
    /// The shapes panel: the learn row, the basic shape presets and the recent shapes on top; below
    /// them either the list of shape collections (collection view) or the shapes of the selected
    /// collection (image view). The host opens a collection by setting SelectedShapeCollection.
    /// </summary>
    public sealed class ShapesView : RelativePanel
    {
        public event ShapeSelectedHandler ShapeSelectedEvent;
        public event SelectedShapeCollectionChangedHandler SelectedShapeCollectionChangedEvent;
        public event PolygonVerticesChangedHandler PolygonVerticesChangedEvent;
        public event BasicShapePresetTappedHandler BasicShapeSelectedEvent;
        public event ShapeCollectionClosedHandler ShapeCollectionClosedEvent;
        public event ShapeViewCloseLearnSectionHandler ShapeViewCloseLearnSectionEvent;
        public event ShapeViewLearnSectionClickedHandler ShapeViewLearnSectionClickedEvent;
        public event RecentShapeSelectedHandler RecentShapeSelectedEvent;

        /// <summary>
        /// Width and height of every wrap-grid cell, so thumbnails tile in fixed 56-by-56 squares
        /// whatever their image size.
        /// </summary>
        private const double kShapeCellSize = 56;

        private readonly Grid _learnControl = new Grid();
        private readonly ShapesPresetView _presetView = new ShapesPresetView();
        private readonly RecentShapesView _recentShapesView = new RecentShapesView();
        private readonly ScrollViewer _collectionsScrollViewer = new ScrollViewer();
        private readonly StackPanel _collectionsPanel = new StackPanel();
        private readonly StackPanel _collectionView = new StackPanel();
        private readonly TextBlock _collectionNameText = new TextBlock { VerticalAlignment = VerticalAlignment.Center };
        private readonly ScrollViewer _shapesScrollViewer = new ScrollViewer();
        private readonly VariableSizedWrapGrid _shapesPanel = new VariableSizedWrapGrid { Orientation = Orientation.Horizontal, ItemWidth = kShapeCellSize, ItemHeight = kShapeCellSize };
        /// <summary>
        /// Kept in a field so its CollectionChanged handler can be detached when the host replaces
        /// the collection.
        /// </summary>
        private ObservableCollection<IShapeCollectionItem> _shapeCollections;
        private ShapeCollectionItem _selectedShapeCollection;

        public ShapesView()
        {
            ThemeManager themeManager = ThemeManager.Instance;
            Background = themeManager.SpectrumGray100Brush;

            Button learnButton = new Button { Content = LocalizationUtils.GetLocalizedString("GEM_LEARN_SHAPES_DIALOG_TITLE"), HorizontalAlignment = HorizontalAlignment.Left };
            // The learn row's buttons raise argument-less events; the host decides what opening or
            // closing the learn section does.
            learnButton.Click += (sender, e) => ShapeViewLearnSectionClickedEvent?.Invoke();
            Button closeLearnButton = new Button { Content = new SymbolIcon(Symbol.Cancel), HorizontalAlignment = HorizontalAlignment.Right };
            closeLearnButton.Click += (sender, e) => ShapeViewCloseLearnSectionEvent?.Invoke();
            _learnControl.Children.Add(learnButton);
            _learnControl.Children.Add(closeLearnButton);

            // These relays keep the child views private, so subscribers attach to this class only.
            _presetView.BasicShapePresetTappedEvent += preset => BasicShapeSelectedEvent?.Invoke(preset);
            _presetView.PolygonVerticesChangedEvent += vertexCount => PolygonVerticesChangedEvent?.Invoke(vertexCount);
            _recentShapesView.RecentShapeSelectedEvent += index => RecentShapeSelectedEvent?.Invoke(index);

            _collectionsScrollViewer.Content = _collectionsPanel;

            Button backButton = new Button { Content = new SymbolIcon(Symbol.Back) };
            // The list is shown again before ShapeCollectionClosedEvent fires, so handlers already
            // see the collection view.
            backButton.Click += (sender, e) =>
            {
                SwitchToCollectionView(true);
                ShapeCollectionClosedEvent?.Invoke();
            };
            StackPanel collectionHeader = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 8 };
            collectionHeader.Children.Add(backButton);
            collectionHeader.Children.Add(_collectionNameText);
            _shapesScrollViewer.Content = _shapesPanel;
            _collectionView.Children.Add(collectionHeader);
            _collectionView.Children.Add(_shapesScrollViewer);

            Children.Add(_learnControl);
            Children.Add(_presetView);
            Children.Add(_recentShapesView);
            Children.Add(_collectionsScrollViewer);
            Children.Add(_collectionView);
            // Stretching the learn row across the panel puts the close button, aligned right in
            // the same grid cell, at the panel's right edge.
            SetAlignLeftWithPanel(_learnControl, true);
            SetAlignRightWithPanel(_learnControl, true);
            SetBelow(_presetView, _learnControl);
            SetBelow(_recentShapesView, _presetView);
            SetBelow(_collectionsScrollViewer, _recentShapesView);
            // Both lower areas are anchored below the recent shapes and overlap, so only one of
            // them may be visible at a time.
            SetBelow(_collectionView, _recentShapesView);
            // The panel starts on the collection list, and the image view stays collapsed until
            // SwitchToImageView is called.
            SwitchToCollectionView(false);
        }

        public bool UseNewUI { get; set; }

        public Visibility LearnControlVisibiliy
        {
            get => _learnControl.Visibility;
            set => _learnControl.Visibility = value;
        }

        public ObservableCollection<IShapeCollectionItem> ShapeCollections
        {
            get => _shapeCollections;
            set
            {
                // Detach from the old collection first, so a discarded collection no longer
                // rebuilds this panel when it changes.
                if (_shapeCollections != null)
                {
                    _shapeCollections.CollectionChanged -= ShapeCollectionsChanged;
                }
                _shapeCollections = value;
                if (_shapeCollections != null)
                {
                    _shapeCollections.CollectionChanged += ShapeCollectionsChanged;
                }
                // Rebuild now with null arguments; the handler reads only the field, so a null
                // value leaves the list empty.
                ShapeCollectionsChanged(null, null);
            }
        }

        public ShapeCollectionItem RecentShapeCollection
        {
            get => _recentShapesView.RecentShapeCollection;
            set => _recentShapesView.RecentShapeCollection = value;
        }

        /// <summary>
        /// The collection whose shapes the image view shows; null shows none.
        /// </summary>
        public ShapeCollectionItem SelectedShapeCollection
        {
            get => _selectedShapeCollection;
            set
            {
                // Either the collection or its Shapes may be null, hence the null-conditional
                // checks on both sides of the swap.
                if (_selectedShapeCollection?.Shapes != null)
                {
                    _selectedShapeCollection.Shapes.CollectionChanged -= ShapesChanged;
                }
                _selectedShapeCollection = value;
                if (_selectedShapeCollection?.Shapes != null)
                {
                    _selectedShapeCollection.Shapes.CollectionChanged += ShapesChanged;
                }
                _collectionNameText.Text = value?.CollectionName ?? string.Empty;
                // The image view is refilled at once, so it never shows the previous collection's
                // shapes.
                ShapesChanged(null, null);
            }
        }

        public void SetMaxHeightForPanel(double maxHeight)
        {
            MaxHeight = maxHeight;
        }

        public void SetPolygonVertexCount(int vertexCount)
        {
            _presetView.setPolygonVertexCount(vertexCount);
        }

        public void HighlightRecentSelectedItem(int index)
        {
            _recentShapesView.HighlightRecentSelectedItem(index);
        }

        /// <summary>
        /// Marks the shape at shapeIndex of the open collection and unmarks the others.
        /// </summary>
        public void UpdateUIForSelectedLibraryShape(int collectionIndex, int shapeIndex)
        {
            // ShapesChanged adds one Button per shape in order, so child i is shape i. With
            // shapeIndex 2 and five shapes, child 2 gets a 2-pixel border and the others get none.
            // An index of -1 or one past the end unmarks them all.
            for (int i = 0; i < _shapesPanel.Children.Count; i++)
            {
                ((Button)_shapesPanel.Children[i]).BorderThickness = new Thickness(i == shapeIndex ? 2 : 0);
            }
        }

        /// <summary>
        /// While a shape loads the panel takes no input and is dimmed.
        /// </summary>
        public void DisableUI(bool disable)
        {
            // Turning hit testing off blocks taps on every child, not only on the panel's
            // background.
            IsHitTestVisible = !disable;
            Opacity = disable ? 0.5 : 1;
        }

        public void SwitchToCollectionView(bool animated)
        {
            _collectionsScrollViewer.Visibility = Visibility.Visible;
            _collectionView.Visibility = Visibility.Collapsed;
        }

        public void SwitchToImageView(bool animated)
        {
            _collectionsScrollViewer.Visibility = Visibility.Collapsed;
            _collectionView.Visibility = Visibility.Visible;
        }

        public double GetAllCollectionsScrollPosition() => _collectionsScrollViewer.VerticalOffset;

        /// <summary>
        /// Null keeps the horizontal offset and zoom. The last argument disables animation, so a
        /// position saved with the matching getter is restored in a single jump.
        /// </summary>
        public void SetAllCollectionsScrollPosition(double position) => _collectionsScrollViewer.ChangeView(null, position, null, true);

        public double GetDisplayedCollectionScrollPosition() => _shapesScrollViewer.VerticalOffset;

        public void SetDisplayedCollectionScrollPosition(double position) => _shapesScrollViewer.ChangeView(null, position, null, true);

        private void ShapeCollectionsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The whole list is rebuilt whatever the change was. Items that are neither a
            // collection nor a section title add nothing.
            _collectionsPanel.Children.Clear();
            if (_shapeCollections == null)
            {
                return;
            }
            foreach (IShapeCollectionItem item in _shapeCollections)
            {
                if (item is ShapeCollectionItem collection)
                {
                    Button collectionButton = new Button { Content = collection.CollectionName, HorizontalAlignment = HorizontalAlignment.Stretch, HorizontalContentAlignment = HorizontalAlignment.Left };
                    // Each iteration has its own collection variable, so each button reports the
                    // guid of the collection it was built for.
                    collectionButton.Click += (s, args) => SelectedShapeCollectionChangedEvent?.Invoke(this, collection.Guid);
                    _collectionsPanel.Children.Add(collectionButton);
                }
                else if (item is ShapeCollectionSectionTitleItem title)
                {
                    _collectionsPanel.Children.Add(new TextBlock { Text = title.Title, Margin = new Thickness(12, 8, 12, 4) });
                }
            }
        }

        private void ShapesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _shapesPanel.Children.Clear();
            if (_selectedShapeCollection?.Shapes == null)
            {
                return;
            }
            // Read once before the loop and captured by each click handler, so a button reports
            // the collection it was built in.
            string collectionGuid = _selectedShapeCollection.Guid;
            foreach (ShapeItem shape in _selectedShapeCollection.Shapes)
            {
                // The highlight brush is set up front with zero thickness, so
                // UpdateUIForSelectedLibraryShape only has to change the thickness.
                Button shapeButton = new Button { Padding = new Thickness(4), BorderBrush = ThemeManager.Instance.SpectrumBlue400Brush, BorderThickness = new Thickness(0) };
                // A shape without a thumbnail path still gets an empty, clickable button, which
                // keeps child indices aligned with shape indices. The Uri constructor throws on a
                // relative path, so the path must be absolute.
                if (!string.IsNullOrEmpty(shape.ThumbnailPath))
                {
                    shapeButton.Content = new Image { Source = new BitmapImage(new Uri(shape.ThumbnailPath)) };
                }
                // Copied to a local so the click handler reports this shape's guid.
                string shapeGuid = shape.Guid;
                shapeButton.Click += (s, args) => ShapeSelectedEvent?.Invoke(collectionGuid, shapeGuid);
                _shapesPanel.Children.Add(shapeButton);
            }
        }
    }
}
