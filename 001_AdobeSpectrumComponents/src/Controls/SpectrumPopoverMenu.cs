using System;
using System.Linq;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;
using Adobe.SpectrumComponents.Interfaces;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Select list -- a menu of options with an icon and a text label
    /// </summary>
    public sealed class SpectrumPopoverMenu : ListView, ISpectrumPopover
    {
        private SpectrumPopover popup;
        private ScrollViewer scrollViewer;
        private SpectrumPopoverMenuHeader headerItem;

        /// <summary>
        /// The <see cref="KeyEventHandler" /> that is registered on the parent class.
        /// It is required to store the keyboard actions registered on this class since we cannot remove the KeyEvent when we change control focus.
        /// While we do act on the focus event, the removal of the event on unfocus tends to be problematic if the order in which those events are invoked is not consistent.
        /// </summary>
        private SpectrumInputEventContainer<KeyEventHandler> _keyEventContainer =
            new SpectrumInputEventContainer<KeyEventHandler>();

        /// <summary>
        /// The <see cref="PointerEventHandler" /> that is registered on the parent class.
        /// It is required to store the pointer actions registered on this class since we cannot remove the PointerEvent when we change control focus.
        /// While we do act on the focus event, the removal of the event on unfocus tends to be problematic if the order in which those events are invoked is not consistent.
        /// </summary>
        private SpectrumInputEventContainer<PointerEventHandler> _pointerEventContainer =
            new SpectrumInputEventContainer<PointerEventHandler>();

        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _closed = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _headerClicked = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _opened = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();

        public event EventHandler<RoutedEventArgs> Closed
        {
            add => this._closed.AddHandler(value);
            remove => this._closed.RemoveHandler(value);
        }

        public event EventHandler<RoutedEventArgs> HeaderClicked
        {
            add => this._headerClicked.AddHandler(value);
            remove => this._headerClicked.RemoveHandler(value);
        }

        public event EventHandler<RoutedEventArgs> Opened
        {
            add => this._opened.AddHandler(value);
            remove => this._opened.RemoveHandler(value);
        }

        ///<summary>
        /// Registration for a KeyDown event from parent.
        /// <see cref="ListView.KeyDownEvent" />
        ///</summary>
        public new event KeyEventHandler KeyDown
        {
            // Handlers are added through the container with handledEventsToo set to true, so they
            // still run when an inner list item has already marked the key as handled.
            add { _keyEventContainer.AddEvent(this, UIElement.KeyDownEvent, value, true); }
            remove { _keyEventContainer.RemoveEvent(this, UIElement.KeyDownEvent, value); }
        }

        /// <summary>
        /// Registration for a PointerPressed event from parent.
        /// <see cref="ListView.PointerPressed" />
        /// </summary>
        public new event PointerEventHandler PointerPressed
        {
            // Pointer handlers are also registered to see events that are already handled, so
            // presses on items still reach this control.
            add { _pointerEventContainer.AddEvent(this, PointerPressedEvent, value, true); }
            remove { _pointerEventContainer.RemoveEvent(this, PointerPressedEvent, value); }
        }

        /// <summary>
        /// Registration for a PointerReleased event from parent.
        /// <see cref="ListView.PointerReleased" />
        /// </summary>
        public new event PointerEventHandler PointerReleased
        {
            add { _pointerEventContainer.AddEvent(this, PointerReleasedEvent, value, true); }
            remove { _pointerEventContainer.RemoveEvent(this, PointerReleasedEvent, value); }
        }

        /// <summary> get or set the ability for the menu items to be navigated to by keyboard </summary>
        internal static readonly DependencyProperty IsKeyBoardNavigationEnabledProperty =
            DependencyProperty.Register("IsKeyBoardNavigationEnabled", typeof(bool), typeof(SpectrumPopoverMenu), new PropertyMetadata(true));

        /// <summary> get or set the header item content </summary>
        internal static readonly DependencyProperty HeaderItemContentProperty = DependencyProperty.Register(
            "HeaderItemContent", typeof(string), typeof(SpectrumPopoverMenu), new PropertyMetadata(string.Empty));

        /// <summary> get or set the icon displayed on the right of the header item </summary>
        internal static readonly DependencyProperty HeaderItemRightIconSourceProperty = DependencyProperty.Register(
                "HeaderItemRightIconSource", typeof(Uri), typeof(SpectrumPopoverMenu), null);
        
        public SpectrumPopoverMenu()
        {
            DefaultStyleKey = typeof(SpectrumPopoverMenu);
            IsItemClickEnabled = true;
            this.SelectionChanged += OnSpectrumPopoverMenuSelectionChanged;
            this.Loaded += SpectrumPopoverMenuLoaded;
            this.Unloaded += SpectrumPopoverMenuUnloaded;
        }

        private void SpectrumPopoverMenuLoaded(object sender, RoutedEventArgs e)
        {
            // Runs on every Loaded, because Unloaded removes this control's own handlers; without it, a
            // menu shown again would have no key handling.
            KeyDown -= KeyDownEventHandler;
            KeyDown += KeyDownEventHandler;   //When the popover opens this event must be attached
            if (IsKeyBoardNavigationEnabled)
            {
                PointerReleased -= PointerReleasedEventHandler;
                PointerReleased += PointerReleasedEventHandler;
                PointerPressed -= PointerPressedEventHandler;
                PointerPressed += PointerPressedEventHandler;
            }
        }

        private void SpectrumPopoverMenuUnloaded(object sender, RoutedEventArgs e)
        {
            // Removes only this control's own key and pointer handlers, so handlers added by
            // callers stay registered; Loaded adds them back.
            KeyDown -= KeyDownEventHandler;
            PointerReleased -= PointerReleasedEventHandler;
            PointerPressed -= PointerPressedEventHandler;
        }

        private void OnSpectrumPopoverMenuSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With light dismiss on, choosing an item closes the popup.
            if (SpectrumPopoverProperties.GetIsLightDismissEnabled(this) && popup != null)
            {
                SpectrumPopoverProperties.SetIsOpen(popup, false);
            }
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            popup = GetTemplateChild("RootPopup") as SpectrumPopover;
            // The popup and header parts are used without null checks, so a template missing
            // RootPopup or HeaderItem throws here.
            popup.Opened += OnPopupOpened;
            popup.Closed += OnPopupClosed;
            scrollViewer = GetTemplateChild("ScrollViewer") as ScrollViewer;
            headerItem = GetTemplateChild("HeaderItem") as SpectrumPopoverMenuHeader;
            headerItem.Click += HeaderItemClick;

            // Read once while the template is applied; changing the property later does not add or
            // remove these handlers.
            if (IsKeyBoardNavigationEnabled)
            {
                KeyDown += KeyDownEventHandler;   //When the popover opens this event must be attached
                PointerReleased += PointerReleasedEventHandler;
                PointerPressed += PointerPressedEventHandler;
            }
        }

        /// <summary> Fires when the header is clicked on </summary>
        private void HeaderItemClick(object sender, RoutedEventArgs e)
        {
            _headerClicked?.Raise(this, new RoutedEventArgs());
        }
        
        /// <summary> Fires when the PointerPressed event has been raised. </summary>
        private void PointerPressedEventHandler(object sender, PointerRoutedEventArgs e)
        {
            // Cleared before the base call, so base handling runs even if earlier routing marked
            // the event as handled.
            e.Handled = false;
            OnPointerPressed(e);
        }
        
        /// <summary> Fires when the PointerReleased event has been raised. </summary>
        private void PointerReleasedEventHandler(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = false;
            OnPointerReleased(e);

            // A release whose source is a Rectangle leaves the popup open; any other source closes
            // it when light dismiss is on.
            var check = e.OriginalSource as Rectangle;
            if (popup != null && SpectrumPopoverProperties.GetIsLightDismissEnabled(this) && check == null)
            {
                SpectrumPopoverProperties.SetIsOpen(popup, false);
            }
        }
        
        private void OnPopupClosed(object sender, RoutedEventArgs e)
        {
            // Pushes the closed state back to this control's IsOpen, so a popup that closes itself
            // keeps both in step.
            SpectrumPopoverProperties.SetIsOpen(this, false);
            _closed?.Raise(this, new RoutedEventArgs());
        }

        /// <summary> Do the computation to scroll to the correct item in the list that has been selected </summary>
        private void OnPopupOpened(object sender, RoutedEventArgs e)
        {
            double itemHeight =
                (double)SpectrumResourceProvider.GetValue("SpectrumSelectListDefaultDimensionsOptionHeight");
            var listItem = Items.Count > 0 ? Items[0] as SpectrumSelectorListViewItem : null;
            if (listItem != null && listItem.ActualHeight > 0)
            {
                itemHeight = listItem.ActualHeight;
            }

            double offset = 0.0d;
            // Forces layout so that ViewportHeight is current before it is read.
            scrollViewer.UpdateLayout();
            // Truncated, so a 100 high viewport with 32 high items counts 3 whole visible items.
            int visibleCount = (int)(scrollViewer.ViewportHeight / itemHeight);
            // With no selection the first item is focused and the offset stays at zero.
            var index = SelectedIndex >= 0 ? SelectedIndex : 0;
            if (index >= visibleCount)
            {
                // Scrolls just far enough that the selected item is the last one fully in view:
                // with 3 visible and index 5 the offset is 3 items, or 96.
                offset = itemHeight * (index - visibleCount + 1);
            }

            var selectedItem = Items.Count > 0 ? Items[index] as SpectrumSelectorListViewItem : null;
            if (selectedItem != null)
            {
                selectedItem.Focus(FocusState.Programmatic);
            }
            scrollViewer.ChangeView(0.0d, offset, default, true);
            _opened?.Raise(this, new RoutedEventArgs());
        }

        private void KeyDownEventHandler(object sender, KeyRoutedEventArgs e)
        {
            // The base key handling runs first, so Space or Enter changes the selection before the
            // menu is closed.
            OnKeyDown(e);
            if (e.Key == VirtualKey.Space || e.Key == VirtualKey.Enter)
            {
                if (SpectrumPopoverProperties.GetIsLightDismissEnabled(this) && popup != null)
                {
                    // Unlike the other close paths, this sets IsOpen on the menu itself; the popup
                    // then follows through OnPopoverPropertiesChanged.
                    SpectrumPopoverProperties.SetIsOpen(this, false);
                }
            }
        }

        void ISpectrumPopover.OnPopoverPropertiesChanged(string property)
        {
            // Changes that come before the template is applied are dropped here and are not copied
            // to the popup later.
            if (popup == null)
                return;

            // Each attached popover property set on the menu is copied to the inner popup, so
            // callers set them on the menu only.
            switch (property)
            {
                case nameof(SpectrumPopoverProperties.IsOpenProperty):
                    SpectrumPopoverProperties.SetIsOpen(popup, SpectrumPopoverProperties.GetIsOpen(this));
                    break;
                case nameof(SpectrumPopoverProperties.PlacementModeProperty):
                    SpectrumPopoverProperties.SetPlacementMode(popup, SpectrumPopoverProperties.GetPlacementMode(this));
                    break;
                case nameof(SpectrumPopoverProperties.PlacementTargetProperty):
                    SpectrumPopoverProperties.SetPlacementTarget(popup, SpectrumPopoverProperties.GetPlacementTarget(this));
                    break;
                case nameof(SpectrumPopoverProperties.IsLightDismissEnabledProperty):
                    SpectrumPopoverProperties.SetIsLightDismissEnabled(popup, SpectrumPopoverProperties.GetIsLightDismissEnabled(this));
                    break;
                case nameof(SpectrumPopoverProperties.HorizontalOffsetProperty):
                    SpectrumPopoverProperties.SetHorizontalOffset(popup, SpectrumPopoverProperties.GetHorizontalOffset(this));
                    break;
                case nameof(SpectrumPopoverProperties.VerticalOffsetProperty):
                    SpectrumPopoverProperties.SetVerticalOffset(popup, SpectrumPopoverProperties.GetVerticalOffset(this));
                    break;
                case nameof(SpectrumPopoverProperties.PopInAnimationHorizontalOffsetProperty):
                    SpectrumPopoverProperties.SetPopInAnimationHorizontalOffset(popup, SpectrumPopoverProperties.GetPopInAnimationHorizontalOffset(this));
                    break;
                case nameof(SpectrumPopoverProperties.PopInAnimationVerticalOffsetProperty):
                    SpectrumPopoverProperties.SetPopInAnimationVerticalOffset(popup, SpectrumPopoverProperties.GetPopInAnimationVerticalOffset(this));
                    break;
            }
        }

        /// <summary> get or set the ability for the menu items to be navigated to by keyboard </summary>
        public bool IsKeyBoardNavigationEnabled
        {
            get { return (bool)GetValue(IsKeyBoardNavigationEnabledProperty); }
            set { SetValue(IsKeyBoardNavigationEnabledProperty, value); }
        }
        
        /// <summary> get or set the header item content </summary>
        public string HeaderItemContent
        {
            get { return (string)GetValue(HeaderItemContentProperty); }
            set { SetValue(HeaderItemContentProperty, value); }
        }

        /// <summary> get or set the icon displayed on the right of the header item </summary>
        public Uri HeaderItemRightIconSource
        {
            get { return (Uri)GetValue(HeaderItemRightIconSourceProperty); }
            set { SetValue(HeaderItemRightIconSourceProperty, value); }
        }
    }
}
