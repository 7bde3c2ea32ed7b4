using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.System;

namespace gemini_ui
{
  /// <summary>
  /// A component for displaying a list of export options below a publish and export header.
  /// </summary>
  public sealed partial class ExportViewList : RelativePanel
  {
    public event ItemClickedHandler ItemClick;
    public event PublishAndExportClickedHandler PublishAndExportButtonClicked;

    private IList<ExportViewListItem> _exportListItems;

    /// <summary>
    /// The two header strings are only set once; later changes are not shown.
    /// </summary>
    public ExportViewList(IList<ExportViewListItem> options, string PublishAndExportHeader,
      string PublishAndExportSecondaryHeader)
    {
      InitializeComponent();

      _publishAndExportHeader.Text = PublishAndExportHeader;
      _publishAndExportSecondaryHeader.Text = PublishAndExportSecondaryHeader;

      // Kept in a field because the XAML binds the list's ItemsSource to it with x:Bind.
      _exportListItems = options;

      Loaded += ExportViewListLoaded;
      Unloaded += ExportViewListUnloaded;
    }

    /// <summary>
    /// Handlers are attached here and detached on Unloaded, so a panel that is reloaded gets them
    /// again without doubling up.
    /// </summary>
    private void ExportViewListLoaded(object sender, RoutedEventArgs e)
    {
      _exportViewList.SelectionChanged += SelectionChanged;
      _publishAndExportHeaderButton.Click += PublishAndExportClicked;
      _publishAndExportHeaderButton.KeyDown += PublishAndExportHeaderOnKeyDown;
      _exportViewList.KeyDown += ExportViewListOnKeyDown;

      //After Loaded, focus will be on publish and export header
      _publishAndExportHeaderButton.Focus(FocusState.Programmatic);
    }

    private void ExportViewListOnKeyDown(object sender, KeyRoutedEventArgs e)
    {
      if (e.Key == VirtualKey.Up)
      {
        // The search is rooted at the window content instead of this panel, so Up can move focus
        // to the header button above the list.
        var option =
          new FindNextElementOptions
          {
            SearchRoot = XamlUtils.RootElement.Content
          };

        FocusManager.TryMoveFocus(FocusNavigationDirection.Up, option);
        e.Handled = true;
      }
    }

    private void PublishAndExportHeaderOnKeyDown(object sender, KeyRoutedEventArgs e)
    {
      if (e.Key == VirtualKey.Down)
      {
        var option =
          new FindNextElementOptions
          {
            SearchRoot = XamlUtils.RootElement.Content
          };

        FocusManager.TryMoveFocus(FocusNavigationDirection.Down, option);
        e.Handled = true;
      }
    }

    private void ExportViewListUnloaded(object sender, RoutedEventArgs e)
    {
      _exportViewList.SelectionChanged -= SelectionChanged;
      _publishAndExportHeaderButton.Click -= PublishAndExportClicked;
      _publishAndExportHeaderButton.KeyDown -= PublishAndExportHeaderOnKeyDown;
      _exportViewList.KeyDown -= ExportViewListOnKeyDown;
    }

    private void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // Any change to SelectedIndex raises this, including a programmatic reset to -1, which is
      // ignored. The index is read against _exportListItems, so it assumes the ListView
      // shows that same list in the same order.
      if (_exportViewList.SelectedIndex < 0)
      {
        return;
      }
      ItemClick?.Invoke(this, _exportListItems[_exportViewList.SelectedIndex].MenuItemType);
    }

    private void PublishAndExportClicked(object sender, RoutedEventArgs e)
    {
      PublishAndExportButtonClicked?.Invoke();
    }
  }
}
