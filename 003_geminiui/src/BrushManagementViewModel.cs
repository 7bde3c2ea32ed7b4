/*
 * Keeps brush-management UI state as dependency properties, so bound XAML is told when the
 * selected collection, or whether the collection list is selected, changes. One shared Instance is
 * created by the static constructor.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public class BrushManagementViewModel : DependencyObject
    {
        /// <summary>
        /// Starts as null until a collection is assigned; the flag below starts as false.
        /// </summary>
        public static readonly DependencyProperty SelectedCollectionProperty =
            DependencyProperty.Register("SelectedCollection", typeof(BrushCollectionItemData), typeof(BrushManagementViewModel), new PropertyMetadata(null));
        public BrushCollectionItemData SelectedCollection
        {
            get => (BrushCollectionItemData)GetValue(SelectedCollectionProperty);
            set => SetValue(SelectedCollectionProperty, value);
        }
        public static readonly DependencyProperty CollectionListSelectedProperty =
                    DependencyProperty.Register("CollectionListSelected", typeof(bool), typeof(BrushManagementViewModel), new PropertyMetadata(false));

        public bool CollectionListSelected
        {
            get => (bool)GetValue(CollectionListSelectedProperty);
            set => SetValue(CollectionListSelectedProperty, value);
        }
        /// <summary>
        /// Assigned only by the static constructor, which runs before the type is first used.
        /// </summary>
        public static BrushManagementViewModel Instance { get; private set; }

        static BrushManagementViewModel()
        {
            Instance = new BrushManagementViewModel();
        }
    }
}
