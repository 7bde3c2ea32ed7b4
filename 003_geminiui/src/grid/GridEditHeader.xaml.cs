/*
 * Forwards the grid-editing command bar's four button clicks (done, cancel, perspective and graph)
 * to an optional delegate. Each handler checks for null, so clicks made before a delegate is
 * assigned are silently ignored. The bar keeps no state of its own besides the delegate reference,
 * and it has no edit-mode flag.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui.grid
{
    public sealed partial class GridEditHeader : CommandBar
    {
        private IGridEditHeaderBarDelegate gridEditHeaderBarDelegate;

        public IGridEditHeaderBarDelegate Delegate
        {
            get { return gridEditHeaderBarDelegate; }
            set { gridEditHeaderBarDelegate = value; }
        }

        public GridEditHeader()
        {
            InitializeComponent();
        }

        private void GridEditDoneClicked(object sender, RoutedEventArgs e)
        {
            if (gridEditHeaderBarDelegate != null)
            {
                gridEditHeaderBarDelegate.GridEditDoneClicked();
            }
        }

        private void GridEditCancelClicked(object sender, RoutedEventArgs e)
        {
            if (gridEditHeaderBarDelegate != null)
            {
                gridEditHeaderBarDelegate.GridEditCancelClicked();
            }
        }

        /// <summary>
        /// This only reports the choice. Any change of grid type, such as calling the footer's
        /// setGridType, is left to the delegate.
        /// </summary>
        private void GridEditPerspectiveClicked(object sender, RoutedEventArgs e)
        {
            if (gridEditHeaderBarDelegate != null)
            {
                gridEditHeaderBarDelegate.GridEditPerspectiveClicked();
            }
        }

        private void GridEditGraphClicked(object sender, RoutedEventArgs e)
        {
            if (gridEditHeaderBarDelegate != null)
            {
                gridEditHeaderBarDelegate.GridEditGraphClicked();
            }
        }
    }
}
