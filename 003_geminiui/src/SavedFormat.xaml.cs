using System;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.ApplicationModel;
using Windows.Graphics.Display;
using WinRT;
using WinRT.Interop;

namespace gemini_ui
{
    /// <summary>
    /// User control/Xaml page for the saved format screen.
    /// </summary>
    public sealed partial class SavedFormat : UserControl, IFormatsContainer
    {
        /// <summary>
        /// Source of the saved formats and the picker type.
        /// </summary>
        private WeakReference<IFormatPickerDataSource> _dataSource;

        /// <summary>
        /// Type of the format picker this screen is shown in.
        /// </summary>
        private FormatPickerType _formatPickerType;

        /// <summary>
        /// Helper holding the format items and their handling.
        /// </summary>
        private FormatHelper _formatHelper;

        /// <summary>
        /// Handler for taps on a format item.
        /// </summary>
        private TappedEventHandler _formatItemTapped;

        /// <summary>
        /// Handler for pointer presses on a format item.
        /// </summary>
        private PointerEventHandler _formatItemPointerPressed;

        /// <summary>
        /// Handler for taps on the text area of a format item.
        /// </summary>
        private TappedEventHandler _savedFormatGridTapped;

        /// <summary>
        /// Handler for clicks on the dropdown of a format item.
        /// </summary>
        private RoutedEventHandler _formatItemDropDownPointerPressed;

        /// <summary>
        /// Implies whether it is the first launch of the format picker or not.
        /// </summary>
        private bool _isFirstLaunch = true;

        /// <summary>
        /// Observes when the save format icon has been tapped on.
        /// </summary>
        public event DocumentFormatTappedHandler DocumentFormatTappedEvent
        {
            add
            {
                // Subscribers are held through a weak event so listeners do not keep this control
                // alive.
                _documentFormatTappedEvent.AddHandler(value);
            }
            remove
            {
                _documentFormatTappedEvent.RemoveHandler(value);
            }
        }

        /// <summary>
        /// Fires when we have to start listening to orientation changes from custom format editor.
        /// </summary>
        public event LinkFormatToCustomEditor LinkFormatToCustomEditorEvent
        {
            add
            {
                // Subscriptions pass straight through to the helper, so _formatHelper must exist
                // before anyone subscribes; it is created in the constructor.
                _formatHelper.LinkFormatToCustomEditorEvent += value;
            }
            remove
            {
                _formatHelper.LinkFormatToCustomEditorEvent -= value;
            }
        }

        /// <summary>
        /// Observes when the save format icon has been tapped on.
        /// </summary>
        private GeminiWeakEvent<DocumentFormatTappedHandler> _documentFormatTappedEvent = new();

        /// <summary>
        /// Class constructor.
        /// </summary>
        public SavedFormat(WeakReference<IFormatPickerDataSource> dataSource)
        {
            this.InitializeComponent();
            _dataSource = dataSource;
            _formatHelper = new FormatHelper(dataSource, FormatPickerMode.Saved);
            // If the data source is already gone, _formatPickerType keeps its default value.
            if (_dataSource.TryGetTarget(out IFormatPickerDataSource dataSourceResult))
            {
                _formatPickerType = dataSourceResult.FormatPickerType();
            }
            // The lambdas reach the control through a weak reference so handlers held by the item
            // template do not keep this control alive.
            WeakReference<SavedFormat> weakContainer = new WeakReference<SavedFormat>(this);
            _formatItemTapped = ((object sender, TappedRoutedEventArgs e) =>
            {
                if (weakContainer.TryGetTarget(out SavedFormat container))
                {
                    container.FormatItemTapped(sender, e);
                }
            });
            _formatItemPointerPressed = ((object sender, PointerRoutedEventArgs e) =>
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            });
            // Without marking the tap handled, it would bubble to the enclosing StackPanel and
            // select the format when only its text was tapped.
            _savedFormatGridTapped = ((object sender, TappedRoutedEventArgs e) =>
            {
                //Handled by default. Used to disable FormatItemTapped from getting called when the formats text is tapped.
                e.Handled = true;
            });
            _formatItemDropDownPointerPressed = ((object sender, RoutedEventArgs e) =>
            {
                if (weakContainer.TryGetTarget(out SavedFormat container))
                {
                    container._formatHelper.SavedFormatDropDownPressed(sender);
                }
            });
        }

