/*
 * Static helpers that turn collection and brush-panel state into brushes, opacity, visibility and
 * enabled flags for x:Bind. Theme colors are looked up from the "ThemeManager" application
 * resource on each call, so they follow that object's current brushes. Collections are matched by
 * plain string equality of their GUID strings.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui {
    // Helper methods for x:Bind
    public sealed class BrushManagementViewModelConverters {
        public static Brush BackgroundColorForCollection(
            string collectionGuid, string selectedCollectionGuid
        ) {
            // Only the result of comparing the two GUID strings is passed on; two nulls compare
            // equal and count as selected.
            return CollectionMultiValueConverters.CollectionSelectedToBackgroundColor(
                    (collectionGuid == selectedCollectionGuid));
        }

        public static double ParentCollectionHiddenToOpacity(bool isHidden) {
            return isHidden ? 0.24 : 1.0;
        }

        public static Brush TextColorForCollectionName(
            string collectionGuid, string selectedCollectionGuid, bool isHidden
        ) {
            // Selection takes precedence over the hidden flag, so a hidden collection that is
            // selected still gets Gray800; only a hidden, unselected collection falls through to
            // Gray500.
            if (collectionGuid == selectedCollectionGuid) {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush;
            }
            if (isHidden) {
                return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray500Brush;
            }
            return ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush;
        }

        public static Brush BackgroundColorForCollectionList(bool collectionListSelected) {
            // This and BackgroundColorForBrushList use the same flag with swapped results, so for
            // any value exactly one of the two lists gets the 10% Gray600 tint and the other is
            // transparent.
            return collectionListSelected ?
                    new SolidColorBrush(Microsoft.UI.Colors.Transparent) :
                    GeneralMultiValueConverters.ColorBrushWithOpacity(
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush, 0.1);
        }

        public static Brush BackgroundColorForBrushList(bool collectionListSelected) {
            return collectionListSelected ?
                    GeneralMultiValueConverters.ColorBrushWithOpacity(
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray600Brush, 0.1) :
                    new SolidColorBrush(Microsoft.UI.Colors.Transparent);
        }

        /// <summary>
        /// Operation 0 shows the text block and operation 1 shows the text button; any other value
        /// collapses both.
        /// </summary>
        public static Visibility BrushMoveAndDuplicatePanelTextBlockVisibility(int operation) {
            return (operation == 0) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static Visibility BrushMoveAndDuplicatePanelTextButtonVisibility(int operation) {
            return (operation == 1) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static bool BrushMoveAndDuplicatePanelDoneButtonIsEnabled(
            string brushCollectionGuid, int operation,
            string targetCollectionGuid, bool collectionIsReadOnly
        ) {
            // A read-only collection disables Done whatever the operation.
            if (collectionIsReadOnly) {
                return false;
            }
            // For operation 0 the target must differ from the brush's current collection, so
            // choosing the same collection leaves Done disabled; any other operation is enabled
            // for every target.
            return (operation != 0 || brushCollectionGuid != targetCollectionGuid);
        }
    }
}
