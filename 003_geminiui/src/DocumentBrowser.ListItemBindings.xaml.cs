/*
 * Wires the controls of a document list item to its data and to shared theme brushes by creating
 * bindings in code instead of markup. BindListItem makes every binding through two helpers: one
 * binds to a property path on the DataContext each control inherits, the other binds to a named
 * brush on ThemeManager.Instance. Document bindings resolve only once the item receives its data
 * context.
 */
namespace gemini_ui
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using Adobe.SpectrumComponents.Controls;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;

    public sealed partial class DocumentBrowser: RelativePanel, INotifyPropertyChanged
    {
        // List item: dates, "show more" button, rendition images and the batch selection checkbox.
        private static void BindListItem(TextBlock modifiedDateText, TextBlock sharedDateText, Button showMoreButton, BitmapIcon showMoreIcon, Image checkerboardImage, Image thumbnailImage, SpectrumCheckbox selectCheckbox)
        {
            // Paths are plain strings that must match the source property names exactly, spelling
            // included; a mismatched path fails silently at runtime rather than at compile time.
            BindToDocument(modifiedDateText, TextBlock.TextProperty, "ModifiedDate");
            BindToDocument(modifiedDateText, UIElement.VisibilityProperty, "IsModifyDateVisibile");
            BindToDocument(sharedDateText, TextBlock.TextProperty, "SharedDate");
            BindToDocument(sharedDateText, UIElement.VisibilityProperty, "IsSharedDateVisibile");
            BindToDocument(showMoreButton, UIElement.VisibilityProperty, "IsShowMoreButtonVisible");
            // The button and its icon read the same visibility property, so they always appear or
            // hide together.
            BindToDocument(showMoreIcon, UIElement.VisibilityProperty, "IsShowMoreButtonVisible");
            BindToTheme(showMoreIcon, IconElement.ForegroundProperty, "SpectrumGray600Brush");
            // Both images take their height and width from the same source properties, so they
            // stay the same size.
            BindToDocument(checkerboardImage, FrameworkElement.HeightProperty, "RenditionImageHeight");
            BindToDocument(thumbnailImage, FrameworkElement.HeightProperty, "RenditionImageHeight");
            BindToDocument(checkerboardImage, FrameworkElement.WidthProperty, "RenditionImageWidth");
            BindToDocument(thumbnailImage, FrameworkElement.WidthProperty, "RenditionImageWidth");
            BindToDocument(checkerboardImage, UIElement.VisibilityProperty, "CheckerboardVisibility");
            BindToDocument(thumbnailImage, Image.SourceProperty, "ThumbnailRendition");
            BindToDocument(thumbnailImage, Image.StretchProperty, "ImageBrushStretch");
            BindToTheme(selectCheckbox, FrameworkElement.FocusVisualPrimaryBrushProperty, "SpectrumBlue400Brush");
            // TwoWay lets a click write the checked state back to the document, while source
            // changes still update the checkbox.
            BindToDocument(selectCheckbox, ToggleButton.IsCheckedProperty, "BatchOperationsDocumentSelectCheckboxChecked", BindingMode.TwoWay);
        }

        private static void BindToDocument(FrameworkElement target, DependencyProperty property, string path, BindingMode mode = BindingMode.OneWay)
        {
            // With no Source set, the path resolves against the target's inherited DataContext.
            target.SetBinding(property, new Binding { Path = new PropertyPath(path), Mode = mode });
        }

        private static void BindToTheme(FrameworkElement target, DependencyProperty property, string brushName)
        {
            // Source is pinned to the ThemeManager instance, so the element's DataContext is
            // ignored; OneWay updates arrive only if that instance raises change notifications.
            target.SetBinding(property, new Binding { Source = ThemeManager.Instance, Path = new PropertyPath(brushName), Mode = BindingMode.OneWay });
        }
    }
}
