/*
 * A list item that shows its selected state as either a check mark or a blue border with blue
 * text, and keeps arrow-key focus moving only between items of the same kind. The constructor
 * fixes the indicator style and the optional parts. The private computed properties derive
 * visibility, border thickness and brush from IsSelected, IsEnabled and those settings. Loaded
 * subscribes to enabled and selection changes and Unloaded removes those subscriptions. Each
 * change raises PropertyChanged under the private property names, so anything bound to them reads
 * them again.
 */
namespace gemini_ui.selectList;

using CommunityToolkit.WinUI.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.System;
using Windows.UI;

public sealed partial class SelectListItem : ListViewItem, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    private Uri? _iconUri;
    public Uri? IconUri { get => this._iconUri; set { this._iconUri = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IconUri))); } }

    private Visibility _iconVisibility;

    private Visibility _checkMarkVisibility
    {
        get
        {
            // Visible only in CheckMark mode while selected; if the premium star is visible, the
            // check mark stays collapsed even when the item is selected.
            if (this._selectedIndicatorType == SelectListItemSelectedIndicatorType.CheckMark && this.IsSelected && this._premiumStarVisibility == Visibility.Collapsed)
                return Visibility.Visible;
            else
                return Visibility.Collapsed;
        }
    }

    private Visibility _caretVisibility;

    private RelativePanel? _itemOptions;

    private Visibility _itemOptionsVisibility
    {
        get
        {
            // Options are shown exactly when a panel was passed to the constructor; null means
            // collapsed.
            if (this._itemOptions is null)
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }
    }
    private Visibility _premiumStarVisibility;

    private Thickness _borderThickness
    {
        get
        {
            if (IsSelected == true && this._selectedIndicatorType == SelectListItemSelectedIndicatorType.Border)
                return new Thickness(1);
            else
                return new Thickness(0);
        }
    }

    private Thickness _itemBorderMargin;

    private Brush _itemBrush
    {
        get {
            // The theme is looked up from application resources on every read, and the cast
            // expects an entry named ThemeManager.
            ThemeManager tm = (ThemeManager)Application.Current.Resources[nameof(ThemeManager)];
            // Disabled wins over every other state and always gives gray 500.
            if (IsEnabled == false)
                return tm.SpectrumGray500Brush;
            else
            {
                // In CheckMark mode the text stays gray 700 even when selected; only Border mode
                // turns the text blue on selection.
                if (this._selectedIndicatorType == SelectListItemSelectedIndicatorType.CheckMark)
                    return tm.SpectrumGray700Brush;
                else
                {
                    if (this.IsSelected == false)
                        return tm.SpectrumGray700Brush;
                    else
                        return tm.SpectrumBlue500Brush;
                }
            }
        }
    }

    private SelectListItemSelectedIndicatorType _selectedIndicatorType;

    private long _isSelectedChangedCallbackToken;

    public SelectListItem(SelectListItemSelectedIndicatorType indicatorType, Visibility premiumStarVisibility, Visibility caretVisibility, Visibility iconVisibility, Uri? iconUri, RelativePanel? itemOptions)
    {
        this.InitializeComponent();
        this.Style = this.Resources["SelectorItemStyle"] as Style;
        this.Loaded += SelectListItem_Loaded;
        this.Unloaded += SelectListItem_Unloaded;
        this._selectedIndicatorType = indicatorType;
        this._premiumStarVisibility = premiumStarVisibility;
        this._caretVisibility = caretVisibility;
        this._iconVisibility = iconVisibility;
        this._iconUri = iconUri;
        this._itemOptions = itemOptions;
        // Border mode gets a 5-unit left margin; the other modes get none.
        this._itemBorderMargin = (indicatorType == SelectListItemSelectedIndicatorType.Border) ? new Thickness(5, 0, 0, 0) : new Thickness(0, 0, 0, 0);
    }

    private void SelectListItem_Loaded(object? sender, RoutedEventArgs e)
    {
        this.IsEnabledChanged += this.SelectListItem_IsEnabledChanged;
        // The token is kept so that Unloaded removes this exact callback, pairing each
        // registration with one removal.
        this._isSelectedChangedCallbackToken = this.RegisterPropertyChangedCallback(ListViewItem.IsSelectedProperty, IsSelectedChanged);
        // Every item takes programmatic focus each time it loads.
        this.Focus(FocusState.Programmatic);
    }

    private void SelectListItem_Unloaded(object sender, RoutedEventArgs e)
    {
        this.IsEnabledChanged -= this.SelectListItem_IsEnabledChanged;
        this.UnregisterPropertyChangedCallback(ListViewItem.IsSelectedProperty, this._isSelectedChangedCallbackToken);
    }

    private void SelectListItem_IsEnabledChanged(object? sender, DependencyPropertyChangedEventArgs e)
    {
        // Only the brush depends on IsEnabled; the string must match the private property name for
        // the notification to reach it.
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("_itemBrush"));
    }

    private void IsSelectedChanged(DependencyObject sender, DependencyProperty property)
    {
        // The check mark, the border thickness and the brush all depend on IsSelected, so all
        // three are announced together.
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("_checkMarkVisibility"));
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("_borderThickness"));
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("_itemBrush"));
    }

    protected override void OnKeyDown(KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
        {
            // Space or Enter only selects; pressing either again does not deselect.
            this.IsSelected = true;
            e.Handled = true;
        }
        else if (e.Key == VirtualKey.Up)
        {
            // The search covers the whole root content, not just this list.
            FindNextElementOptions options = new FindNextElementOptions()
            {
                SearchRoot = XamlUtils.RootElement!.Content,
            };

            // Focus moves only if the next element upward is another SelectListItem, so the Up
            // arrow cannot carry focus out of the list.
            if (FocusManager.FindNextElement(FocusNavigationDirection.Up, options) is UIElement next && next is SelectListItem)
                FocusManager.TryMoveFocus(FocusNavigationDirection.Up, options);

            // The key is marked handled even when focus stays put, so an arrow press at the top
            // edge does nothing.
            e.Handled = true;
        }
        else if (e.Key == VirtualKey.Down)
        {
            FindNextElementOptions options = new FindNextElementOptions()
            {
                SearchRoot = XamlUtils.RootElement!.Content,
            };

            // Same rule as Up: focus moves downward only onto another SelectListItem, and the key
            // is still handled at the bottom edge.
            if (FocusManager.FindNextElement(FocusNavigationDirection.Down, options) is UIElement next && next is SelectListItem)
                FocusManager.TryMoveFocus(FocusNavigationDirection.Down, options);

            e.Handled = true;
        }
        else
            e.Handled = false;
    }
}
