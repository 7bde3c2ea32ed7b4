/*
 * Shows a shared asset's URL, its allow comment and allow copy toggles, and share, copy and remove
 * actions. It reads values from a data source and forwards user actions to a delegate, both held
 * as weak references, so the page silently does nothing once either target is gone. The host
 * drives it through SetSharedAssetURLPageState, which first refreshes the content from the data
 * source and then shows either the loading panel or the loaded panel with an update or remove
 * spinner, enabling only the controls valid in that state. On load the page localizes its fixed
 * text, sizes itself from the XamlUtils page dimensions and resizes again on each XamlRoot change
 * until it is unloaded. A flag shared by UpdateContent and the toggle handlers keeps programmatic
 * toggle changes from reaching the delegate.
 */
#nullable enable

using System;
using Adobe.SpectrumComponents.Controls;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui;

/// <summary>
/// Panel contained by the Share URL Dialog used to manage the given shared asset URL.
/// </summary>
public sealed partial class SharedAssetURLPage : UserControl
{
    /// <summary>
    /// The content is 25 units taller when the allow comment row is shown;
    /// SetAllowCommentOptionVisibility picks one of these two heights.
    /// </summary>
    private const double kHeightWithAllowComment = 415;
    private const double kHeightWithoutAllowComment = 390;

    // guards against system set to allow copy state triggering its delegate callback.
    private bool _systemIsSettingAllowsCopy = false;
    /// <summary>
    /// The page does not keep its data source alive; once the target is collected, UpdateContent
    /// leaves the displayed values as they were.
    /// </summary>
    private WeakReference<ISharedAssetURLDataSource> _sharedAssetURLDataSource;
    /// <summary>
    /// Every action handler checks TryGetTarget and skips the action entirely when the delegate has
    /// been collected.
    /// </summary>
    private WeakReference<ISharedAssetURLDelegate> _sharedAssetURLDelegate;

    /// <summary>
    /// Launched when the SharedAssetURLPage is closed due to an overlay area click.
    /// </summary>
    public event OnSharedAssetURLPageCloseButtonClicked? SharedAssetURLPageDismissPageEvent;

    /// <summary>
    /// States the shared asset URL page can be in.
    /// </summary>
    public enum SharedAssetURLPageState
    {
        Loaded = 0,
        Loading = 1,
        Updating = 2,
        Removing = 3,
    }

    public SharedAssetURLPage(WeakReference<ISharedAssetURLDataSource> sharedAssetURLDataSource,
                              WeakReference<ISharedAssetURLDelegate> sharedAssetURLDelegate)
    {
        _sharedAssetURLDataSource = sharedAssetURLDataSource;
        _sharedAssetURLDelegate = sharedAssetURLDelegate;
 
        // Both references are stored before the XAML tree is built, so they are set before any
        // handler wired in XAML can run.
        InitializeComponent();
    }

    /// <summary>
    /// Sets the visibility if the allow comment option based on configured feature flags.
    /// </summary>
    /// <param name="visible">Should make option visible</param>
    public void SetAllowCommentOptionVisibility(bool visible)
    {
        _shareAssetURLAllowCommentMetadataStackPanel.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;

        // Collapsing the row without shrinking the content would leave blank space, so height and
        // visibility change together.
        _sharedAssetURLControlContent.Height = visible ? kHeightWithAllowComment : kHeightWithoutAllowComment;
    }

