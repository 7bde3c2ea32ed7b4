/*
 * Drives one format picker list. It holds the view models of the document formats shown for one
 * picker mode, reacts to taps and to each item's drop-down popup, and keeps the list, the data
 * source and the custom format editor in step. Taps go through FormatTapped, which animates a
 * selection indicator and then either opens the custom editor for DocSetting pickers or raises the
 * caller's tapped event. The drop-down popups set _selectedFormatIndex from the button's Tag,
 * their orientation, new-size, edit and delete actions all work on that index, and it goes back to
 * -1 when the popup closes. _editingFormatIndex tracks the saved format open in the editor and is
 * kept correct when earlier items are deleted; most user actions also report an analytics event
 * built from the picker mode and the format's localization key.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Windows.Graphics.Display;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using Microsoft.UI.Xaml;
using Windows.Foundation;

namespace gemini_ui
{
    /// <summary>
    /// Raises PropertyChanged only when FormatItemSource itself is replaced; changes inside the
    /// collection are reported by the ObservableCollection.
    /// </summary>
    public class FormatHelper : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for LinkFormatToCustomEditorEvent: the event's add and remove accessors
        /// pass handlers to it, and it is raised with an item index and a picker mode whenever the
        /// editor should follow a different item.
        /// </summary>
        GeminiWeakEvent<LinkFormatToCustomEditor> _linkFormatToCustomEditorEvent = new GeminiWeakEvent<LinkFormatToCustomEditor>();

        public event PropertyChangedEventHandler PropertyChanged;

        public event LinkFormatToCustomEditor LinkFormatToCustomEditorEvent
        {
            add
            {
                _linkFormatToCustomEditorEvent.AddHandler(value);
            }
            remove
            {
                _linkFormatToCustomEditorEvent.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Raised after a delete leaves the data source with no saved formats, carrying that count
        /// of 0.
        /// </summary>
        public event SaveFormatsUIUpdateHandler SaveFormatsUIUpdateEvent;
        private ObservableCollection<DocumentFormatViewModel> _formatViewModel = new ObservableCollection<DocumentFormatViewModel>();
        /// <summary>
        /// Replacing the collection notifies bindings but leaves the stored indices untouched, so
        /// they still point at positions in the old list.
        /// </summary>
        public ObservableCollection<DocumentFormatViewModel> FormatItemSource
        {
            get
            {
                return _formatViewModel;
            }
            set
            {
                _formatViewModel = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FormatItemSource"));
            }
        }

        //Current index of the pressed Format's Text Field
        int _selectedFormatIndex = -1;

        //Index of the format that is being edited
        int _editingFormatIndex = -1;

        //Index of the format highlighted by the last tap in DocSetting mode
        int _highlightedFormatIndex = -1;

        /// <summary>
        /// Held weakly; methods that need it call TryGetTarget and skip their work when the target
        /// has been collected.
        /// </summary>
        readonly WeakReference<IFormatPickerDataSource> _dataSource;

        /// <summary>
        /// Read once in the constructor; if the data source is already gone then, it keeps the
        /// enum's default value. DocSetting switches taps, analytics and drop-down visibility to
        /// the saved-formats behaviour.
        /// </summary>
        readonly FormatPickerType _formatPickerType;

        bool _formatSelected;

        /// <summary>
        /// Non-null while the format drop-down is open; a press while it is set closes popups
        /// instead of opening a second one.
        /// </summary>
        FormatDropDownPopup _formatDropDownPopup = null;

        /// <summary>
        /// Non-null while the saved-format drop-down is open, with the same toggle rule as
        /// _formatDropDownPopup.
        /// </summary>
        SavedFormatDropDownPopup _savedFormatDropDownPopup = null;

        /// <summary>
        /// Picker mode this helper serves, such as Digital, Print, HighRes or Custom; it is passed
        /// on in editor notifications and picks the analytics categories.
        /// </summary>
        readonly FormatPickerMode _formatPickerPanel;

        public FormatHelper(WeakReference<IFormatPickerDataSource> dataSource, FormatPickerMode formatPickerPanel)
        {
            _dataSource = dataSource;
            _formatPickerPanel = formatPickerPanel; 
            if (_dataSource.TryGetTarget(out var dataSourceTarget))
                _formatPickerType = dataSourceTarget.FormatPickerType();
        }

        /// <summary>
        /// Turns off the edit icon of the item being edited but leaves _editingFormatIndex set, so
        /// later edits and deletes still know which item is linked to the editor.
        /// </summary>
        public void ResetSelectedFormatIcon()
        {
            if (_editingFormatIndex != -1)
                FormatItemSource[_editingFormatIndex].UpdateDisplayIcon(false);
        }

        public void FormatTapped(object sender, GeminiWeakEvent<DocumentFormatTappedHandler> documentFormatTappedHandler)
        {
            // _formatSelected drops a second tap while the selection animation is still running.
            // It is cleared in the animation callback as soon as the animation ends, so later taps
            // are accepted again.
            if (!_formatSelected)
            {
                _formatSelected = true;
                // The sender is expected to be a StackPanel whose first child is a RelativePanel
                // holding the indicator Image as its second child; its Tag holds the item's index
                // as text.
                var stackPanel = sender as StackPanel;
                var relativePanel = stackPanel?.Children[0] as RelativePanel;
                var selectionIndicator = relativePanel?.Children[1] as Image;
                selectionIndicator.Visibility = Visibility.Visible;
                // Everything below runs only after the indicator animation finishes, so the index
                // is read from the Tag at that moment.
                FormatAnimations.CreateSelectionIndicatorAnimation(selectionIndicator, () =>
                {
                    // The guard is cleared here, before the data-source and range checks, so a tap
                    // that ends up doing nothing still frees it for the next tap.
                    int selectedIndex = int.Parse(stackPanel.Tag.ToString());
                    _formatSelected = false;
                    if (_dataSource.TryGetTarget(out var dataSourceTarget))
                    {
                        // An index outside the list, e.g. 5 in a 5-item list, ends the tap with no
                        // analytics, no notification and no raised event.
                        if (selectedIndex >= 0 && selectedIndex < FormatItemSource.Count)
                        {
                            // Analytics are reported only once the index is known to be in range.
                            SendAnalyticsForFormatsSelection(_formatPickerPanel, FormatItemSource[selectedIndex].GetDocumentFormat().NameLocalizationKey);
                            if (_formatPickerType == FormatPickerType.DocSetting)
                            {
                                // A zero size hides the indicator for DocSetting pickers, where
                                // the chosen item is marked by its display icon set below.
                                selectionIndicator.Width = 0;
                                selectionIndicator.Height = 0;
                                var showEditorArguments = new Tuple<DocumentFormat, int, FormatPickerMode>(FormatItemSource[selectedIndex].GetDocumentFormat(), selectedIndex,
                                    _formatPickerPanel);
                                // The tuple carries the format, its index and the picker mode to
                                // listeners of SHOW_CUSTOM_FORMAT_EDITOR.
                                ViewNotifications.Notify("SHOW_CUSTOM_FORMAT_EDITOR", showEditorArguments);
                                _formatSelected = false;
                                // E.g. highlighted 2, tapped 4: item 2's icon goes off and item
                                // 4's goes on; tapping 4 again takes the else branch and only sets
                                // it on again.
                                if (_highlightedFormatIndex != selectedIndex && _highlightedFormatIndex > -1 && _highlightedFormatIndex < FormatItemSource.Count)//making sure not to update the icon if same format is tapped again
                                {
                                    FormatItemSource[_highlightedFormatIndex].UpdateDisplayIcon(false);
                                    _selectedFormatIndex = selectedIndex;
                                    FormatItemSource[_selectedFormatIndex].UpdateDisplayIcon(true);

                                }
                                else
                                {
                                    _selectedFormatIndex = selectedIndex;
                                    FormatItemSource[_selectedFormatIndex].UpdateDisplayIcon(true);
                                }
                                // Remembered so the next tap on a different item can turn this
                                // icon off.
                                _highlightedFormatIndex = selectedIndex;
                            }
                            else
                            {
                                _formatSelected = false;
                                // Non-DocSetting pickers hand the chosen format to the caller's
                                // weak event instead of opening the editor.
                                documentFormatTappedHandler?.Raise(FormatItemSource[selectedIndex].GetDocumentFormat());
                            }
                        }
                    }
                }).Begin();
            }
        }

        /// <summary>
        /// Maps the picker mode and the format's localization key to an analytics sub-event and
        /// subcategory. Keys that match no branch keep event_generic_unknown, and a mode with no
        /// case keeps both unknown values. DocSetting pickers report the saved-format subcategory
        /// and workflow.
        /// </summary>
        void SendAnalyticsForFormatsSelection(FormatPickerMode formatPickerPanel, string nameLocalizationKey)
        {

            var subcategory = AnalyticsSubcategoryType.subcategory_generic_unknown;
            var subEvent = AnalyticsSubEventType.event_generic_unknown;
            var workFlow = (_formatPickerType != FormatPickerType.DocSetting)? AnalyticsWorkflowType.workflow_tap_home_doc_new_doc_overflow_edit
                : AnalyticsWorkflowType.workflow_tap_home_doc_new_doc_overflow_saved;

            switch(formatPickerPanel)
            {
                case FormatPickerMode.Digital:
                    subcategory = (_formatPickerType != FormatPickerType.DocSetting)? AnalyticsSubcategoryType.FormatDigital
                        : AnalyticsSubcategoryType.FormatSaved;
                    // In Digital mode the square format is recognized by its print-formats key.
                    if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_SQUARE"))
                    {
                        subEvent = AnalyticsSubEventType.DigitalSquare;

                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_CURRENT_SCREEN"))
                    {
                        subEvent = AnalyticsSubEventType.DigitalCurrentScreenSize;

                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_STANDARD_SCREEN"))
                    {
                        subEvent = AnalyticsSubEventType.DigitalStandardScreen;
                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_WIDE_SCREEN"))
                    {
                        subEvent = AnalyticsSubEventType.DigitalStandardHD;

                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_HD_SCREEN"))
                    {
                        subEvent = AnalyticsSubEventType.DigitalFullHD;
                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_FOUR_K"))
                    {
                        subEvent = AnalyticsSubEventType.Digital4K;

                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_EIGHT_K"))
                    {
                        subEvent = AnalyticsSubEventType.Digital8K;

                    }
                    else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_DIGITAL_FORMATS_WEB_ILLUSTRATION"))
                    {
                        subEvent = AnalyticsSubEventType.DigitalWebIllustration;

                    }

                    break;
                case FormatPickerMode.Print:
                    subcategory = (_formatPickerType != FormatPickerType.DocSetting) ? AnalyticsSubcategoryType.FormatPrint
                        : AnalyticsSubcategoryType.FormatSaved;
                    {
                        if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_LETTER"))
                        {
                            subEvent = AnalyticsSubEventType.PrintLetter;

                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_SMALL_POSTCARD"))
                        {
                            subEvent = AnalyticsSubEventType.PrintSmallPostcard;

                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_LARGE_POSTCARD"))
                        {
                            subEvent = AnalyticsSubEventType.PrintLargePostcard;
                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_COMIC_BOOK"))
                        {
                            subEvent = AnalyticsSubEventType.PrintComicBook;

                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_A4"))
                        {
                            subEvent = AnalyticsSubEventType.PrintA4;

                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_TABLOID"))
                        {
                            subEvent = AnalyticsSubEventType.PrintTabloid;

                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_POSTER"))
                        {
                            subEvent = AnalyticsSubEventType.PrintPoster;
                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_A3"))
                        {
                            subEvent = AnalyticsSubEventType.PrintA3;
                        }
                        else if (nameLocalizationKey.Equals("GEM_FORMAT_PICKER_PRINT_FORMATS_A2"))
                        {
                            subEvent = AnalyticsSubEventType.PrintA2;
                        }
                    }
                    break;
                case FormatPickerMode.HighRes:
                    subcategory = (_formatPickerType != FormatPickerType.DocSetting) ? AnalyticsSubcategoryType.subcategory_set_up_retina_doc_format_change
                        : AnalyticsSubcategoryType.FormatSaved;
                    // HighRes and Custom report the same sub-event whatever the key.
                    subEvent = AnalyticsSubEventType.event_tap_set_up_retina_doc_format;
                    break;
                case FormatPickerMode.Custom:
                    subcategory = (_formatPickerType != FormatPickerType.DocSetting) ? AnalyticsSubcategoryType.subcategory_set_up_doc_mobile_doc_format_change
                        : AnalyticsSubcategoryType.FormatSaved;
                    subEvent = AnalyticsSubEventType.event_tap_set_up_retina_doc_format;
                    break;
                default:
                    break;

            }

            // ContentId carries the localization key only outside DocSetting pickers; DocSetting
            // reports an empty string.
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEvent, subcategory, workFlow)
            {
                ContentId = (_formatPickerType != FormatPickerType.DocSetting) ? nameLocalizationKey : string.Empty
            });

        }

        /// <summary>
        /// Replaces the item at _selectedFormatIndex with a copy in the other orientation, tells
        /// listeners and reports it; it does nothing while no drop-down has set a selection.
        /// </summary>
        public void DocumentFormatOrientationChangedHandler()
        {
            if (_selectedFormatIndex != -1)
            {
                // IsSelected is read before the item is replaced, since the replacement view model
                // is built afresh.
                var s = this.FormatItemSource[_selectedFormatIndex].IsSelected;
                // Inserting at the index pushes the old item to index+1, where it is removed; the
                // list keeps its count and the new item sits at the same position, e.g. index 2 of
                // 6 items.
                FormatItemSource.Insert(_selectedFormatIndex, FormatPickerHelperUtil.InvertFormatOrientation(FormatItemSource[_selectedFormatIndex].GetDocumentFormat(),_selectedFormatIndex));
                FormatItemSource.RemoveAt(_selectedFormatIndex + 1);
                var eventArg = new Tuple<DocumentFormat, int, FormatPickerMode>(FormatItemSource[_selectedFormatIndex].GetDocumentFormat(), _selectedFormatIndex,
                    _formatPickerPanel);
                // Listeners receive the replaced format, its index and the picker mode.
                ViewNotifications.Notify("UPDATE_SELECTED_FORMAT_ORIENTATION", eventArg);
                // In Custom mode the edit icon is put back when the replaced item is the one being
                // edited and was selected.
                if (_formatPickerPanel == FormatPickerMode.Custom && _editingFormatIndex == _selectedFormatIndex && s)
                    FormatItemSource[_selectedFormatIndex].UpdateDisplayIcon(true);
                SendAnalyticsForOrientationChange(_formatPickerPanel, eventArg.Item1.Orientation, eventArg.Item1.DisplayName, eventArg.Item1.NameLocalizationKey);
            }
        }

        /// <summary>
        /// The parameter _formatPickerPanel hides the field of the same name. Square, or any
        /// orientation not listed, leaves the sub-event unknown, and the workflow is always the
        /// edit workflow.
        /// </summary>
        void SendAnalyticsForOrientationChange(FormatPickerMode _formatPickerPanel, FormatOrientation orientation, string displayName, string contentID)
        {
            var subcategory = AnalyticsSubcategoryType.subcategory_generic_unknown;
            var subEvent = AnalyticsSubEventType.event_generic_unknown;
            var contentCategory = AnalyticsContentCategoryType.category_generic_unknown;

            switch(orientation)
            {
                case FormatOrientation.Portrait:
                    {
                        subEvent = AnalyticsSubEventType.FormatSwitchToPortraitOrientation;
                        break;
                    }
                case FormatOrientation.Landscape:
                    {
                        subEvent = AnalyticsSubEventType.FormatSwitchToLandscapeOrientation;
                        break;
                    }
            }

            switch (_formatPickerPanel)
            {
                case FormatPickerMode.Digital:
                    {
                        subcategory = AnalyticsSubcategoryType.FormatDigital;
                        contentCategory = AnalyticsContentCategoryType.category_screen_size;
                        break;
                    }
                case FormatPickerMode.HighRes:
                    {
                        subcategory = AnalyticsSubcategoryType.subcategory_set_up_retina_doc_format_change;
                        contentCategory = AnalyticsContentCategoryType.category_print_size;
                        break;
                    }
                case FormatPickerMode.Custom:
                    {
                        subcategory = AnalyticsSubcategoryType.subcategory_set_up_doc_mobile_doc_format_change;
                        contentCategory = AnalyticsContentCategoryType.category_print_size;
                        break;
                    }
                case FormatPickerMode.Print:
                    {
                        subcategory = AnalyticsSubcategoryType.FormatPrint;
                        contentCategory = AnalyticsContentCategoryType.FormatPrint;
                        break;
                    }
            }

            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEvent, subcategory, AnalyticsWorkflowType.workflow_tap_home_doc_new_doc_overflow_edit)
            {
                ContentName = displayName,
                ContentId = contentID,
                ContentCategory = contentCategory
            });
        }

        /// <summary>
        /// Same insert-then-remove replacement as the drop-down path, but with the orientation
        /// chosen by the editor and with no notification or analytics. selectedIndex must be a
        /// valid position in FormatItemSource, as it is used without a range check.
        /// </summary>
        public void DocumentFormatOrientationChangedFromCustomEditor(int selectedIndex, FormatOrientation orientation)
        {
            var s = this.FormatItemSource[selectedIndex].IsSelected;
            FormatItemSource.Insert(selectedIndex, FormatPickerHelperUtil.ChangeOrientationOfFormat(FormatItemSource[selectedIndex].GetDocumentFormat(),orientation, selectedIndex));
            FormatItemSource.RemoveAt(selectedIndex + 1);
            // The icon is restored at selectedIndex, the item the editor changed.
            if (_formatPickerPanel == FormatPickerMode.Custom && s)
                FormatItemSource[selectedIndex].UpdateDisplayIcon(true);
        }

        /// <summary>
        /// Keeps the current-screen format in line with the display: the first item with the
        /// current-screen key becomes landscape when the display is Landscape and the format is
        /// taller than wide, or portrait when the display is Portrait and the format is wider than
        /// tall. For example, a 1080x1920 item on a Landscape display becomes 1920x1080. Equal
        /// sides and other display orientations leave it as is.
        /// </summary>
        public void UpdateCurrentScreenSizeFormatOrientation()
        {
            // The rebuilt view model shows its drop-down only in DocSetting pickers.
            Visibility _dropDownVisibilty = Visibility.Visible;
            if (_formatPickerType != FormatPickerType.DocSetting)
                _dropDownVisibilty = Visibility.Collapsed;
            for (int i = 0; i < FormatItemSource.Count; ++i)
            {
                var _queryFormat = FormatItemSource[i].GetDocumentFormat();
                if (_queryFormat.NameLocalizationKey == "GEM_FORMAT_PICKER_DIGITAL_FORMATS_CURRENT_SCREEN")
                {
                    if (DisplayUtils.CurrentOrientation == DisplayOrientations.Landscape)
                    {
                        if (_queryFormat.Size.Width < _queryFormat.Size.Height)
                        {
                            FormatItemSource.Insert(i, ChangeOrientationOfCurrentScreenFormat(_queryFormat,FormatOrientation.Landscape,i, _dropDownVisibilty));
                            FormatItemSource.RemoveAt(i + 1);
                        }
                    }
                    else if (DisplayUtils.CurrentOrientation == DisplayOrientations.Portrait)
                    {
                        if (_queryFormat.Size.Width > _queryFormat.Size.Height)
                        {
                            FormatItemSource.Insert(i, ChangeOrientationOfCurrentScreenFormat(_queryFormat, FormatOrientation.Portrait, i, _dropDownVisibilty));
                            FormatItemSource.RemoveAt(i + 1);
                        }
                    }
                    // Only the first current-screen item is examined, whether or not it was
                    // changed.
                    break;
                }

            }
        }

        /// <summary>
        /// Sets the requested orientation, then swaps width and height in every case, Square
        /// included, and wraps the result in a new view model at selectedIndex.
        /// </summary>
        DocumentFormatViewModel ChangeOrientationOfCurrentScreenFormat(DocumentFormat format, FormatOrientation formatOrientation, int selectedIndex, Visibility dropDownVisibility)
        {
            switch (formatOrientation)
            {
                case FormatOrientation.Landscape:
                    {
                        format.Orientation = FormatOrientation.Landscape;
                        break;
                    }
                case FormatOrientation.Portrait:
                    {
                        format.Orientation = FormatOrientation.Portrait;
                        break;
                    }
                case FormatOrientation.Square:
                    break;
            }
            format.Size = new Size(format.Size.Height, format.Size.Width);
            return new DocumentFormatViewModel(format, selectedIndex, dropDownVisibility, false);
        }

        /// <summary>
        /// Opens the custom editor on the format at _selectedFormatIndex and links the editor to
        /// that index; it relies on the format drop-down having set the index, which its Closed
        /// handler later resets to -1.
        /// </summary>
        public void CreateNewSizeFromFormatEventHandler()
        {
            var showEditorArguments = new Tuple<DocumentFormat, int, FormatPickerMode>(FormatItemSource[_selectedFormatIndex].GetDocumentFormat(), _selectedFormatIndex,
                    _formatPickerPanel);
            ViewNotifications.Notify("SHOW_CUSTOM_FORMAT_EDITOR", showEditorArguments);
            // Raised with this helper's picker mode, whereas EditFormatEventHandler always passes
            // Custom.
            _linkFormatToCustomEditorEvent?.Raise(_selectedFormatIndex, _formatPickerPanel);
            SendAnalyticsForNewSizeFromFormat(_formatPickerPanel, showEditorArguments.Item1.NameLocalizationKey, showEditorArguments.Item1.DisplayName);
        }

        /// <summary>
        /// Only the subcategory depends on the mode; ContentId and ContentName come from the format
        /// shown in the editor.
        /// </summary>
        void SendAnalyticsForNewSizeFromFormat(FormatPickerMode _formatPickerPanel, string contentID, string contentName)
        {
            var subcategory = AnalyticsSubcategoryType.subcategory_generic_unknown;

            switch (_formatPickerPanel)
            {
                case FormatPickerMode.Digital:
                    {
                        subcategory = AnalyticsSubcategoryType.FormatDigital;
                        break;
                    }
                case FormatPickerMode.HighRes:
                    {
                        subcategory = AnalyticsSubcategoryType.subcategory_set_up_retina_doc_format_change;
                        break;
                    }
                case FormatPickerMode.Custom:
                    {
                        subcategory = AnalyticsSubcategoryType.subcategory_set_up_doc_mobile_doc_format_change;
                        break;
                    }
                case FormatPickerMode.Print:
                    {
                        subcategory = AnalyticsSubcategoryType.FormatPrint;
                        break;
                    }
            }

            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.NewSizeFromFormat, subcategory, AnalyticsWorkflowType.workflow_tap_home_doc_new_doc_overflow_edit)
            {
                ContentId = contentID,
                ContentName = contentName
            });
        }

        /// <summary>
        /// Toggles the format drop-down for the pressed item: while one is open, the press only
        /// broadcasts the close-all notification; otherwise a popup is built, wired to the
        /// orientation and new-size handlers, and shown for the item whose index is in the button's
        /// Tag.
        /// </summary>
        public void FormatDropDownPressed(object sender)
        {
            if (_formatDropDownPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
            else
            {
                var button = sender as Button;
                _formatDropDownPopup = new FormatDropDownPopup();
                // Anchored at the button's bottom center, shifted half the button width across and
                // -5 vertically, with light dismissal turned off.
                var popup = new AthenaPopup(button, SpectrumPopoverAnimation.Stretch)
                {
                    PopupContent = _formatDropDownPopup, 
                    SetShadowVisibility = Visibility.Visible,
                    HorizontalOffset = button.ActualWidth/2, 
                    VerticalOffset = -5, 
                    LightDismissalOption = false,
                    SetTransparentStyle = true,
                    PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Center
                };
                _formatDropDownPopup.OrientationChangedEvent += DocumentFormatOrientationChangedHandler;
                _formatDropDownPopup.NewSizeFromFormatEvent += CreateNewSizeFromFormatEventHandler;
                var weakHelperContainer = new WeakReference<FormatHelper>(this);
                var weakButtonContainer = new WeakReference<Button>(button);
                // On close: focus goes back to the button, the handlers are detached, the popup
                // field is cleared so the next press opens a new one, and the selected index drops
                // to -1.
                popup.Closed += (sender, args) =>
                {
                    if (weakButtonContainer.TryGetTarget(out var button))
                        button.Focus(FocusState.Programmatic);
                    if (weakHelperContainer.TryGetTarget(out var helper))
                    {
                        helper._formatDropDownPopup.OrientationChangedEvent -= DocumentFormatOrientationChangedHandler;
                        helper._formatDropDownPopup.NewSizeFromFormatEvent -= CreateNewSizeFromFormatEventHandler;
                        helper._formatDropDownPopup = null;
                        helper._selectedFormatIndex = -1;
                    }
                };
                // The Tag holds the item index as text; int.Parse throws if it is not a number.
                int selectedIndex = int.Parse(button.Tag.ToString());
                if (_dataSource.TryGetTarget(out IFormatPickerDataSource dataSource))
                {
                    // The selected index is set and the popup is shown only while the data source
                    // is still alive.
                    _selectedFormatIndex = selectedIndex;
                    var gp = new GeminiPopup(popup, button, GeminiPopupType.None);
                    // The popup starts out showing the item's current orientation.
                    _formatDropDownPopup.UpdateOrientationTextBlock(FormatItemSource[selectedIndex].GetDocumentFormat().Orientation);
                    ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", gp);
                }
            }
        }

        /// <summary>
        /// Deletes the saved format at _selectedFormatIndex from both the data source and the list,
        /// then renumbers the items after it.
        /// </summary>
        void DeleteDocumentFormatEventHandler()
        {
            if (_dataSource.TryGetTarget(out IFormatPickerDataSource dataSource))
            {
                if (_selectedFormatIndex != -1)
                {
                    // An editing index at or after the deleted one moves down and the editor is
                    // relinked, e.g. editing 3 and deleting 1 gives 2. The saved-format drop-down
                    // hides Delete for the item being edited, so the equal case is not offered
                    // from there.
                    if (_editingFormatIndex >= _selectedFormatIndex)
                    {
                        _editingFormatIndex--;
                        _linkFormatToCustomEditorEvent?.Raise(_editingFormatIndex, _formatPickerPanel);
                    }
                    // The data source and the list are changed at the same index, so both must
                    // hold the saved formats in the same order.
                    dataSource.DeleteSavedFormat((uint)_selectedFormatIndex);
                    FormatItemSource.RemoveAt(_selectedFormatIndex);
                    UpdateTagForItems(_selectedFormatIndex);
                    // The UI update is raised only once the last saved format is gone.
                    if (dataSource.SavedFormats.Count == 0)
                        SaveFormatsUIUpdateEvent?.Invoke(dataSource.SavedFormats.Count);
                }
            }
        }

        /// <summary>
        /// Makes the item at _selectedFormatIndex the one being edited: the old item's icon goes
        /// off, the data source gets the new index, the editor opens it in Custom mode and is
        /// linked to it, and its icon goes on.
        /// </summary>
        void EditFormatEventHandler()
        {
            if (_dataSource.TryGetTarget(out IFormatPickerDataSource dataSource))
            {
                if (_editingFormatIndex != -1)
                    FormatItemSource[_editingFormatIndex].UpdateDisplayIcon(false);
                _editingFormatIndex = _selectedFormatIndex;
                dataSource.SetEditedItemIndex(_selectedFormatIndex);
                var eventArg = new Tuple<DocumentFormat, int, FormatPickerMode>(FormatItemSource[_selectedFormatIndex].GetDocumentFormat(),
                    _selectedFormatIndex, FormatPickerMode.Custom);
                ViewNotifications.Notify("EDIT_SELECTED_SAVED_FORMAT", eventArg);
                FormatItemSource[_editingFormatIndex].UpdateDisplayIcon(true);
                _linkFormatToCustomEditorEvent?.Raise(_selectedFormatIndex, FormatPickerMode.Custom);
            }
        }

        /// <summary>
        /// Same toggle as FormatDropDownPressed for saved formats, adding a delete action and
        /// routing the new-size action to EditFormatEventHandler. Here the selected index is set
        /// from the Tag at once, without checking the data source.
        /// </summary>
        public void SavedFormatDropDownPressed(object sender)
        {
            if (_savedFormatDropDownPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
            else
            {
                var button = sender as Button;
                _savedFormatDropDownPopup = new SavedFormatDropDownPopup();
                var popup = new AthenaPopup(button, SpectrumPopoverAnimation.Stretch)
                {
                    PopupContent = _savedFormatDropDownPopup,
                    SetShadowVisibility = Visibility.Visible,
                    HorizontalOffset = button.ActualWidth / 2,
                    VerticalOffset = -5,
                    LightDismissalOption = false,
                    SetTransparentStyle = true,
                    PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Center
                };
                _selectedFormatIndex = int.Parse(button.Tag.ToString());
                // The item open in the editor cannot be deleted from its own drop-down.
                if(_editingFormatIndex == _selectedFormatIndex)
                {
                    _savedFormatDropDownPopup.HideDeleteOption();
                }
                _savedFormatDropDownPopup.DeleteDocumentFormatEvent += DeleteDocumentFormatEventHandler;
                _savedFormatDropDownPopup.OrientationChangedEvent += DocumentFormatOrientationChangedHandler;
                _savedFormatDropDownPopup.NewSizeFromFormatEvent += EditFormatEventHandler;
                var weakHelperContainer = new WeakReference<FormatHelper>(this);
                var weakButtonContainer = new WeakReference<Button>(button);
                // Same cleanup as the format drop-down, also detaching the delete handler.
                popup.Closed += (sender, args) =>
                {
                    if (weakButtonContainer.TryGetTarget(out var button))
                        button.Focus(FocusState.Programmatic);
                    if (weakHelperContainer.TryGetTarget(out var helper))
                    {
                        helper._savedFormatDropDownPopup.DeleteDocumentFormatEvent -= DeleteDocumentFormatEventHandler;
                        helper._savedFormatDropDownPopup.OrientationChangedEvent -= DocumentFormatOrientationChangedHandler;
                        helper._savedFormatDropDownPopup.NewSizeFromFormatEvent -= EditFormatEventHandler;
                        helper._savedFormatDropDownPopup = null;
                        helper._selectedFormatIndex = -1;
                    }
                };
                // The popup is handed over through SHOW_POPUP_NOTIFICATION rather than opened
                // here.
                var gp = new GeminiPopup(popup, button, GeminiPopupType.None);
                _savedFormatDropDownPopup.UpdateOrientationTextBlock(FormatItemSource[_selectedFormatIndex].GetDocumentFormat().Orientation);
                ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", gp);
            }
        }

        /// <summary>
        /// Items after a deleted one move down one position, so each Index from deletedItemIndex
        /// onward drops by one; deleting position 2 of five items turns the Index values 3 and 4
        /// into 2 and 3.
        /// </summary>
        void UpdateTagForItems(int deletedItemIndex)
        {
            //Updating the Tags
            for (int indexOfItem = deletedItemIndex; indexOfItem < FormatItemSource.Count; indexOfItem++)
                FormatItemSource[indexOfItem].Index -= 1;
        }
    }
}