        /// <summary>
        /// Executes when the saved format has been loaded.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "The complexity caused by the presence of if-else block which we want to optimise.")]
        private void SavedFormatLoaded(object sender, RoutedEventArgs e)
        {
            if (_dataSource.TryGetTarget(out IFormatPickerDataSource dataSource))
            {
                // Loaded can fire again when the control is re-added to the tree, so items are
                // built only once; otherwise the saved formats would be appended to
                // FormatItemSource a second time.
                if (_isFirstLaunch) //Check required to prevent this if-else block from executing later on during the events in the resume flow.
                {
                    _isFirstLaunch = false;
                    Visibility dropdownVisibility = Visibility.Visible;
                    // The dropdown on each item is shown only in the doc setting picker.
                    if (_formatPickerType != FormatPickerType.DocSetting)
                    {
                        dropdownVisibility = Visibility.Collapsed;
                    }
                    // The helper raises this with the remaining format count, so the empty-state
                    // prompt also appears after the last saved format is removed, not only on
                    // first load.
                    _formatHelper.SaveFormatsUIUpdateEvent += ShowStarterFormats;
                    var savedFormats = dataSource.SavedFormats;
                    // With no saved formats the grid stays empty and the starter prompt is shown
                    // instead.
                    if (savedFormats.Count == 0)
                    {
                        ShowStarterFormats(savedFormats.Count);
                    }
                    else
                    {
                        for (int i = 0; i < savedFormats.Count; i++)
                        {
                            // The loop index becomes the item's Index, which the template binds to
                            // Tag and later lookups use as the container index, so it must match
                            // the item's position in FormatItemSource.
                            _formatHelper.FormatItemSource.Add(new DocumentFormatViewModel(savedFormats[i], i, dropdownVisibility, false));
                        }
                    }
                    _savedFormatsContainerGrid.UpdateLayout();
                }
                else
                {
                    _formatHelper.SaveFormatsUIUpdateEvent += ShowStarterFormats;
                }
            }
            // Handler subscriptions below run on every Loaded because Unloaded removes them each
            // time, keeping exactly one subscription while loaded.
            _savedFormatsContainerGrid.Focus(FocusState.Programmatic);  //Sets tab focus to the GridView containing formats.
            _savedFormatsContainerGrid.ItemClick += SavedFormatsContainerGridItemClick;
            _customSizeIcon.Tapped += CustomSizeIconTapped;
            _customSavedButton.Click += CustomSavedButtonClick;
        }

