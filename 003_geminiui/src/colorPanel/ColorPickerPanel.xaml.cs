/*
 * Hosts a fixed-width color panel whose accordion holds a color wheel section, a color-space
 * slider section, and a history/palettes section, and re-raises their changes as its own public
 * events. The host pushes values in through the Set* and Reload* methods and reads back tab and
 * scroll state in SavePanelState. Child-control handlers are attached in Loaded and detached in
 * Unloaded. A numeric keypad popup, the eyedropper flag and the "color changing" begin/end pair
 * share state: each disables or restores sliders and scrolling. Scroll positions that cannot be
 * applied yet are kept as pending values and retried on later layout passes.
 */
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using Windows.Foundation;
using Windows.System;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation.Collections;
using Adobe.SpectrumComponents.Utils;
using gemini_uwp_bridge;
using Windows.System.Threading;

namespace gemini_ui.colorPanel
{
    public sealed partial class ColorPickerPanel : UserControl
    {
        #region Properties
        /// <summary>
        /// Only used when showing the numeric keypad popup, where it is passed straight to
        /// ShowNumericKeypadAsSecondaryPopup.
        /// </summary>
        public PanelType PanelType { get; set; }

        /// <summary>
        /// Setting this both enables and shows the wheel section's opacity slider. The getter
        /// returns the cached field, not the child's state. UpdateSliderVisibility sets
        /// OpacitySliderEnabled again later, so the enabled half of this setting lasts only until
        /// SetColorWheelData or an eyedropper call runs.
        /// </summary>
        public bool OpacityControlsEnabled
        {
            get
            {
                return _opacityControlsEnabled;
            }
            set
            {
                _opacityControlsEnabled = value;
                _colorWheelSection.OpacitySliderEnabled = value;
                _colorWheelSection.OpacitySliderVisible = value;
            }
        }

