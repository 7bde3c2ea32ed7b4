/*
 * Builds the row for one brush collection in code and keeps it in step with its data by hand.
 * CreateCollectionItem creates the controls, puts them in a RelativePanel and hands them to a
 * CollectionItemBinding, which listens to the panel's DataContextChanged, Loaded and Unloaded
 * events. When the data context changes, the binding unsubscribes from the old item, subscribes to
 * the new item's PropertyChanged and pushes each property into the controls. Later notifications
 * refresh only the controls they affect. Theme brushes come from ThemeManager.Instance, which is
 * attached on load and on data context change and detached on unload, so the colors follow theme
 * notifications while the row is loaded.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System.ComponentModel;
using Windows.ApplicationModel;

namespace gemini_ui;

/// <summary>
/// A user control which displays a view of brushes. This can be cluttered up with lots content based
/// on the provided <see cref="DisplayType"/>. Those extra controls should be displayed above the brushes.
/// </summary>
/// <remarks>
/// Serves as a common shell for Local and Shared collections, favorites, brush collections, which can be Favorites in disguise,
/// hidden collections, and other types of brushes.
/// </remarks>
public sealed partial class BrushesView : UserControl
{
    /// <summary>
    /// Builds the row shown for one brush collection: its brush count, premium badge, icon, divider,
    /// name with tooltip and shared marker. The row follows the <see cref="BrushCollectionItemData"/>
    /// set as its data context.
    /// </summary>
    private static RelativePanel CreateCollectionItem()
    {
        var countText = new TextBlock();
        var premiumImage = new Image();
        var collectionIcon = new BitmapIcon();
        var divider = new Rectangle();
        var nameText = new TextBlock();
        var sharedIcon = new BitmapIcon();
        var nameTooltip = new SpectrumTooltip();
        // The tooltip belongs to the name text, not the panel, and the binding keeps a reference
        // to it so ApplyName can update its text.
        ToolTipService.SetToolTip(nameText, nameTooltip);

        var root = new RelativePanel();
        root.Children.Add(countText);
        root.Children.Add(premiumImage);
        root.Children.Add(collectionIcon);
        root.Children.Add(divider);
        root.Children.Add(nameText);
        root.Children.Add(sharedIcon);

        // The binding object is discarded here but stays alive, because the panel's event handlers
        // hold delegates to its methods.
        _ = new CollectionItemBinding(root, countText, premiumImage, collectionIcon, divider, nameText, sharedIcon, nameTooltip);
        return root;
    }

    /// <summary>
    /// Keeps a collection row in step with its <see cref="BrushCollectionItemData"/> and with the theme brushes.
    /// </summary>
    private sealed class CollectionItemBinding
    {
        private readonly RelativePanel root;
        private readonly TextBlock countText;
        private readonly Image premiumImage;
        private readonly BitmapIcon collectionIcon;
        private readonly Rectangle divider;
        private readonly TextBlock nameText;
        private readonly BitmapIcon sharedIcon;
        private readonly SpectrumTooltip nameTooltip;

        /// <summary>
        /// Holds the data context last cast to BrushCollectionItemData; a data context of any other
        /// type makes it null.
        /// </summary>
        private BrushCollectionItemData item;
        /// <summary>
        /// The ThemeManager this row is subscribed to, or null while unloaded.
        /// </summary>
        private ThemeManager theme;

        public CollectionItemBinding(RelativePanel root, TextBlock countText, Image premiumImage, BitmapIcon collectionIcon,
            Rectangle divider, TextBlock nameText, BitmapIcon sharedIcon, SpectrumTooltip nameTooltip)
        {
            this.root = root;
            this.countText = countText;
            this.premiumImage = premiumImage;
            this.collectionIcon = collectionIcon;
            this.divider = divider;
            this.nameText = nameText;
            this.sharedIcon = sharedIcon;
            this.nameTooltip = nameTooltip;

            root.DataContextChanged += OnDataContextChanged;
            root.Loaded += (sender, args) => AttachTheme(ThemeManager.Instance);
            root.Unloaded += (sender, args) => AttachTheme(null);
        }

        private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            // Unsubscribes first, so that a row reused for another collection stops reacting to
            // the previous item's changes.
            DetachItem();
            if (args.NewValue == null)
            {
                return;
            }

            // If the new context is not a BrushCollectionItemData, no Apply method runs, but the
            // theme is still attached below.
            item = args.NewValue as BrushCollectionItemData;
            if (item != null)
            {
                ((INotifyPropertyChanged)item).PropertyChanged += OnItemPropertyChanged;
                ApplyHidden();
                ApplySelected();
                ApplyName();
                ApplyCount();
                ApplyPremium();
                ApplyShared();
            }
            // The data context can be set before Loaded fires, so the theme is also attached here,
            // which gives a newly filled row the current colors.
            AttachTheme(ThemeManager.Instance);
        }

        private void DetachItem()
        {
            if (item != null)
            {
                ((INotifyPropertyChanged)item).PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void AttachTheme(ThemeManager newTheme)
        {
            // The reference check stops a second subscription when both Loaded and
            // DataContextChanged pass the same instance; the brushes are reapplied either way.
            // Passing null, as Unloaded does, unsubscribes and skips ApplyTheme.
            if (!ReferenceEquals(theme, newTheme))
            {
                if (theme != null)
                {
                    theme.PropertyChanged -= OnThemePropertyChanged;
                }
                theme = newTheme;
                if (theme != null)
                {
                    theme.PropertyChanged += OnThemePropertyChanged;
                }
            }
            if (theme != null)
            {
                ApplyTheme();
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is not BrushCollectionItemData)
            {
                return;
            }

            string propertyName = e.PropertyName;
            // A null or empty property name means that every property changed, so each Apply
            // method below runs. IsShared has no case here, so the shared icon only updates on a
            // data context change.
            bool all = string.IsNullOrEmpty(propertyName);
            if (all || propertyName == "IsHidden")
            {
                ApplyHidden();
            }
            if (all || propertyName == "IsSelected")
            {
                ApplySelected();
            }
            if (all || propertyName == "CollectionName")
            {
                ApplyName();
            }
            if (all || propertyName == "NumberOfBrushes")
            {
                ApplyCount();
            }
            if (all || propertyName == "IsPremium")
            {
                ApplyPremium();
            }
        }

        private void OnThemePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Null or empty means that all theme properties changed; otherwise only the four
                // brushes read by ApplyTheme trigger a refresh.
                case null:
                case "":
                case "SpectrumGray800Brush":
                case "SpectrumGray700Brush":
                case "SpectrumGray200Brush":
                case "SpectrumGray500Brush":
                    if (sender is ThemeManager)
                    {
                        ApplyTheme();
                    }
                    break;
            }
        }

        private void ApplyHidden()
        {
            root.Visibility = GeneralMultiValueConverters.InvertedBooleanToVisibility(item.IsHidden);
        }

        private void ApplySelected()
        {
            root.Background = CollectionMultiValueConverters.CollectionSelectedToBackgroundColor(item.IsSelected);
        }

        private void ApplyAutomationName()
        {
            // The panel's automation name combines the collection name and the brush count, so
            // both ApplyName and ApplyCount refresh it.
            AutomationProperties.SetName(root, BrushItemDataMultiValueConverters.BrushAutomationName(item.CollectionName, item.NumberOfBrushes));
        }

        private void ApplyName()
        {
            string name = item.CollectionName;
            // A null name leaves the panel's automation name as it was, but the text, the
            // automation name and the tooltip of the name text are still set to null.
            if (name != null)
            {
                ApplyAutomationName();
            }
            nameText.Text = name;
            AutomationProperties.SetName(nameText, name);
            nameTooltip.Text = name;
        }

        private void ApplyCount()
        {
            // For example, 12 brushes become "12", which is used as both the visible text and the
            // automation name.
            string count = item.NumberOfBrushes.ToString();
            ApplyAutomationName();
            countText.Text = count;
            AutomationProperties.SetName(countText, count);
        }

        private void ApplyPremium()
        {
            // The count and the premium badge are mutually exclusive: a premium collection shows
            // the badge in place of its count.
            countText.Visibility = GeneralMultiValueConverters.InvertedBooleanToVisibility(item.IsPremium);
            premiumImage.Visibility = GeneralMultiValueConverters.BooleanToVisibility(item.IsPremium);
        }

        private void ApplyShared()
        {
            sharedIcon.Visibility = item.IsShared ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Reads theme without a null check; every caller checks theme for null before calling.
        /// </summary>
        private void ApplyTheme()
        {
            countText.Foreground = theme.SpectrumGray800Brush;
            nameText.Foreground = theme.SpectrumGray800Brush;
            collectionIcon.Foreground = theme.SpectrumGray700Brush;
            divider.Fill = theme.SpectrumGray200Brush;
            sharedIcon.Foreground = theme.SpectrumGray500Brush;
        }
    }
}