        /// <summary>
        /// Shows the headings and the custom size option when there are no saved formats.
        /// </summary>
        /// <param name="numberOfFormats"></param>
        private void ShowStarterFormats(int numberOfFormats)
        {
            // Only zero formats shows the prompt; any other count leaves the panel unchanged, and
            // nothing here hides a previously shown prompt.
            if (numberOfFormats == 0)
            {
                _containerPanel.HorizontalAlignment = HorizontalAlignment.Center;
                _primaryHeading.Visibility = Visibility.Visible;
                _secondaryHeading.Visibility = Visibility.Visible;
                _customSizeTextblock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_CUSTOM_SIZE");
                string defaultHeading = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_SAVED_EMPTY_SUBTITLE");
                // The localized subtitle stores line breaks as a literal backslash-n, which is
                // turned into a real newline; any other backslashes are then stripped.
                _secondaryHeading.Text = defaultHeading.Replace(@"\n", Environment.NewLine);
                _secondaryHeading.Text = _secondaryHeading.Text.Replace(@"\", "");
                // The icon is built from a fixed 72 x 72 document so the custom-size tile has a
                // stable preview regardless of saved data.
                UIElement formatIcon = FormatIconHelper.GetIconForFormat(new DocumentFormat(LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_CUSTOM_SIZE"),
                                                                                       String.Empty, FormatIconHelper.kFormatDefaultSize, 72d, 72d,
                                                                                       FormatUnit.Pixels, FormatResolutionUnit.PPCM, FormatGraphicType.Undefined,
                                                                                       FormatOrientation.Portrait, FormatPicker.kColorWhite, true), false);
                RelativePanel.SetAlignHorizontalCenterWithPanel(formatIcon, true);
                RelativePanel.SetAlignVerticalCenterWithPanel(formatIcon, true);
                // Each call adds another icon; this relies on the zero-count path running once
                // while the container is empty.
                _customIconContainer.Children.Add(formatIcon);
                //Setting the visibility to collapsed so that the user cannot edit the size in doc setting flow after a save happens in the save flow.
                if (_formatPickerType == FormatPickerType.DocSetting)
                {
                    _customSizeIcon.Visibility = Visibility.Collapsed;
                }
                else
                {
                    _customSizeIcon.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Executes when the saved format has been unloaded.
        /// </summary>
        private void SavedFormatUnloaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing here pairs with the subscription made on each load; after a reload
            // the event is re-subscribed outside the first-launch block.
            _formatHelper.SaveFormatsUIUpdateEvent -= ShowStarterFormats;
            _formatHelper.ResetSelectedFormatIcon();
            _savedFormatsContainerGrid.ItemClick -= SavedFormatsContainerGridItemClick;
            _customSizeIcon.Tapped -= CustomSizeIconTapped;
            _customSavedButton.Click -= CustomSavedButtonClick;
            // Handlers are released only when the control has been detached from its parent, not
            // when it is merely unloaded while still parented.
            if (Parent == null)
            {
                _formatItemPointerPressed = null;
                _formatItemPointerPressed = null;
                _savedFormatGridTapped = null;
                _formatItemDropDownPointerPressed = null;
            }
        }

        /// <summary>
        /// Callback function to the Scroll Event Handler.
        /// </summary>
        private void ScrollViewerViewChanging()
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Callback function to the Format View Tap Event Handler.
        /// </summary>
        /// <param name="sender">Identifies the event publisher.</param>
        /// <param name="eventArgs">Contains data pertaining to the event.</param>
        private void FormatItemTapped(object sender, TappedRoutedEventArgs eventArgs)
        {
            _formatHelper.FormatTapped(sender, _documentFormatTappedEvent);
        }

        /// <summary>
        /// Tapped event on the custom format icon.
        /// </summary>
        /// <param name="sender">Identifies the event publisher.</param>
        /// <param name="e">Contains data pertaining to the event.</param>
        private void CustomSizeIconTapped(object sender, TappedRoutedEventArgs e)
        {
            e.Handled = true;
            // Index -1 tells the custom format editor that no existing saved format is being
            // edited.
            ViewNotifications.Notify("SHOW_CUSTOM_FORMAT_EDITOR", new Tuple<DocumentFormat, int, FormatPickerMode> (FormatIconHelper.GetCustomFormat(), -1, FormatPickerMode.Saved));
        }

        /// <summary>
        /// Triggered when we need to update orientation icon for current Custom Document 
        /// </summary>
        /// <param name="selectedIndex"></param>
        public void DocumentFormatOrientationChangedFromCustomEditor(int selectedIndex, FormatOrientation orientation)
        {
            _formatHelper.DocumentFormatOrientationChangedFromCustomEditor(selectedIndex, orientation);
        }

        /// <summary>
        /// Closes any dismissible popups when the view changes.
        /// </summary>
        public void HandleViewChanging()
        {
            ScrollViewerViewChanging();
        }

        /// <summary>
        /// Handling Tap in Grid View Item initiated due to keyboard tab navigation.
        /// Uses item index to identify the StackPanel then reuses the OnFormatItemTapped handler.
        /// </summary>
        private void SavedFormatsContainerGridItemClick(object sender, ItemClickEventArgs e)
        {
            int tappedFormatIndex = (e.ClickedItem as DocumentFormatViewModel).Index;
            // The item template nests a RelativePanel around the StackPanel, so Children[0] is the
            // StackPanel carrying the Index tag; changing the template's root or child order
            // breaks this lookup.
            StackPanel formatsItem = (((sender as GridView).ContainerFromIndex(tappedFormatIndex) as GridViewItem).ContentTemplateRoot as RelativePanel).Children[0] as StackPanel;
            // Passing null event args is acceptable because FormatItemTapped only forwards the
            // sender to the helper.
            FormatItemTapped(formatsItem, null);
        }

        /// <summary>
        /// Tapped handler for Custom Format Saved button.
        /// </summary>
        private void CustomSavedButtonClick(object sender, RoutedEventArgs e)
        {
            // Same request as tapping the custom size panel, raised for button or keyboard
            // activation.
            ViewNotifications.Notify("SHOW_CUSTOM_FORMAT_EDITOR", new Tuple<DocumentFormat, int, FormatPickerMode>(FormatIconHelper.GetCustomFormat(), -1, FormatPickerMode.Saved));
        }
    }
}