        /// <summary>
        /// The value is cached for the getter and forwarded to the wheel section.
        /// </summary>
        public bool EyedropperEnabled
        {
            get
            {
                return _eyedropperEnabled;
            }
            set
            {
                _eyedropperEnabled = value;
                _colorWheelSection.EyedropperEnabled = value;
            }

        }
        /// <summary>
        /// Has no backing field; reads and writes go straight to the wheel section.
        /// </summary>
        public bool EyedropperChipVisible
        {
            get
            {
                return _colorWheelSection.EyedropperChipVisible;
            }
            set
            {
                _colorWheelSection.EyedropperChipVisible = value;
            }
        }
        /// <summary>
        /// Hides or shows the whole history accordion item, not only its content. The getter
        /// returns the cached flag.
        /// </summary>
        public bool PalettesEnabled
        {
            get
            {
                return _palettesEnabled;
            }
            set
            {
                _palettesEnabled = value;
                _historyAccordionChild.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion

        #region PublicEvents
        /// <summary>
        /// Each of these is raised by one of the private handlers below, which forward
        /// child-control events. Each call uses ?.Invoke, so raising an event with no subscribers
        /// does nothing.
        /// </summary>
        public event ColorPickerColorCoordsChangedHandler ColorPickerColorCoordsChangedEvent;
        public event ColorPickerEyedropperTapHandler ColorPickerEyedropperTappedEvent;
        public event ColorPickerColorSpaceChangedHandler ColorPickerColorSpaceChangedEvent;
        public event ColorWheelExpandedHandler ColorWheelExpandedEvent;
        public event ColorHistoryExpandedHandler ColorHistoryExpandedEvent;
        public event ColorModeExpandedHandler ColorModeExpandedEvent;
        public event ColorPickerSavedColorsTabChangedHandler SavedColorsTabChangedEvent;
        public event ColorPanelDidBeginChangingColor ColorPanelDidBeginChangingColorEvent;
        public event ColorPanelDidEndChangingColor ColorPanelDidEndChangingColorEvent;
        #endregion


        #region private properties
        /// <summary>
        /// Replaced by both Reload methods. Loaded and SavePanelState use it to reach the
        /// DocumentViewStateBridge.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Non-null only while a keypad is open. The placement target records which field opened
        /// it, so tapping that same field again closes the keypad instead of reopening it.
        /// </summary>
        private NumericKeypadPopup _numericKeypadPopup;
        private FrameworkElement _numericKeypadPopupPlacementTarget;
        /// <summary>
        /// Pending scroll offsets; -1 means nothing pending. The setters store a value and the
        /// LayoutUpdated handlers reset it to -1 once a scroll has been scheduled.
        /// </summary>
        private double _recentsScrollPosition = -1;
        private double _paletteListScrollPosition = -1;
        private double _paletteContentScrollPosition = -1;
        /// <summary>
        /// Combined with _eyedropperActive in UpdateSliderVisibility to decide whether the wheel's
        /// color sliders are enabled.
        /// </summary>
        private bool _showColorWheelCoords;
        private bool _eyedropperActive;
        private bool _opacityControlsEnabled;
        private bool _eyedropperEnabled;
        private bool _palettesEnabled;
        #endregion

        #region constructors
        /// <summary>
        /// Only fields and fixed layout are set up here. Child-event subscriptions wait for Loaded
        /// so that each Loaded/Unloaded pair attaches and detaches the same set of handlers.
        /// </summary>
        public ColorPickerPanel(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _showColorWheelCoords = true;
            _eyedropperActive = false;

            InitializeComponent();

            Loaded += ColorPickerPanel_Loaded;
            Unloaded += ColorPickerPanel_Unloaded;

            // The starting visibility matches the Recents tab. updateSavedColorsVisibility
            // switches it whenever the tab changes.
            _allPalettesSwitchView.Visibility = Visibility.Collapsed;
            _recentsPalettesSwitchView.Visibility = Visibility.Visible;
            Width = 256;

            _scrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");
        }

        /// <summary>
        /// Stores the new container and pushes it to all four child sections. Only the palettes
        /// panel also gets the color libraries bridge.
        /// </summary>
        public void ReloadData(BridgeContainer bridgeContainer, ColorLibrariesBridge colorLibrariesBridge)
        {
            _bridgeContainer = bridgeContainer;
            _colorWheelSection.ReloadData(_bridgeContainer);
            _colorSpace.ReloadData(_bridgeContainer);
            _palettesPanel.ReloadData(_bridgeContainer, colorLibrariesBridge);
            _colorHistoryPanel.ReloadData(_bridgeContainer);
        }

        /// <summary>
        /// Updates the wheel and slider sections through their background-color reload and fully
        /// reloads the history panel. The palettes panel is not touched.
        /// </summary>
        public void ReloadBackgroundColorData(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _colorWheelSection.ReloadBackgroundColorData(_bridgeContainer);
            _colorSpace.ReloadBackgroundColorData(_bridgeContainer);
            _colorHistoryPanel.ReloadData(_bridgeContainer);
        }

        /// <summary>
        /// Only the palettes panel is detached here; the handlers this panel attached itself are
        /// removed in Unloaded.
        /// </summary>
        public void DetachEvents()
        {
            _palettesPanel.DetachEvents();
        }

        #endregion

        #region eventHandlers

        /// <summary>
        /// The same start/end handlers serve both the wheel and the slider sections, so either one
        /// can begin or end a color change. The three LayoutUpdated hooks let pending scroll
        /// positions be applied once the lists have content.
        /// </summary>
        private void ColorPickerPanel_Loaded(object sender, RoutedEventArgs e)
        {
            _colorspaceAccordionItemHeader.KeyDown += ColorSpaceAccordionHeaderKeyDown;
            _colorspaceAccordionItemHeader.ColorSpaceSelectionChangedEvent += OnColorSpaceSelectionChanged;
            _colorWheelSection.DidStartChangingColorEvent += HandleStartColorChangingEvent;
            _colorWheelSection.DidEndChangingColorEvent += HandleEndColorChangingEvent;
            _colorWheelSection.TextFieldTappedEvent += ShowNumericKeypadPopup;
            _colorWheelSection.ColorChangedEvent += ColorChanged;
            _colorWheelSection.ColorWheelEyedropperTappedEvent += ColorWheelEyedropperTapped;

            _colorSpace.ColorSpaceColorChangedEvent += ColorSpaceColorChanged;
            _colorSpace.DidStartChangingColorEvent += HandleStartColorChangingEvent;
            _colorSpace.DidEndChangingColorEvent += HandleEndColorChangingEvent;
            _colorSpace.ColorComponentTextFieldTappedEvent += ShowNumericKeypadPopup;

            _paletteAccordionItemHeader.SelectedTabChanged += SavedColorsSelectedTabChanged;

            _colorHistoryPanel.HistoryGridView.LayoutUpdated += HistoryGridViewLayoutUpdated;
            _palettesPanel.CollectionsListView.LayoutUpdated += ListViewLayoutUpdated;
            _palettesPanel.CollectionContentListView.LayoutUpdated += ContentListViewLayoutUpdated;

            // Expanded states come from the document view state. The second arguments of
            // ValueForKey are true, false and true for wheel, mode and palette respectively.
            _bridgeContainer.DocumentViewStateBridge(delegate (DocumentViewStateBridge bridge)
            {
                SetSectionExpandedState(bridge.ValueForKey(ColorKeyType.ColorWheelExpanded, true), bridge.ValueForKey(ColorKeyType.ColorModeExpanded, false), bridge.ValueForKey(ColorKeyType.ColorPaletteExpanded, true));
            });
        }

        /// <summary>
        /// Closes any keypad first; if one was open, that also raises the end-of-change event and
        /// re-enables scrolling. The eyedropper flag is cleared, but slider enablement is not
        /// recomputed here.
        /// </summary>
        private void ColorPickerPanel_Unloaded(object sender, RoutedEventArgs e)
        {
            CloseNumericKeypadPopup();
            _eyedropperActive = false;
            _colorspaceAccordionItemHeader.KeyDown -= ColorSpaceAccordionHeaderKeyDown;
            _colorspaceAccordionItemHeader.ColorSpaceSelectionChangedEvent -= OnColorSpaceSelectionChanged;
            _colorWheelSection.DidStartChangingColorEvent -= HandleStartColorChangingEvent;
            _colorWheelSection.DidEndChangingColorEvent -= HandleEndColorChangingEvent;
            _colorWheelSection.TextFieldTappedEvent -= ShowNumericKeypadPopup;
            _colorWheelSection.ColorChangedEvent -= ColorChanged;
            _colorWheelSection.ColorWheelEyedropperTappedEvent -= ColorWheelEyedropperTapped;

            _colorSpace.ColorSpaceColorChangedEvent -= ColorSpaceColorChanged;
            _colorSpace.DidStartChangingColorEvent -= HandleStartColorChangingEvent;
            _colorSpace.DidEndChangingColorEvent -= HandleEndColorChangingEvent;
            _colorSpace.ColorComponentTextFieldTappedEvent -= ShowNumericKeypadPopup;

            _scrollViewer.GettingFocus -= ColorPanelGettingFocus;
            _paletteAccordionItemHeader.SelectedTabChanged -= SavedColorsSelectedTabChanged;

            _colorHistoryPanel.HistoryGridView.LayoutUpdated -= HistoryGridViewLayoutUpdated;
            _palettesPanel.CollectionsListView.LayoutUpdated -= ListViewLayoutUpdated;
            _palettesPanel.CollectionContentListView.LayoutUpdated -= ContentListViewLayoutUpdated;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// RGBA colors get CalculateHSV before being handed to the wheel; other color types pass
        /// through unchanged. showCoords is stored before UpdateSliderVisibility because that
        /// method reads it.
        /// </summary>
        public void SetColorWheelData(ColorCoords pickerCoords, bool showCoords, bool showOpacitySlider)
        {
            SpectrumColor currentColor = ColorPanelUtils.ConvertToSpectrumModel(pickerCoords);
            if(currentColor.ColorType == SpectrumColorType.RGBA)
            {
                currentColor.CalculateHSV();
            }
            _colorWheelSection.CurrentColor = currentColor;
            _showColorWheelCoords = showCoords;
            UpdateSliderVisibility(showOpacitySlider);
        }

        /// <summary>
        /// Maps the bridge color space to the Spectrum type. Any value other than hsv or rgb falls
        /// back to HSVA. The color space is set before the color, then the UI is refreshed, and the
        /// header dropdown is synced last.
        /// </summary>
        public void SetColorSlidersData(ColorCoords sliderCoords, ColorSpaceType sliderColorSpace)
        {
            SpectrumColor currentColor = ColorPanelUtils.ConvertToSpectrumModel(sliderCoords);
            SpectrumColorType currentColorSpace = SpectrumColorType.HSVA;
            switch (sliderColorSpace)
            {
                case ColorSpaceType.hsv:
                    currentColorSpace = SpectrumColorType.HSVA;
                    break;
                case ColorSpaceType.rgb:
                    currentColorSpace = SpectrumColorType.RGBA;
                    break;
            }

            _colorSpace.CurrentColorSpace = currentColorSpace;
            _colorSpace.CurrentColor = currentColor;
            _colorSpace.UpdateUIForColorChange();
            _colorspaceAccordionItemHeader.DropdownSelection = currentColorSpace;
        }

        /// <summary>
        /// The same color object is given to both the palettes and history panels.
        /// </summary>
        public void SetColorSwatchData(IColorData currentColor)
        {
            _palettesPanel.CurrentColor = currentColor;
            _colorHistoryPanel.CurrentColor = currentColor;
        }

        /// <summary>
        /// Keeps each accordion child's selection and its header's expanded state in step for all
        /// three sections.
        /// </summary>
        public void SetSectionExpandedState(bool colorWheelExpanded, bool colorModeExpanded, bool colorPaletteExpanded)
        {
            _colorWheelAccordionChild.IsSelected = colorWheelExpanded;
            _colorWheelAccordionItemHeader.SetExpanded(colorWheelExpanded, true);

            _colorSpaceAccordionChild.IsSelected = colorModeExpanded;
            _colorspaceAccordionItemHeader.SetExpanded(colorModeExpanded, true);

            _historyAccordionChild.IsSelected = colorPaletteExpanded;
            _paletteAccordionItemHeader.SetExpanded(colorPaletteExpanded, true);
        }

        // Save off any UI state on the panel, such as scrolling positions.
        public void SavePanelState()
        {
            // The scroll getters prefer live offsets, so the saved values reflect what is on
            // screen. Pending values are used when a list has no scroll viewer yet, and 0 when
            // neither exists.
            _bridgeContainer.DocumentViewStateBridge(delegate (DocumentViewStateBridge bridge)
            {
                bridge.SetSavedColorsScrollPositions(PaletteListScrollPosition, PaletteContentScrollPosition, RecentsScrollPosition);
                bridge.SetSavedColorsTab(CurrentColorPaletteTab);
                bridge.SetSavedColorsLibraryGUID(PalettesView.SelectedPaletteGuid);
            });
        }

        public ColorHistory ColorHistoryView
        {
            get { return _colorHistoryPanel; }
        }

        public PalettesView PalettesView
        {
            get { return _palettesPanel; }
        }

        public ColorWheelSection ColorWheelSection
        {
            get { return _colorWheelSection; }
        }

        /// <summary>
        /// Any header tab other than Recents is reported as all. The setter refreshes the two
        /// switch views itself after changing the tab.
        /// </summary>
        public ColorPanelTab CurrentColorPaletteTab 
        {
            get
            {
                if (_paletteAccordionItemHeader.SelectedTab == ColorPaletteAccordionHeader.Tab.Recents)
                {
                    return ColorPanelTab.recents;
                }
                return ColorPanelTab.all;
            }
            set
            {
                if (value == ColorPanelTab.recents)
                {
                    _paletteAccordionItemHeader.SelectedTab = ColorPaletteAccordionHeader.Tab.Recents;
                }
                else
                {
                    _paletteAccordionItemHeader.SelectedTab = ColorPaletteAccordionHeader.Tab.All;
                }
                updateSavedColorsVisibility();
            }
        }


        /// <summary>
        /// Caps the outer scroll viewer; content taller than this scrolls.
        /// </summary>
        public void SetMaxHeightAvailable(double maxHeight)
        {
            _scrollViewer.MaxHeight = maxHeight;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Only the All and Recents tabs change visibility; any other tab value leaves both views
        /// as they are.
        /// </summary>
        private void updateSavedColorsVisibility()
        {
            switch (_paletteAccordionItemHeader.SelectedTab)
            {
                case ColorPaletteAccordionHeader.Tab.All:
                    _allPalettesSwitchView.Visibility = Visibility.Visible;
                    _recentsPalettesSwitchView.Visibility = Visibility.Collapsed;
                    break;
                case ColorPaletteAccordionHeader.Tab.Recents:
                    _allPalettesSwitchView.Visibility = Visibility.Collapsed;
                    _recentsPalettesSwitchView.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Wheel sliders need coords shown and no active eyedropper. For example, showCoords true
        /// with the eyedropper active gives false. The color-space sliders depend only on the
        /// eyedropper. The opacity slider follows the argument directly.
        /// </summary>
        private void UpdateSliderVisibility(bool showOpacitySlider)
        {
            _colorWheelSection.ColorSlidersEnabled = _showColorWheelCoords && !_eyedropperActive;
            _colorWheelSection.OpacitySliderEnabled = showOpacitySlider;
            _colorSpace.SlidersEnabled = !_eyedropperActive;
        }

        /// <summary>
        /// Getter order: live offset when a scroll viewer exists, else the pending value, else 0.
        /// The setter keeps the value pending even if the scroll is scheduled now. For example,
        /// setting 120 before the grid's template exists finds no scroll viewer; a later layout
        /// pass schedules the scroll and resets the field to -1.
        /// </summary>
        public double RecentsScrollPosition {
            get
            {
                double currentPosition = GetListViewScrollPosition(_colorHistoryPanel.HistoryGridView);
                if(currentPosition >= 0)
                {
                    return currentPosition;
                }
                if(_recentsScrollPosition >= 0)
                {
                    return _recentsScrollPosition;
                }
                // doesn't exist... who cares.
                return 0;
            }
            set
            {
                _recentsScrollPosition = value;
                ScrollListViewToPosition(_colorHistoryPanel.HistoryGridView, _recentsScrollPosition);
            }
        }

        /// <summary>
        /// Same live/pending/zero pattern as RecentsScrollPosition, applied to the palettes
        /// collections list.
        /// </summary>
        public double PaletteListScrollPosition
        {
            get
            {
                double currentPosition = GetListViewScrollPosition(_palettesPanel.CollectionsListView);
                if (currentPosition >= 0)
                {
                    return currentPosition;
                }
                if (_paletteListScrollPosition >= 0)
                {
                    return _paletteListScrollPosition;
                }
                // doesn't exist... who cares.
                return 0;
            }
            set
            {
                _paletteListScrollPosition = value;
                ScrollListViewToPosition(_palettesPanel.CollectionsListView, _paletteListScrollPosition);
            }
        }

        /// <summary>
        /// Same pattern again, for the list showing the selected collection's content.
        /// </summary>
        public double PaletteContentScrollPosition
        {
            get
            {
                double currentPosition = GetListViewScrollPosition(_palettesPanel.CollectionContentListView);
                if (currentPosition >= 0)
                {
                    return currentPosition;
                }
                if (_paletteContentScrollPosition >= 0)
                {
                    return _paletteContentScrollPosition;
                }
                // doesn't exist... who cares.
                return 0;
            }
            set
            {
                _paletteContentScrollPosition = value;
                ScrollListViewToPosition(_palettesPanel.CollectionContentListView, _paletteContentScrollPosition);
            }
        }

        /// <summary>
        /// Returns -1 when no scroll viewer is found yet, which the getters treat as "not
        /// available". A real VerticalOffset is never negative.
        /// </summary>
        private double GetListViewScrollPosition(ListViewBase listView)
        {
            ScrollViewer sv = FindScrollViewer(listView);
            if (sv != null)
            {
                return sv.VerticalOffset;
            }
            return -1;
        }

        /// <summary>
        /// Returns true only when a scroll viewer exists and the position is non-negative. True
        /// means the scroll was scheduled, not that it has happened. UpdateLayout runs first so the
        /// extent includes the current items. The scroll itself runs after a 10 ms thread-pool
        /// timer.
        /// </summary>
        private bool ScrollListViewToPosition(ListViewBase listView, double position)
        {
            ScrollViewer sv = FindScrollViewer(listView);
            if (sv != null)
            {
                if(position >= 0)
                {
                    listView.UpdateLayout();
                    ThreadPoolTimer.CreateTimer(async (source) =>
                    {
                        // The timer callback runs on a thread-pool thread, so ChangeView is queued
                        // back onto the dispatcher at Normal priority. Passing null for horizontal
                        // offset and zoom leaves them unchanged, and false keeps the scroll
                        // animated.
                        var queue = new DispatcherQueueObject();
                        await queue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, delegate () {
                            sv.ChangeView(null, position, null, false);
                            return true;
                        });
                    }, TimeSpan.FromMilliseconds(10));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Breadth-first walk of the visual tree below the list. It returns the shallowest
        /// ScrollViewer, checking children before grandchildren. The list itself is never tested.
        /// It returns null when the template has not produced any children yet.
        /// </summary>
        private ScrollViewer FindScrollViewer(ListViewBase listView)
        {
            if (listView == null)
                return null;

            Queue<UIElement> queue = new Queue<UIElement>();
            queue.Enqueue(listView);

            while (queue.Count > 0)
            {
                UIElement current = queue.Dequeue();

                int childCount = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(current);
                for (int i = 0; i < childCount; i++)
                {
                    UIElement child = (UIElement)Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(current, i);

                    if (child is ScrollViewer scrollViewer)
                    {
                        return scrollViewer;
                    }

                    queue.Enqueue(child);
                }
            }

            return null;
        }

        /// <summary>
        /// Combines the color and alpha into the bridge color and forwards the source and pointer
        /// id unchanged.
        /// </summary>
        private void ColorChanged(SpectrumColor color, byte alpha, ColorChangeSource source, uint pointerId)
        {
            ColorPickerColorCoordsChangedEvent?.Invoke(ColorPanelUtils.MakeColor(color, alpha), source, pointerId);
        }

        /// <summary>
        /// Slider changes carry no alpha of their own, so the wheel section's current opacity is
        /// reused and the source is tagged as sliders.
        /// </summary>
        private void ColorSpaceColorChanged(ColorSpace colorSpace, SpectrumColor color, uint pointerId)
        {
            ColorChanged(color, _colorWheelSection.CurrentOpacity, ColorChangeSource.sliders, pointerId);
        }

        private void ColorWheelEyedropperTapped()
        {
            ColorPickerEyedropperTappedEvent?.Invoke();
        }

        /// <summary>
        /// Refreshes the sliders for the new space, then maps it to the bridge enum. Types other
        /// than HSVA and RGBA fall back to hsv before the event is raised.
        /// </summary>
        private void OnColorSpaceSelectionChanged(ColorPickerAccordionHeader sender, SpectrumColorType colorSpace)
        {
            _colorSpace.CurrentColorSpace = colorSpace;
            _colorSpace.UpdateUIForColorChange();
            ColorSpaceType bridgeEnumValue = ColorSpaceType.hsv;
            switch (colorSpace)
            {
                case SpectrumColorType.HSVA:
                    bridgeEnumValue = ColorSpaceType.hsv;
                    break;
                case SpectrumColorType.RGBA:
                    bridgeEnumValue = ColorSpaceType.rgb;
                    break;
            }
            ColorPickerColorSpaceChangedEvent?.Invoke(bridgeEnumValue);
        }

        /// <summary>
        /// Raises the tab event first, then swaps the visible switch view. Tabs other than All and
        /// Recents raise no event.
        /// </summary>
        private void SavedColorsSelectedTabChanged(ColorPaletteAccordionHeader sender, ColorPaletteAccordionHeader.Tab tab)
        {
            switch (tab)
            {
                case ColorPaletteAccordionHeader.Tab.All:
                    SavedColorsTabChangedEvent?.Invoke(ColorPanelTab.all);
                    break;
                case ColorPaletteAccordionHeader.Tab.Recents:
                    SavedColorsTabChangedEvent?.Invoke(ColorPanelTab.recents);
                    break;
            }
            updateSavedColorsVisibility();
        }

        /// <summary>
        /// Each section is checked on its own. If its child was added, its header is expanded and
        /// true is raised; if removed, it is collapsed and false is raised. Children in neither
        /// list are left alone.
        /// </summary>
        private void OnAccordionSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Contains(_colorWheelAccordionChild))
            {
                _colorWheelAccordionItemHeader.SetExpanded(true, true);
                ColorWheelExpandedEvent?.Invoke(true);
            }
            else if (e.RemovedItems.Contains(_colorWheelAccordionChild))
            {
                _colorWheelAccordionItemHeader.SetExpanded(false, true);
                ColorWheelExpandedEvent?.Invoke(false);
            }

            if (e.AddedItems.Contains(_colorSpaceAccordionChild))
            {
                _colorspaceAccordionItemHeader.SetExpanded(true, true);
                ColorModeExpandedEvent?.Invoke(true);
            }
            else if (e.RemovedItems.Contains(_colorSpaceAccordionChild))
            {
                _colorspaceAccordionItemHeader.SetExpanded(false, true);
                ColorModeExpandedEvent?.Invoke(false);
            }

            if (e.AddedItems.Contains(_historyAccordionChild))
            {
                _paletteAccordionItemHeader.SetExpanded(true, true);
                ColorHistoryExpandedEvent?.Invoke(true);
            }
            else if (e.RemovedItems.Contains(_historyAccordionChild))
            {
                _paletteAccordionItemHeader.SetExpanded(false, true);
                ColorHistoryExpandedEvent?.Invoke(false);
            }
        }

        /// <summary>
        /// Tab moves keyboard focus into the slider section. Marking the event handled stops the
        /// default tab navigation from moving focus a second time.
        /// </summary>
        private void ColorSpaceAccordionHeaderKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Tab)
            {
                _colorSpace.Focus(FocusState.Keyboard);
                e.Handled = true;
            }
        }

        /// <summary>
        /// LayoutUpdated fires often, so the &gt;= 0 guard makes this a no-op once nothing is
        /// pending. The pending value is cleared only when the scroll was actually scheduled. The
        /// two handlers below follow the same pattern.
        /// </summary>
        private void HistoryGridViewLayoutUpdated(object sender, object e)
        {
            if(_recentsScrollPosition >= 0 && ScrollListViewToPosition(_colorHistoryPanel.HistoryGridView, _recentsScrollPosition))
            {
                _recentsScrollPosition = -1;
            }
        }
        private void ListViewLayoutUpdated(object sender, object e)
        {
            if (_paletteListScrollPosition >= 0 && ScrollListViewToPosition(_palettesPanel.CollectionsListView, _paletteListScrollPosition))
            {
                _paletteListScrollPosition = -1;
            }
        }
        private void ContentListViewLayoutUpdated(object sender, object e)
        {
            if (_paletteContentScrollPosition >= 0 && ScrollListViewToPosition(_palettesPanel.CollectionContentListView, _paletteContentScrollPosition))
            {
                _paletteContentScrollPosition = -1;
            }
        }

        /// <summary>
        /// Any open keypad is closed first, which raises an end event and restores scrolling.
        /// Scrolling is then disabled below, so the final state after this method is always
        /// "changing, not scrollable". Both the outer scroll viewer and the accordion's attached
        /// scroll mode are locked.
        /// </summary>
        public void HandleStartColorChangingEvent()
        {
            CloseNumericKeypadPopup();
            ViewNotifications.Notify("HIDE_EYEDROPPER_EVENT");
            ColorPanelDidBeginChangingColorEvent?.Invoke();
            // This should make it so we can see the change in color on the canvas while changing color
            _scrollViewer.VerticalScrollMode = ScrollMode.Disabled;
            _accordion.SetValue(ScrollViewer.VerticalScrollModeProperty, ScrollMode.Disabled);
        }

        /// <summary>
        /// The end event is raised before scrolling is restored. The outer viewer goes back to
        /// Auto, while the accordion is set to Enabled.
        /// </summary>
        public void HandleEndColorChangingEvent(ColorChangeSource source)
        {
            ColorPanelDidEndChangingColorEvent?.Invoke(source);
            _scrollViewer.VerticalScrollMode = ScrollMode.Auto;
            _accordion.SetValue(ScrollViewer.VerticalScrollModeProperty, ScrollMode.Enabled);
        }

        /// <summary>
        /// Any tap on the panel closes an open keypad.
        /// </summary>
        private void OnColorPickerPanelTapped(object sender, TappedRoutedEventArgs e)
        {
            CloseNumericKeypadPopup();
        }

        /// <summary>
        /// Clearing both fields means a later tap on the same field opens a fresh keypad instead of
        /// being treated as a second tap.
        /// </summary>
        private void OnNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            _numericKeypadPopup = null;
            _numericKeypadPopupPlacementTarget = null;
            // called when the keypad is explicitly dismissed, we need to treat this as an end of the color-changing event
            HandleEndColorChangingEvent(ColorChangeSource.sliders);
        }

        /// <summary>
        /// Does nothing when no keypad is open. Otherwise focus moves to the panel, the keypad is
        /// hidden, the dismissed handler is removed, both fields are cleared, and an end-of-change
        /// is raised with the sliders source.
        /// </summary>
        public void CloseNumericKeypadPopup()
        {
            if(_numericKeypadPopup != null)
            {
                _ = Focus(FocusState.Programmatic);
                _numericKeypadPopup.HideNumericKeypad();
                _numericKeypadPopup.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
                _numericKeypadPopup = null;
                _numericKeypadPopupPlacementTarget = null;
                HandleEndColorChangingEvent(ColorChangeSource.sliders);
            }
        }

        /// <summary>
        /// Toggles the keypad: a tap on the field that already owns it closes it. A tap on any
        /// other field closes the old keypad, starts a color change, and opens a new one. The new
        /// keypad is bounded by the given min and max, reports through the caller's handler, and
        /// records the pivot.
        /// </summary>
        private void ShowNumericKeypadPopup(FrameworkElement pivot, double numericKeypadInitialValue, double numericKeypadMinimumValue, double numericKeypadMaximumValue, NumericKeypadValueChangeHandler numericKeypadValueChangeHandler)
        {
            var xamlRoot = pivot.XamlRoot;
            if(_numericKeypadPopupPlacementTarget != pivot)
            {
                CloseNumericKeypadPopup();
                // The nested CloseNumericKeypadPopup call inside this is a no-op, because the
                // popup was already closed on the previous line.
                HandleStartColorChangingEvent();
                _numericKeypadPopup = new NumericKeypadPopup(numericKeypadInitialValue, numericKeypadMinimumValue, numericKeypadMaximumValue,false, null, true, 2, 3);
                _numericKeypadPopup.NumericKeypadValueChangedEvent += numericKeypadValueChangeHandler;
                _numericKeypadPopup.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
                _numericKeypadPopupPlacementTarget = pivot;
                // Both points are page coordinates of the top-left corners. clearance is the gap
                // from the pivot's X + 48 to the panel's right edge, and clearanceLeft is the
                // panel's left edge minus the pivot's X.
                Windows.Foundation.Point oPoint = pivot.GetCoordinatesWRTPage(new Windows.Foundation.Point(0, 0));
                Windows.Foundation.Point panelCoords = this.GetCoordinatesWRTPage(new Windows.Foundation.Point(0, 0));
                double clearance = panelCoords.X + ActualWidth - oPoint.X - 48;
                double clearanceLeft = panelCoords.X - oPoint.X;

                // The resource dictionary is loaded on every show, only to read TaskBarWidth,
                // which is cast to double.
                ResourceDictionary appLevelResources = new ResourceDictionary();
                Application.LoadComponent(appLevelResources, new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute));
                // oPoint.X + 48 + clearance equals the panel's right edge, so the test is right
                // edge + 180 < PageWidth − TaskBarWidth. Example: panel X 100, width 256, pivot X
                // 200 gives clearance 108 and a left side of 536. If that fits, the keypad opens
                // to the right offset by clearance; otherwise it opens to the left offset by
                // clearanceLeft, here −100.
                if (oPoint.X + 48 + clearance + 8 + 128 + 44 < XamlUtils.PageWidth - (double)appLevelResources["TaskBarWidth"])
                {
                    _numericKeypadPopup.ShowNumericKeypadAsSecondaryPopup(PanelType, _numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Right, PopupVerticalAlignment.Center, clearance, 0, NumericKeypadConfiguration.WholeNumbers, true);
                } else
                {
                    _numericKeypadPopup.ShowNumericKeypadAsSecondaryPopup(PanelType, _numericKeypadPopupPlacementTarget, PopupHorizontalAlignment.Left, PopupVerticalAlignment.Center, clearanceLeft, 0, NumericKeypadConfiguration.WholeNumbers, true);
                    
                }
            } else
            {
                CloseNumericKeypadPopup();
                return;
            }
        }

        /// <summary>
        /// The guard keeps repeated begin calls from recomputing anything. The first call disables
        /// the wheel sliders, the slider section and the opacity slider.
        /// </summary>
        public void EyedropperSamplingBegan()
        {
            if(!_eyedropperActive)
            {
                _eyedropperActive = true;
                UpdateSliderVisibility(false);
            }
        }

        /// <summary>
        /// Unconditional: clears the flag and re-enables the opacity slider by passing true,
        /// whatever its state was before sampling began.
        /// </summary>
        public void EyedropperSamplingEnded()
        {
            _eyedropperActive = false;
            UpdateSliderVisibility(true);
        }

        /// <summary>
        /// Any focus entering the panel's scroll viewer is reported through the
        /// COLOR_TOOL_OR_PANEL_TAP notification.
        /// </summary>
        private void ColorPanelGettingFocus(UIElement sender, GettingFocusEventArgs args)
        {
            ViewNotifications.Notify("COLOR_TOOL_OR_PANEL_TAP");
        }

        #endregion
    }
}
