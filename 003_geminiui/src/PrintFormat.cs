/*
 * Shows the print document formats from a weakly held picker data source as a grid, and hands tap,
 * dropdown and orientation handling to a FormatHelper created in Print mode. On the first Loaded
 * with a live data source, it fills the helper's item source with one view model per print format,
 * each tagged with its list index. Every later load only refocuses the grid and reattaches the
 * item-click handler. A grid item click is mapped back to the StackPanel inside its container and
 * sent down the same path as a direct tap, so the helper raises DocumentFormatTappedEvent.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using Windows.UI.Popups;

namespace gemini_ui
{
    public sealed partial class PrintFormat : UserControl, IFormatsContainer
    {
        /// <summary>
        /// Held weakly, so if the source has been collected the picker type keeps its default and
        /// the first-load fill is skipped.
        /// </summary>
        private WeakReference<IFormatPickerDataSource> _dataSource;
        private FormatPickerType _formatPickerType;
        private FormatHelper _formatHelper;
        private TappedEventHandler _formatItemTapped;
        private PointerEventHandler _formatItemPointerPressed;
        private TappedEventHandler _printFormatGridTapped;
        private RoutedEventHandler _formatItemDropDownPointerPressed;
        /// <summary>
        /// Guards the one-time fill so repeated Loaded events don't append duplicate view models to
        /// the helper's item source.
        /// </summary>
        private bool _isFirstLaunch = true;
        private GeminiWeakEvent<DocumentFormatTappedHandler> _documentFormatTappedEvent = new GeminiWeakEvent<DocumentFormatTappedHandler>();
        public event DocumentFormatTappedHandler DocumentFormatTappedEvent { add => _documentFormatTappedEvent.AddHandler(value); remove => _documentFormatTappedEvent.RemoveHandler(value); }
        /// <summary>
        /// Subscriptions go straight to the helper, which works because the constructor creates
        /// _formatHelper before anyone can subscribe.
        /// </summary>
        public event LinkFormatToCustomEditor LinkFormatToCustomEditorEvent { add => _formatHelper.LinkFormatToCustomEditorEvent += value; remove => _formatHelper.LinkFormatToCustomEditorEvent -= value; }

        public PrintFormat(WeakReference<IFormatPickerDataSource> dataSource)
        {
            InitializeComponent();
            _dataSource = dataSource;
            if (_dataSource.TryGetTarget(out var dataSourceRef))
            {
                _formatPickerType = dataSourceRef.FormatPickerType();
            }

            _formatHelper = new(dataSource, gemini_uwp_bridge.FormatPickerMode.Print);

            // The handlers capture this weak reference rather than this, so the stored delegates
            // do not keep the control alive through their closures.
            WeakReference<PrintFormat> weakContainer = new WeakReference<PrintFormat>(this);
            this._formatItemTapped = new TappedEventHandler((sender, e) =>
            {
                if (weakContainer.TryGetTarget(out var r))
                {
                    r.FormatItemTapped(sender, e);
                }
            });
            this._formatItemPointerPressed = new PointerEventHandler((sender, e) =>
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            });
            this._printFormatGridTapped = new TappedEventHandler((sender, e) =>
            {
                // Marks the grid tap as handled so it stops bubbling to ancestor elements.
                e.Handled = true;
            });
            this._formatItemDropDownPointerPressed = new RoutedEventHandler((sender, e) =>
            {
                if (weakContainer.TryGetTarget(out var r))
                {
                    r._formatHelper.FormatDropDownPressed(sender);
                }
            });
        }

        void PrintFormatLoaded(object sender, RoutedEventArgs e)
        {
            if (this._dataSource.TryGetTarget(out IFormatPickerDataSource dataSourceRef))
            {
                if (_isFirstLaunch)
                {
                    _isFirstLaunch = false;

                    Visibility dropdownVisibility = Visibility.Visible;
                    // The dropdown is visible only for the Print picker type; any other type
                    // collapses it on every item.
                    if (_formatPickerType != FormatPickerType.Print)
                    {
                        dropdownVisibility = Visibility.Collapsed;
                    }

                    IList<gemini_uwp_bridge.DocumentFormat> printFormats = dataSourceRef.PrintFormats;
                    for (var i = 0; i < printFormats.Count; i++)
                    {
                        // The index stored here is later used as the grid container index, so it
                        // must match the item's position in the item source.
                        this._formatHelper.FormatItemSource.Add(new DocumentFormatViewModel(printFormats[i], i, dropdownVisibility, false));
                    }
                    _printFormats.UpdateLayout();
                }
            }
            this._printFormats.Focus(FocusState.Programmatic);
            // Paired with the removal in Unloaded, which works because delegates with the same
            // target and method compare equal, so each load adds only one subscription.
            this._printFormats.ItemClick += new ItemClickEventHandler(PrintFormatsItemClick);
        }

        void PrintFormatUnloaded(object sender, RoutedEventArgs e)
        {
            this._printFormats.ItemClick -= new ItemClickEventHandler(PrintFormatsItemClick);
            // The stored handler delegates are dropped only when the control has no parent.
            if (this.Parent == null)
            {
                _formatItemTapped = null;
                _formatItemPointerPressed = null;
                _printFormatGridTapped = null;
                _formatItemDropDownPointerPressed = null;
            }
        }

        void ScrollViewerViewChanging()
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        void FormatItemTapped(object sender, TappedRoutedEventArgs eventArgs)
        {
            _formatHelper.FormatTapped(sender, _documentFormatTappedEvent);
        }

        /// <summary>
        /// Forwards an orientation change made in the custom editor to the helper, identified by
        /// the format's index.
        /// </summary>
        public void DocumentFormatOrientationChangedFromCustomEditor(int selectedIndex, gemini_uwp_bridge.FormatOrientation orientation)
        {
            _formatHelper.DocumentFormatOrientationChangedFromCustomEditor(selectedIndex, orientation);
        }

        public void HandleViewChanging()
        {
            ScrollViewerViewChanging();
        }

        private void PrintFormatsItemClick(object sender, ItemClickEventArgs e)
        {
            var clickedIndex = (e.ClickedItem as DocumentFormatViewModel).Index;
            // Walks from GridViewItem to its RelativePanel template root and then to the first
            // child StackPanel, so the helper gets the same kind of element as from a direct tap.
            StackPanel _itemInGridView = (((sender as GridView).ContainerFromIndex(clickedIndex) as GridViewItem).ContentTemplateRoot as RelativePanel).Children[0] as StackPanel;
            // Null event args are passed because FormatItemTapped never reads them.
            FormatItemTapped(_itemInGridView, null);
        }
    }
}