    /// <summary>
    /// Sets the current shared asset URL page state.
    /// </summary>
    /// <param name="state">New shared asset URL page state</param>
    public void SetSharedAssetURLPageState(SharedAssetURLPageState state)
    {
        // Content is refreshed on every state change, so going from Updating or Loading to Loaded
        // shows the data source's new values; the toggle changes this makes are kept from calling
        // the delegate.
        UpdateContent();

        // Loaded enables every action, Loading hides the loaded panel entirely, Updating keeps
        // share and copy usable, and Removing disables everything.
        switch (state)
        {
            case SharedAssetURLPageState.Loaded:
                _sharedAssetURLPageLoadingStackPanel.Visibility = Visibility.Collapsed;
                _sharedAssetURLPageLoadedStackPanel.Visibility = Visibility.Visible;
                _updatingURLLoader.Visibility = Visibility.Collapsed;
                _removingURLLoader.Visibility = Visibility.Collapsed;
                _shareButton.IsEnabled = true;
                _copyButton.IsEnabled = true;
                // The remove button is gated by IsTapEnabled, while the other controls use
                // IsEnabled.
                _removeButton.IsTapEnabled = true;
                _allowCommentToggleSwitch.IsEnabled = true;
                _allowCopyToggleSwitch.IsEnabled = true;

                // move focus to main control in order for the keyboard handlers to be registered.
                this.Focus(FocusState.Programmatic);
                break;
            case SharedAssetURLPageState.Loading:
                _sharedAssetURLPageLoadingStackPanel.Visibility = Visibility.Visible;
                _sharedAssetURLPageLoadedStackPanel.Visibility = Visibility.Collapsed;
                _updatingURLLoader.Visibility = Visibility.Collapsed;
                _removingURLLoader.Visibility = Visibility.Collapsed;
                _shareButton.IsEnabled = false;
                _copyButton.IsEnabled = false;
                _removeButton.IsTapEnabled = false;
                _allowCommentToggleSwitch.IsEnabled = false;
                _allowCopyToggleSwitch.IsEnabled = false;
                break;
            case SharedAssetURLPageState.Updating:
                _sharedAssetURLPageLoadingStackPanel.Visibility = Visibility.Collapsed;
                _sharedAssetURLPageLoadedStackPanel.Visibility = Visibility.Visible;
                // While updating, the URL stays shareable and copyable, but remove and both
                // toggles stay locked until the state returns to Loaded.
                _updatingURLLoader.Visibility = Visibility.Visible;
                _removingURLLoader.Visibility = Visibility.Collapsed;
                _shareButton.IsEnabled = true;
                _copyButton.IsEnabled = true;
                _removeButton.IsTapEnabled = false;
                _allowCommentToggleSwitch.IsEnabled = false;
                _allowCopyToggleSwitch.IsEnabled = false;
                break;
            case SharedAssetURLPageState.Removing:
                _sharedAssetURLPageLoadingStackPanel.Visibility = Visibility.Collapsed;
                _sharedAssetURLPageLoadedStackPanel.Visibility = Visibility.Visible;
                _updatingURLLoader.Visibility = Visibility.Collapsed;
                // The removing spinner replaces the updating spinner; at most one of the two is
                // visible in any state.
                _removingURLLoader.Visibility = Visibility.Visible;
                _shareButton.IsEnabled = false;
                _copyButton.IsEnabled = false;
                _removeButton.IsTapEnabled = false;
                _allowCommentToggleSwitch.IsEnabled = false;
                _allowCopyToggleSwitch.IsEnabled = false;
                break;
        }
    }

    private void SharedAssetURLPageLoaded(object sender, RoutedEventArgs e)
    {
        // Paired with the unsubscription in SharedAssetURLPageUnloaded, so the handler is attached
        // only while the page is in the tree.
        XamlRoot.Changed += XamlRootPropertyChanged;
        _sharedAssetURLControl.Height = XamlUtils.PageHeight;
        _sharedAssetURLControl.Width = XamlUtils.PageWidth;

        // CreatePage sets the fixed localized strings, while UpdateContent fills in the per-asset
        // values that can change later.
        CreatePage();
        UpdateContent();
    }

    private void UpdateContent()
    {
        // If the data source has been collected, every field keeps its previous text and toggle
        // position.
        if (_sharedAssetURLDataSource.TryGetTarget(out ISharedAssetURLDataSource? dataSource))
        {
            _title.Text = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_TITLE");
            // The asset name is inserted into the localized format string.
            _documentTitle.Text = String.Format(LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_DOCUMENT_TITLE_FORMAT"),
                                                dataSource.GetAssetName());
            _assetURL.Text = dataSource.GetAssetURL();

            // avoid the dataSource from receiving the allow copy setter event.
            _systemIsSettingAllowsCopy = true;

            // ToggleSwitch raises Toggled when IsOn changes, so both assignments run inside the
            // flag; a value equal to the current one raises nothing.
            _allowCommentToggleSwitch.IsOn = dataSource.GetAllowComment();
            _allowCopyToggleSwitch.IsOn = dataSource.GetAllowCopy();

            // Cleared right after the assignments, so toggles the user makes later reach the
            // delegate again.
            _systemIsSettingAllowsCopy = false;

            _allowCommentTitle.Text = dataSource.GetAllowCommentTitle();
            _allowCopyTitle.Text = dataSource.GetAllowCopyTitle();
        }
    }

    private void CreatePage()
    {
        _loadingTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_LOADING_TITLE");
        _shareButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_SHARE_URL_BUTTON_TITLE");
        _copyButton.Content = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_COPY_URL_BUTTON_TITLE");
        _shareAssetURLDescription.Text = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_DESCRIPTION");
        _removeButton.Text = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_REMOVE_URL_BUTTON_TITLE");
        _metadataTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_URL_OPTIONS_SECTION_TITLE");
    }

    private void SharedAssetURLPageUnloaded(object sender, RoutedEventArgs e)
    {
        // Detaching here stops the XamlRoot from calling into a page that has left the tree.
        XamlRoot.Changed -= XamlRootPropertyChanged;
    }

    private void SharedAssetURLPageOverlayAreaTapped(object sender, RoutedEventArgs e)
    {
        // The event carries no arguments, and nothing happens when it has no subscriber.
        SharedAssetURLPageDismissPageEvent?.Invoke();
    }

    private void SharedAssetURLPageTapped(object sender, TappedRoutedEventArgs e)
    {
        // prevent the shared asset url page from being closed if one of its sub components has been selected.
        e.Handled = true;
    }

