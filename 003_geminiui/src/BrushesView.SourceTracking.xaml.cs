/*
 * Pushes theme colours and brush collection state onto named elements of the brushes view by hand.
 * When the view loads, it sets the item sources of the three list views. It then subscribes to
 * PropertyChanged on the theme manager instance, the current brush collection and the collections
 * list, and applies each source's current values at once. Later change events re-read the changed
 * property from the sender and route it to a small Apply method that sets a foreground, fill, text
 * or visibility. A null or empty property name refreshes every value that handler covers.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI;
using System.Numerics;
using Windows.UI;
using System.ComponentModel;

namespace gemini_ui
{
    public sealed partial class BrushesView
    {
        /// <summary>
        /// Holds the theme manager whose PropertyChanged this view is subscribed to, so the handler
        /// can be detached when a different instance is tracked.
        /// </summary>
        private ThemeManager _trackedThemeManager;
        /// <summary>
        /// Holds the brush collection whose PropertyChanged is currently hooked, kept for the same
        /// unsubscribe-on-swap purpose.
        /// </summary>
        private BrushCollectionItemData _trackedBrushCollection;
        private BrushCollectionsObservableList _trackedBrushCollections;

        /// <summary>
        /// If Loading fires more than once with the same sources, the reference checks in the Track
        /// methods stop handlers from being attached twice, while the values are still re-applied.
        /// </summary>
        private void BrushesView_Loading(FrameworkElement sender, object args)
        {
            FavoriteBrushesListView.ItemsSource = _favBrushesList;
            CurrentBrushesListView.ItemsSource = CurrBrushList;
            BrushCollectionsListView.ItemsSource = BrushCollections;
            TrackThemeManager(ThemeManager.Instance);
            TrackCurrentBrushCollection(CurrBrushCollection);
            TrackBrushCollections(BrushCollections);
        }

        private void TrackThemeManager(ThemeManager themeManager)
        {
            // The handler is swapped only when the instance changes by reference. Passing the
            // tracked instance again skips resubscribing but still refreshes the brushes below.
            if (!ReferenceEquals(themeManager, _trackedThemeManager))
            {
                if (_trackedThemeManager != null)
                {
                    ((INotifyPropertyChanged)_trackedThemeManager).PropertyChanged -= ThemeManager_PropertyChanged;
                    _trackedThemeManager = null;
                }
                if (themeManager != null)
                {
                    _trackedThemeManager = themeManager;
                    ((INotifyPropertyChanged)themeManager).PropertyChanged += ThemeManager_PropertyChanged;
                }
            }
            // A null theme manager ends tracking and leaves every brush as it was.
            if (themeManager != null)
            {
                ApplyGray700Brush(themeManager.SpectrumGray700Brush);
                ApplyGray800Brush(themeManager.SpectrumGray800Brush);
                ApplyGray500Brush(themeManager.SpectrumGray500Brush);
                ApplyGray300Brush(themeManager.SpectrumGray300Brush);
            }
        }

        /// <summary>
        /// Events whose sender is not a ThemeManager are ignored.
        /// </summary>
        private void ThemeManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ThemeManager themeManager = sender as ThemeManager;
            if (themeManager == null)
            {
                return;
            }
            string propertyName = e.PropertyName;
            // A null or empty name means all properties may have changed, so all four brushes are
            // re-applied.
            if (string.IsNullOrEmpty(propertyName))
            {
                ApplyGray700Brush(themeManager.SpectrumGray700Brush);
                ApplyGray800Brush(themeManager.SpectrumGray800Brush);
                ApplyGray500Brush(themeManager.SpectrumGray500Brush);
                ApplyGray300Brush(themeManager.SpectrumGray300Brush);
                return;
            }
            // Property names outside these four fall through the switch and change nothing.
            switch (propertyName)
            {
                case "SpectrumGray700Brush":
                    ApplyGray700Brush(themeManager.SpectrumGray700Brush);
                    break;
                case "SpectrumGray800Brush":
                    ApplyGray800Brush(themeManager.SpectrumGray800Brush);
                    break;
                case "SpectrumGray500Brush":
                    ApplyGray500Brush(themeManager.SpectrumGray500Brush);
                    break;
                case "SpectrumGray300Brush":
                    ApplyGray300Brush(themeManager.SpectrumGray300Brush);
                    break;
            }
        }

        /// <summary>
        /// The 700 shade goes to the icon foregrounds.
        /// </summary>
        private void ApplyGray700Brush(SolidColorBrush brush)
        {
            FavoriteBrushesIcon.Foreground = brush;
            CollectionBackIcon.Foreground = brush;
            CollectionIcon.Foreground = brush;
            NoCollectionsIcon.Foreground = brush;
        }

        /// <summary>
        /// The 800 shade covers titles, header and footer text, and the separator.
        /// </summary>
        private void ApplyGray800Brush(SolidColorBrush brush)
        {
            FavoriteBrushesTitle.Foreground = brush;
            CollectionHeaderText.Foreground = brush;
            CollectionNameText.Foreground = brush;
            NoCollectionsTitle.Foreground = brush;
            // The separator is a Rectangle, so it takes the brush through Fill rather than
            // Foreground.
            SeparatorRectangle.Fill = brush;
            FooterText.Foreground = brush;
            FooterSubText.Foreground = brush;
        }

        private void ApplyGray500Brush(SolidColorBrush brush)
        {
            FavoriteBrushesSubtitle.Foreground = brush;
            // Only the colour of this text block is set here. Its text and visibility come from
            // ApplyNumberOfUnsupportedBrushes.
            UnsupportedBrushesText.Foreground = brush;
            CollectionSubText.Foreground = brush;
            NoCollectionsSubtitle.Foreground = brush;
        }

        private void ApplyGray300Brush(SolidColorBrush brush)
        {
            DividerRectangle.Fill = brush;
        }

        private void TrackCurrentBrushCollection(BrushCollectionItemData collection)
        {
            if (!ReferenceEquals(collection, _trackedBrushCollection))
            {
                // The pattern match detaches only when the old collection is non-null and
                // implements INotifyPropertyChanged.
                if (_trackedBrushCollection is INotifyPropertyChanged oldCollection)
                {
                    oldCollection.PropertyChanged -= CurrentBrushCollection_PropertyChanged;
                }
                // Stored even when null, so a later non-null collection is treated as a change and
                // gets subscribed.
                _trackedBrushCollection = collection;
                if (collection is INotifyPropertyChanged newCollection)
                {
                    newCollection.PropertyChanged += CurrentBrushCollection_PropertyChanged;
                }
            }
            // A null collection leaves the header, counts and badge showing whatever was last
            // applied.
            if (collection != null)
            {
                ApplyNumberOfBrushes(collection.NumberOfBrushes);
                ApplyNumberOfUnsupportedBrushes(collection.NumberOfUnsupportedBrushes);
                // A null name is shown as empty text.
                CollectionNameText.Text = collection.CollectionName ?? string.Empty;
                PremiumBadgeImage.Visibility = GeneralMultiValueConverters.BooleanToVisibility(collection.IsPremium);
            }
        }

        private void CurrentBrushCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BrushCollectionItemData collection = sender as BrushCollectionItemData;
            if (collection == null)
            {
                return;
            }
            string propertyName = e.PropertyName;
            // Each check stands alone rather than in an else chain, so a null or empty name
            // refreshes all four values in one pass.
            if (string.IsNullOrEmpty(propertyName) || propertyName == "NumberOfBrushes")
            {
                ApplyNumberOfBrushes(collection.NumberOfBrushes);
            }
            if (string.IsNullOrEmpty(propertyName) || propertyName == "NumberOfUnsupportedBrushes")
            {
                ApplyNumberOfUnsupportedBrushes(collection.NumberOfUnsupportedBrushes);
            }
            if (string.IsNullOrEmpty(propertyName) || propertyName == "CollectionName")
            {
                CollectionNameText.Text = collection.CollectionName ?? string.Empty;
            }
            if (string.IsNullOrEmpty(propertyName) || propertyName == "IsPremium")
            {
                PremiumBadgeImage.Visibility = GeneralMultiValueConverters.BooleanToVisibility(collection.IsPremium);
            }
        }

        /// <summary>
        /// The same count feeds two opposite converters, so the brush list and the empty-collection
        /// panel change visibility together for a given count, such as 0 versus 3.
        /// </summary>
        private void ApplyNumberOfBrushes(int numberOfBrushes)
        {
            CurrentBrushesListView.Visibility = GeneralMultiValueConverters.IntToVisibility(numberOfBrushes);
            EmptyCollectionPanel.Visibility = GeneralMultiValueConverters.InvertedIntToVisibility(numberOfBrushes);
        }

        private void ApplyNumberOfUnsupportedBrushes(int numberOfUnsupportedBrushes)
        {
            // A null result from the converter becomes empty text.
            UnsupportedBrushesText.Text = BrushMultiValueConverters.UnsupportedBrushCountToText(numberOfUnsupportedBrushes) ?? string.Empty;
            UnsupportedBrushesText.Visibility = GeneralMultiValueConverters.IntToVisibility(numberOfUnsupportedBrushes);
        }

        private void TrackBrushCollections(BrushCollectionsObservableList collections)
        {
            if (!ReferenceEquals(collections, _trackedBrushCollections))
            {
                // Detaches from the previous list before the new one is stored, so events from a
                // replaced list no longer reach this view.
                if (_trackedBrushCollections is INotifyPropertyChanged oldCollections)
                {
                    oldCollections.PropertyChanged -= BrushCollections_PropertyChanged;
                }
                _trackedBrushCollections = collections;
                if (collections is INotifyPropertyChanged newCollections)
                {
                    newCollections.PropertyChanged += BrushCollections_PropertyChanged;
                }
            }
            // A null list ends tracking without changing the list or placeholder visibility.
            if (collections != null)
            {
                ApplyVisibleCollectionCount(collections.VisibleCount);
            }
        }

        private void BrushCollections_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            BrushCollectionsObservableList collections = sender as BrushCollectionsObservableList;
            if (collections == null)
            {
                return;
            }
            // Other property names on the list, for example ones raised by item changes, are
            // ignored here.
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == "VisibleCount")
            {
                ApplyVisibleCollectionCount(collections.VisibleCount);
            }
        }

        /// <summary>
        /// The collections list and the no-collections placeholder are driven by opposite
        /// converters of the same visible count.
        /// </summary>
        private void ApplyVisibleCollectionCount(int visibleCount)
        {
            BrushCollectionsListView.Visibility = GeneralMultiValueConverters.IntToVisibility(visibleCount);
            NoCollectionsPanel.Visibility = GeneralMultiValueConverters.InvertedIntToVisibility(visibleCount);
        }
    }
}
