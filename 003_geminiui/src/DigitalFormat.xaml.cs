/*
 * Shows a grid of digital document formats taken from a data source held by weak reference, and
 * sends taps and clicks on them through a FormatHelper. The constructor reads the picker type,
 * creates the helper in Digital mode, and builds handler delegates that reach the control only
 * through a weak reference. On first load the items are added to the helper's item source, with
 * font visibility set by the picker type, and the orientation is updated. Every load focuses the
 * grid and hooks ItemClick, and every unload unhooks it. Item clicks are turned into the same tap
 * path that pointer taps use.
 */
namespace gemini_ui
{
    using global::System;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::Microsoft.UI.Xaml.Navigation;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Automation.Peers;
    using global::Windows.Foundation.Collections;
    using global::Windows.Foundation;
    public sealed partial class DigitalFormat : global::Microsoft.UI.Xaml.Controls.UserControl, 
        global::gemini_ui.IFormatsContainer
    {
        /// <summary>
        /// Handlers are kept in a weak event, so subscribing does not keep the subscriber alive;
        /// FormatItemTapped hands this event to the helper, which raises it.
        /// </summary>
        public event DocumentFormatTappedHandler DocumentFormatTappedEvent
        {
            add {
                _documentFormatTappedEvent.AddHandler(value);
            }
            remove {
                _documentFormatTappedEvent.RemoveHandler(value);
            }
        }
        /// <summary>
        /// Nothing is stored here; the helper owns the subscriber list.
        /// </summary>
        public event global::gemini_ui.LinkFormatToCustomEditor LinkFormatToCustomEditorEvent
        {
            add {
                _formatHelper.LinkFormatToCustomEditorEvent += value;
            }
            remove {
                _formatHelper.LinkFormatToCustomEditorEvent -= value;
            }
        }

        /// <summary>
        /// Guards one-time filling of the item source, since Loaded runs again whenever the control
        /// is re-added to the tree and would otherwise add every format a second time.
        /// </summary>
        private bool _isFirstLaunch = true;
        private global::gemini_ui.GeminiWeakEvent<DocumentFormatTappedHandler> _documentFormatTappedEvent = new GeminiWeakEvent<DocumentFormatTappedHandler>();
        private System.WeakReference<IFormatPickerDataSource> _dataSource;
        private FormatPickerType _formatPickerType;
        private FormatHelper _formatHelper;

        public DigitalFormat(System.WeakReference<IFormatPickerDataSource> dataSource)
        {
            this.InitializeComponent();
            _dataSource = dataSource;
            IFormatPickerDataSource temp;
            // If the data source is already gone, _formatPickerType keeps its default value.
            if (_dataSource.TryGetTarget(out temp))
            {
                _formatPickerType = temp.FormatPickerType();
            }
            _formatHelper = new FormatHelper(dataSource, gemini_uwp_bridge.FormatPickerMode.Digital);
            // The lambdas capture this weak reference instead of this, so the delegate fields do
            // not keep the control alive.
            var weakContainer = new System.WeakReference<DigitalFormat>(this);
            _formatItemTapped = (s, e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                    container.FormatItemTapped(s, e);
            };

            _formatItemPointerPressed = (s, e) =>
            {
                global::gemini_ui.ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            };

            // Marking the tap handled stops it from bubbling to parent elements.
            _digitalFormatGridTapped = (s, e) =>
            {
                e.Handled = true;
            };

            _formatItemDropDownPointerPressed = (s, e) =>
            {
                if (weakContainer.TryGetTarget(out var container))
                    container._formatHelper.FormatDropDownPressed(s);
            };
        }

        private void DigitalFormatLoaded(object sender, RoutedEventArgs e)
        {
            IFormatPickerDataSource temp;
            if (_dataSource.TryGetTarget(out temp) && _isFirstLaunch)
            {
                _isFirstLaunch = false;
                var fontVisibility = Visibility.Visible;
                // Fonts are shown only for the Document picker type; every other type collapses
                // them.
                if (_formatPickerType != FormatPickerType.Document)
                {
                    fontVisibility = Visibility.Collapsed;
                }
                var formatsArray = temp.DigitalFormats;
                for (int i = 0; i < formatsArray.Count; i++)
                {
                    // Each view model gets its position as Index, which DigitalFormatsItemClick
                    // uses to find its container; for example, the third format gets index 2.
                    _formatHelper.FormatItemSource.Add(new DocumentFormatViewModel(formatsArray[i], i, fontVisibility, false));
                }
                _digitalFormats.UpdateLayout();
                UpdateCurrentScreenSizeFormatOrientation();
            }
            // These run on every load, so ItemClick is added once per load and removed once per
            // unload and is never attached twice.
            _digitalFormats.Focus(FocusState.Programmatic);
            _digitalFormats.ItemClick += DigitalFormatsItemClick;
        }

        private void DigitalFormatUnloaded(object sender, RoutedEventArgs e)
        {
            _digitalFormats.ItemClick -= DigitalFormatsItemClick;
            // The delegates are cleared only when the control has no parent, meaning it has left
            // the tree, not merely been unloaded.
            if (Parent == null)
            {
                _formatItemTapped = null;
                _formatItemPointerPressed = null;
                _digitalFormatGridTapped = null;
                _formatItemDropDownPointerPressed = null;
            }
        }

        private void ScrollViewerViewChanging()
        {
            global::gemini_ui.ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        public void UpdateCurrentScreenSizeFormatOrientation()
        {
            _formatHelper.UpdateCurrentScreenSizeFormatOrientation();
        }

        private void FormatItemTapped(object sender, TappedRoutedEventArgs eventArgs)
        {
            _formatHelper.FormatTapped(sender, _documentFormatTappedEvent);
        }

        public void DocumentFormatOrientationChangedFromCustomEditor(int selectedIndex, gemini_uwp_bridge.FormatOrientation orientation)
        {
            _formatHelper.DocumentFormatOrientationChangedFromCustomEditor(selectedIndex, orientation);
        }

        /// <summary>
        /// Lets outside code close open popups whenever the scroll view starts to change.
        /// </summary>
        public void HandleViewChanging()
        {
            ScrollViewerViewChanging();
        }

        private void DigitalFormatsItemClick(object sender, ItemClickEventArgs e)
        {
            // Walks the item template, a RelativePanel whose first child is a StackPanel, and
            // passes that panel as the sender with null args, as a pointer tap on the panel would.
            int index = (e.ClickedItem as DocumentFormatViewModel).Index;
            var gridViewItem = (sender as GridView).ContainerFromIndex(index) as GridViewItem;
            var itemRoot = gridViewItem.ContentTemplateRoot as RelativePanel;
            var itemPanel = itemRoot.Children[0] as StackPanel;
            FormatItemTapped(itemPanel, null);
        }

        /// <summary>
        /// Set in the constructor and cleared once the control has no parent at unload.
        /// </summary>
        private Microsoft.UI.Xaml.Input.TappedEventHandler _formatItemTapped;
        private Microsoft.UI.Xaml.Input.PointerEventHandler _formatItemPointerPressed;
        private Microsoft.UI.Xaml.Input.TappedEventHandler _digitalFormatGridTapped;
        private Microsoft.UI.Xaml.RoutedEventHandler _formatItemDropDownPointerPressed;
    }
}