    private void AllowCommentSwitchToggled(object sender, RoutedEventArgs e)
    {
        // The flag check is what filters out the Toggled events caused by UpdateContent; only
        // user-driven changes reach the delegate.
        if (_sharedAssetURLDelegate.TryGetTarget(out ISharedAssetURLDelegate? sharedAssetURLDelegate) &&
            !_systemIsSettingAllowsCopy)
        {
            sharedAssetURLDelegate.ToggleAllowComment();
        }
    }

    private void AllowCopySwitchToggled(object sender, RoutedEventArgs e)
    {
        if (_sharedAssetURLDelegate.TryGetTarget(out ISharedAssetURLDelegate? sharedAssetURLDelegate) &&
            !_systemIsSettingAllowsCopy)
        {
            // Same guard as the comment toggle; the delegate flips the value itself rather than
            // receiving the new position.
            sharedAssetURLDelegate.ToggleAllowCopy();
        }
    }

    private void ShareButtonClicked(object sender, RoutedEventArgs e)
    {
        if (_sharedAssetURLDelegate.TryGetTarget(out ISharedAssetURLDelegate? sharedAssetURLDelegate))
        {
            sharedAssetURLDelegate.PresentShareDialog();
        }
    }

    private void CopyButtonClicked(object sender, RoutedEventArgs e)
    {
        if (_sharedAssetURLDelegate.TryGetTarget(out ISharedAssetURLDelegate? sharedAssetURLDelegate))
        {
            // The copy button and the flyout's copy item both end in the same delegate call.
            sharedAssetURLDelegate.CopyURL();
        }
    }

    private void RemoveButtonClicked(object sender, RoutedEventArgs e)
    {
        if (_sharedAssetURLDelegate.TryGetTarget(out ISharedAssetURLDelegate? sharedAssetURLDelegate))
        {
            sharedAssetURLDelegate.RemoveSharedAssetURL();
        }
    }
    
     /// <summary>
     /// Runs on each XamlRoot change, such as a resize or a scale change, keeping the control at
     /// the current page size.
     /// </summary>
     private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
    {
        _sharedAssetURLControl.Height = XamlUtils.PageHeight;
        _sharedAssetURLControl.Width = XamlUtils.PageWidth;
    }

    private void assetURL_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // Marking the tap handled stops it from bubbling to the page and overlay tap handlers.
        PresentFlyout(sender);
        e.Handled = true;
    }

    private void assetURL_RightTapped(object sender, RightTappedRoutedEventArgs e)
    {
        PresentFlyout(sender);
        e.Handled = true;
    }

    private void PresentFlyout(object sender)
    {
        // The sender must have an attached MenuFlyout whose first item is a MenuFlyoutItem; the
        // casts' results are used without checks.
        FrameworkElement senderElement = sender as FrameworkElement;
        MenuFlyout flyout = FlyoutBase.GetAttachedFlyout(senderElement) as MenuFlyout;
        MenuFlyoutItem item = flyout.Items[0] as MenuFlyoutItem;

        string menuText = LocalizationUtils.GetLocalizedString("GEMUI_SHARE_URL_DIALOG_COPY_URL_MENU_ITEM_TITLE");
        item.Text = menuText;

        // A fresh style is built on each opening and replaces the previous one, so the width
        // always matches the current localized text.
        Style flyoutPresenterStyle = new Style(typeof(MenuFlyoutPresenter));
        // Fixed allowance for the item's paddings and icon; the measured text width is added on
        // top of it.
        int flyoutMaxWidth = 60;

        // take various paddings and margins i.e. 20(item.padding)*2 + 16(icon.width) + 4(icon.padding.right)
        TextBlock measuringBlock = new TextBlock() { Text = menuText, FontSize = item.FontSize, FontFamily = item.FontFamily };

        // taking measurements now in order to have the new value once we update the style.
        measuringBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
        // The cast truncates: for text measured at 83.7 wide the total becomes 60 + 83 = 143.
        flyoutMaxWidth += (Int32)measuringBlock.DesiredSize.Width;

        // The width is passed as a string, which the setter converts to the property's double
        // value.
        flyoutPresenterStyle.Setters.Add(new Setter(MenuFlyoutPresenter.MaxWidthProperty, flyoutMaxWidth.ToString()));
        flyout.MenuFlyoutPresenterStyle = flyoutPresenterStyle;
        
        // Using the sender's XamlRoot makes the flyout open in the same root as the tapped URL.
        flyout.XamlRoot = senderElement.XamlRoot;
        flyout.ShowAt(senderElement);
    }

    private void MenuFlyoutItemCopy_Click(object sender, RoutedEventArgs e)
    {
        if (_sharedAssetURLDelegate.TryGetTarget(out ISharedAssetURLDelegate? sharedAssetURLDelegate))
        {
            // Same action as the copy button, reached through the context flyout on the URL text.
            sharedAssetURLDelegate.CopyURL();
        }
    }
}
