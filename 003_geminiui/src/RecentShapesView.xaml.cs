/*
 * Shows a grid of recent shapes and keeps at most one of them visibly selected. It does this by
 * changing each shape's border width and cell size inside the bound RecentShapeCollection. The
 * recent-selection index is shared by three paths. A grid click picks the selection and reports
 * its index through RecentShapeSelectedEvent. HighlightRecentSelectedItem applies a selection
 * chosen from outside. RemoveHighlightFromSelectedShapeFromRecents clears the highlight.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class RecentShapesView : RelativePanel, INotifyPropertyChanged
    {
        #region Private Member Variables

        private bool _loadedEvents;
        /// <summary>
        /// Backing collection whose Shapes list every highlight method indexes into; it must be set
        /// before any highlight call or click.
        /// </summary>
        private ShapeCollectionItem _recentShapeCollection;

        #endregion

        #region Public Member Variables

        public event PropertyChangedEventHandler PropertyChanged;

        public ShapeCollectionItem RecentShapeCollection
        {
            get => _recentShapeCollection;
            set 
            {
                // Casting to object forces a reference comparison, so PropertyChanged fires only
                // when a different instance is assigned.
                if ((object)value == (object)_recentShapeCollection)
                {
                    return;
                }

                _recentShapeCollection = value;
                NotifyPropertyChanged();
            }
        }

        public event RecentShapeSelectedHandler RecentShapeSelectedEvent;
        #endregion

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Private Member Variables

        /// <summary>
        /// -1 means nothing is selected; clearing the highlight leaves the last index in place.
        /// </summary>
        private int _selectedRecentIndex = -1;
        
        #endregion

        #region Constants

        /// <summary>
        /// A selected cell shrinks from 108 to 98, making room for its 1.5 border.
        /// </summary>
        private const double selectedStateCellSize = 98;
        private const double deselectedStateCellSize = 108;
        

        #endregion

        #region Constructors
        
        public RecentShapesView()
        {
            this.InitializeComponent();

            Loaded += RecentShapesViewLoaded;
            Unloaded += RecentShapesViewUnloaded;

        }
        
        #endregion
        
        #region Private Methods

        private void RecentShapesViewLoaded(object sender, RoutedEventArgs e)
        {
            if (!_loadedEvents)
            {
                _loadedEvents = true;
            }
        }

        private void RecentShapesViewUnloaded(object sender, RoutedEventArgs e)
        {          
            // Resets the flag only when the view has been detached from its parent, not on every
            // unload.
            if (Parent == null)             
            {
                _loadedEvents = false;
            }
        }

        public void HighlightRecentSelectedItem(int selectedShapeIndex)
        {
            // The -1 sentinel is ignored so the stored selection stays unchanged.
            if (selectedShapeIndex == -1)
            {
                return;
            }

            _selectedRecentIndex = selectedShapeIndex;

            _recentShapeCollection.Shapes[selectedShapeIndex].BorderWidth = new Thickness(1.5);
            _recentShapeCollection.Shapes[selectedShapeIndex].CellSize = selectedStateCellSize;
        }

        public void RemoveHighlightFromSelectedShapeFromRecents()
        {
            // Guards against the -1 sentinel and against an index past the collection's current
            // shape count.
            if (_selectedRecentIndex != -1 && _selectedRecentIndex < _recentShapeCollection.NumberOfShapes)
            {
                _recentShapeCollection.Shapes[_selectedRecentIndex].BorderWidth = new Thickness(0);
                _recentShapeCollection.Shapes[_selectedRecentIndex].CellSize = deselectedStateCellSize;
            }
        }

        private void RecentShapeClickedEvent(object sender, ItemClickEventArgs e)
        {
            ShapeItem item = e.ClickedItem as ShapeItem;
            GridViewItem containerItem = _recentShapesGrid.ContainerFromItem(item) as GridViewItem;
            
            // A click whose item has no realized container is ignored.
            if (containerItem != null)
            {
                // Clears every shape first, so only the newly clicked one ends up highlighted.
                for (int i = 0; i < _recentShapeCollection.Shapes.Count; i++)
                {
                    _recentShapeCollection.Shapes[i].BorderWidth = new Thickness(0);
                    _recentShapeCollection.Shapes[i].CellSize = deselectedStateCellSize;
                }
                
                _selectedRecentIndex = _recentShapesGrid.IndexFromContainer(containerItem);
                
                // Handlers receive the container's grid index; clicking the third item passes 2.
                RecentShapeSelectedEvent?.Invoke(_selectedRecentIndex);
                
                _recentShapeCollection.Shapes[_selectedRecentIndex].BorderWidth = new Thickness(1.5);
                _recentShapeCollection.Shapes[_selectedRecentIndex].CellSize = selectedStateCellSize;
            }
        }
        
        #endregion
    }
}
