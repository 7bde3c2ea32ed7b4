/*
 * Shows and edits the motion export settings (file name, format, quality, number of loops,
 * duration, GIF transparency) and reports every user change to the host through events. The host
 * fills the view through the Set methods: header strings, dropdown item lists, selected indexes,
 * loop count and display values. It reads current choices back through the get methods, which
 * query the controls directly. The format dropdown drives the layout: FileFormatSelectionChanged
 * shows or hides the quality, loops, duration, transparency and framerate sections by comparing
 * the selected item text with "MP4" and "GIF". SetHeaderstrings should run before any format
 * selection, because that handler restores two texts from strings it caches.
 */
using System.Collections.Generic;
using System.Linq;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    /// <summary>
    /// Raised after a format change with the format index, the quality index and the file name text
    /// currently in the field.
    /// </summary>
    public delegate void SetMotionExportFormatSettingHandler(int formatIndex, int qualityIndex, string fileName);

    /// <summary>
    /// Raised after a quality change or an accepted file name edit, with the same three values as
    /// the format event.
    /// </summary>
    public delegate void SetMotionExportSettingHandler(int formatIndex, int qualityIndex, string fileName);

    /// <summary>
    /// Carries no data; the handler recomputes the resolution from its own state.
    /// </summary>
    public delegate void SetMotionExportResolutionSettingHandler();

    public delegate void SetMotionExportNumberOfLoopsSettingHandler(int loopsValue);

    public delegate void SetMotionExportDurationSettingHandler(int duration);

    /// <summary>
    /// The only event whose return value the view uses; FileFormatSelectionChanged calls it
    /// directly with no null check, so a handler must be attached before the format selection
    /// changes.
    /// </summary>
    public delegate bool IsNumberOfLoopsAvailableHandler();

    public delegate void MotionExportBackButtonClickHandler();

    /// <summary>
    /// True asks the host to disable export; FileNameTextChanged sends false only for a non-empty
    /// name that passed filtering.
    /// </summary>
    public delegate void SetMotionExportButtonInactiveHandler(bool status);

    public delegate void TransparentBackgroundToggleHandler(bool transparentBackgroundStatus);

    public sealed partial class MotionExportView : UserControl
    {
        /// <summary>
        /// Set by SetDocumentName; file name reads go to the text field instead, so user edits
        /// never update this field.
        /// </summary>
        private string _documentName;
        private int _fileQualitySelectedIndex;
        private int _fileFormatSelectedIndex;
        /// <summary>
        /// Mirrors the loop slider as a whole number and is what the loop and duration events send.
        /// </summary>
        private int _numberOfLoops;

        /// <summary>
        /// Bounds the file name both while typing (FileNameKeyPressed) and after filtering
        /// (FileNameTextChanged).
        /// </summary>
        private const int kFileNameMaxLength = 200;
        /// <summary>
        /// Kept from SetHeaderstrings because FileFormatSelectionChanged rewrites the quality
        /// header and transparency label from these two fields.
        /// </summary>
        private string _fileQualityString;
        private string _fileTransparencyString;

        /// <summary>
        /// MaxHeight of the quality dropdown for any format other than GIF, whether it is open or
        /// closed.
        /// </summary>
        private const int kMotionFileQuailityDropdownDefault = 400;
        private const int kTransparencyDropdownMenuOpenMax = 400;
        /// <summary>
        /// For GIF the closed dropdown is limited to 45 and widened to 400 only while it is open.
        /// </summary>
        private const int kTransparencyDropdownMenuClosedMax = 45;

        public event SetMotionExportFormatSettingHandler SetMotionExportFormatSetting;
        public event SetMotionExportSettingHandler SetMotionExportSetting;
        public event SetMotionExportResolutionSettingHandler SetMotionExportResolutionSetting;
        public event SetMotionExportNumberOfLoopsSettingHandler SetMotionExportNumberOfLoopsSetting;
        public event SetMotionExportDurationSettingHandler SetMotionExportDurationSetting;
        public event IsNumberOfLoopsAvailableHandler IsNumberOfLoopsAvailable;
        public event MotionExportBackButtonClickHandler BackButtonHandler;
        public event SetMotionExportButtonInactiveHandler SetExportButtonInactiveEvent;
        public event TransparentBackgroundToggleHandler SetTransparentBackground;


        /// <summary>
        /// Loaded and Unloaded are subscribed once here; the switch handler is attached and
        /// detached in them so it is present only while the view is in the tree.
        /// </summary>
        public MotionExportView()
        {
            this.InitializeComponent();

            this.Loaded += MotionExportViewLoaded;
            this.Unloaded += MotionExportViewUnloaded;
        }

        private void MotionExportViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Sends true when the view leaves, mirroring the false sent in MotionExportViewLoaded.
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
            _transparentBackgroundSwitch.Toggled -= SpectrumToggleSwitchToggled;
        }

        private void MotionExportViewLoaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
            // Programmatic focus on load gives the view keyboard focus as soon as it appears.
            this.Focus(FocusState.Programmatic);
            _transparentBackgroundSwitch.Toggled += SpectrumToggleSwitchToggled;
        }
        /// <summary>
        /// Stores the index and also selects it in the dropdown.
        /// </summary>
        public void SetSelectedFormatDropdownIndex(int fileFormatSelectedIndex)
        {
            _fileFormatSelectedIndex = fileFormatSelectedIndex;
            _motionFileFormatDropdown.SelectedIndex = _fileFormatSelectedIndex;
        }

        public void SetSelectedQualityDropdownIndex(int fileQualitySelectedIndex)
        {
            _fileQualitySelectedIndex = fileQualitySelectedIndex;

            _motionFileQualityDropdown.SelectedIndex = _fileQualitySelectedIndex;


        }

        /// <summary>
        /// Keeps the field, the slider position and the value label in step; the slider handler
        /// also comes through here with its rounded value.
        /// </summary>
        public void SetNumberOfLoopsSliderValue(int numberOfLoops)
        {
            _numberOfLoops = numberOfLoops;
            _numberOfLoopsSlider.Value = numberOfLoops;
            _numberOfLoopsSliderValueTextLabel.Text = numberOfLoops.ToString();
        }

        public void SetDocumentName(string documentName)
        {
            _documentName = documentName;
            _motionFileName.Text = _documentName;
        }

        public void SetResolution(string resolution)
        {
            _resolutionValue.Text = resolution;
        }

        public void SetDuration(string duration)
        {
            _durationValue.Text = duration;
        }
        /// <summary>
        /// Rebuilds the items from scratch; Content and Tag both hold the string, and format checks
        /// later compare Content with "MP4" and "GIF", so those formats must be supplied with
        /// exactly that text.
        /// </summary>
        public void SetFileFormatDropDown(IList<string> fileFormatInfo)
        {
            _motionFileFormatDropdown.Items.Clear();
            for (int i = 0; i < fileFormatInfo.Count; i++)
            {
                string item = fileFormatInfo[i];
                var dropdownListItem = new SpectrumSelectorListViewItem
                {
                    FontSize = 15,
                    Content = item,
                    Tag = item
                };
                _motionFileFormatDropdown.Items.Add(dropdownListItem);
            }
        }

        public int getFileFormatDropdownIndex()
        {
            return _motionFileFormatDropdown.SelectedIndex;
        }

        public string getDocumentName()
        {
            return _motionFileName.Text;
        }
        public int getFileQualityDropdownIndex()
        {
            return _motionFileQualityDropdown.SelectedIndex;
        }

        public bool getTransparentBackground()
        {
            return _transparentBackgroundSwitch.IsOn;
        }

        /// <summary>
        /// Fills the quality dropdown the same way; its items are only shown when the selected
        /// format text is "MP4".
        /// </summary>
        public void SetFileQualityDropdownStrings(IList<string> fileQualityInfo)
        {
            _motionFileQualityDropdown.Items.Clear();
            for (int i = 0; i < fileQualityInfo.Count; i++)
            {
                string item = fileQualityInfo[i];
                var dropdownListItem = new SpectrumSelectorListViewItem
                {
                    FontSize = 15,
                    Content = item,
                    Tag = item
                };
                _motionFileQualityDropdown.Items.Add(dropdownListItem);
            }
        }

        public void SetGifTransparentBackground(bool transparentBackground)
        {
            _transparentBackgroundSwitch.IsOn = transparentBackground;
        }

        /// <summary>
        /// Only the transparent background switch is handled; its new IsOn state goes to
        /// SetTransparentBackground.
        /// </summary>
        private void SpectrumToggleSwitchToggled(object sender, RoutedEventArgs e)
        {
            if ((SpectrumSwitch)sender == _transparentBackgroundSwitch)
            {
                SetTransparentBackground?.Invoke(_transparentBackgroundSwitch.IsOn);
            }
        }


        /// <summary>
        /// Sets every header text; the quality header and transparency text are also cached for
        /// later layout refreshes.
        /// </summary>
        public void SetHeaderstrings(string fileNameHeader,
            string fileFormatHeader,
            string exportAsHeader,
            string fileQualityHeader,
            string fileTransparentSwitch,
            string numberOfLoopsHeader,
            string durationHeader,
            string framerateHeader,
            string framerate,
            string fileResolutionHeader)
        {
            _motionFileNameHeader.Text = fileNameHeader;
            _motionFileFormatHeader.Text = fileFormatHeader;
            _motionExportHeader.Text = exportAsHeader;
            _motionFileQualityHeader.Text = fileQualityHeader;
            _fileQualityString = fileQualityHeader;
            _fileTransparencyString = fileTransparentSwitch;
            _numberOfLoopsSliderHeader.Text = numberOfLoopsHeader;
            _motionDurationHeader.Text = durationHeader;
            _motionfileFramerateHeader.Text = framerateHeader;
            _framerateValue.Text = framerate;
            _motionfileResolutionHeader.Text = fileResolutionHeader;
        }

        /// <summary>
        /// A click on the export header acts as a back button and only raises BackButtonHandler.
        /// </summary>
        void ExportAsHeaderClicked(object sender, RoutedEventArgs e)
        {
            BackButtonHandler?.Invoke();
        }

        void FileFormatSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no format items there is nothing to index, so the layout is left unchanged.
            if (_motionFileFormatDropdown.Items.Count == 0)
            {
                return;
            }

            var dropdownListItem =
                _motionFileFormatDropdown.Items[_motionFileFormatDropdown.SelectedIndex] as
                    SpectrumSelectorListViewItem;
            // Example: "MP4" shows quality (and loops and duration when available), hides
            // transparency and shows framerate; "GIF" hides quality, shows transparency and
            // framerate; any other text hides all of these.
            bool showQualityDropdown = dropdownListItem.Content as string == "MP4";
            bool showTransparentBackground = dropdownListItem.Content as string == "GIF";

            // The quality dropdown is disabled as well as collapsed when hidden, so it takes no
            // input for non-MP4 formats.
            _motionFileQualityDropdown.IsEnabled = showQualityDropdown;
            _motionFileQualityHeader.Text = _fileQualityString;
            _motionFileQualityDropdown.Visibility = showQualityDropdown ? Visibility.Visible : Visibility.Collapsed;
            _motionFileQualityHeader.Visibility = showQualityDropdown ? Visibility.Visible : Visibility.Collapsed;

            // Availability is asked on every format change because the host decides it; it only
            // matters when MP4 is selected.
            bool isNumberOfLoopsAvailable = IsNumberOfLoopsAvailable();

            Visibility visibilityNumberOfLoops = showQualityDropdown && isNumberOfLoopsAvailable ? Visibility.Visible : Visibility.Collapsed;
            _numberOfLoopsSlider.Visibility = visibilityNumberOfLoops;
            _numberOfLoopsSliderHeader.Visibility = visibilityNumberOfLoops;
            _numberOfLoopsSliderValueTextLabel.Visibility = visibilityNumberOfLoops;

            // Duration follows the same condition as the loops slider, since the host computes the
            // duration from the loop count.
            Visibility visibilityMotionDuration = showQualityDropdown && isNumberOfLoopsAvailable ? Visibility.Visible : Visibility.Collapsed;
            _motionDurationHeader.Visibility = visibilityMotionDuration;
            _durationValue.Visibility = visibilityMotionDuration;
            // Duration is recomputed from the current loop count only when it is visible.
            if (showQualityDropdown && isNumberOfLoopsAvailable)
            {
                SetMotionExportDurationSetting?.Invoke(_numberOfLoops);
            }

            _transparentBlackgroundLabel.Text = _fileTransparencyString;
            _transparentBlackgroundLabel.Visibility = showTransparentBackground ? Visibility.Visible : Visibility.Collapsed;
            _transparentBackgroundSwitch.Visibility = showTransparentBackground ? Visibility.Visible : Visibility.Collapsed;

            // The switch state is re-sent on every format change even when the switch is hidden,
            // so the host always receives the current value.
            SetTransparentBackground?.Invoke(_transparentBackgroundSwitch.IsOn);

            _motionFramerate.Visibility = showQualityDropdown || showTransparentBackground
                ? Visibility.Visible
                : Visibility.Collapsed;

            // Resolution is refreshed before the format event, which then carries both indexes and
            // the current file name.
            SetMotionExportResolutionSetting?.Invoke();


            SetMotionExportFormatSetting?.Invoke(_motionFileFormatDropdown.SelectedIndex,
                _motionFileQualityDropdown.SelectedIndex, _motionFileName.Text);
        }

        void FileQualitySelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no quality items the event is skipped.
            if (_motionFileQualityDropdown.Items.Count == 0)
            {
                return;
            }

            // The quality and format indexes and the file name are sent first, then resolution is
            // refreshed.
            SetMotionExportSetting?.Invoke(_motionFileFormatDropdown.SelectedIndex,
                _motionFileQualityDropdown.SelectedIndex, _motionFileName.Text);
            SetMotionExportResolutionSetting?.Invoke();

            var dropdownListItem =
                _motionFileFormatDropdown.Items[_motionFileFormatDropdown.SelectedIndex] as
                    SpectrumSelectorListViewItem;
            bool isGif = dropdownListItem.Content as string == "GIF";
            // The closed height is applied again here: 45 for GIF, 400 otherwise.
            _motionFileQualityDropdown.MaxHeight = isGif ? kTransparencyDropdownMenuClosedMax : kMotionFileQuailityDropdownDefault;
        }

        /// <summary>
        /// While open, the dropdown gets 400 for every format so the full list fits; closing
        /// returns GIF to 45.
        /// </summary>
        void FileQualityDropdownOpened(object sender, object e)
        {
            var sequenceDropdownListItem =
                _motionFileFormatDropdown.Items[_motionFileFormatDropdown.SelectedIndex] as
                    SpectrumSelectorListViewItem;
            bool isGif = sequenceDropdownListItem.Content as string == "GIF";
            _motionFileQualityDropdown.MaxHeight = isGif ? 
                kTransparencyDropdownMenuOpenMax : kMotionFileQuailityDropdownDefault;
        }

        void FileQualityDropdownClosed(object sender, object e)
        {
            var sequenceDropdownListItem =
                _motionFileFormatDropdown.Items[_motionFileFormatDropdown.SelectedIndex] as
                    SpectrumSelectorListViewItem;
            bool isGif = sequenceDropdownListItem.Content as string == "GIF";
            _motionFileQualityDropdown.MaxHeight = isGif ? kTransparencyDropdownMenuClosedMax : kMotionFileQuailityDropdownDefault;
        }

        void FileNameTextChanged(object sender, TextChangedEventArgs e)
        {

            string inValidCharactersfilter = "\\/*?\"|:<>";


            // An empty name is not marked as an error but still disables export, and no setting
            // event is raised.
            if (_motionFileName.Text == string.Empty)
            {
                _motionFileName.State = SpectrumTextFieldState.Valid;
                SetExportButtonInactiveEvent?.Invoke(true);
                return;
            }

            // Invalid characters are removed and the result cut to 200 characters; if the text
            // changes, the name is rejected. Example: "clip?1" becomes "clip1", so the field shows
            // an error and export is disabled.
            var filteredName = new string(_motionFileName.Text.Where(c => inValidCharactersfilter.IndexOf(c) < 0).ToArray());
            if (filteredName.Length > kFileNameMaxLength)
            {
                filteredName = filteredName.Remove(kFileNameMaxLength);
            }

            if (filteredName != _motionFileName.Text)
            {
                _motionFileName.State = SpectrumTextFieldState.Error;
                // The localized message receives the list of forbidden characters as its argument.
                _motionFileName.TooltipErrorMessage = string.Format(StringLocalize.LocalizedString("GEMUI_FILENAME_ERROR"), "\\/*?\"|:<>");
                SetExportButtonInactiveEvent?.Invoke(true);
                return;
            }

            // Only an unchanged, non-empty name enables export and is passed on to the host.
            _motionFileName.State = SpectrumTextFieldState.Valid;
            SetExportButtonInactiveEvent?.Invoke(false);

            SetMotionExportSetting?.Invoke(_motionFileFormatDropdown.SelectedIndex,
                _motionFileQualityDropdown.SelectedIndex, _motionFileName.Text);
        }

        private void FileNameKeyPressed(object sender, KeyRoutedEventArgs e)
        {
            // At 200 or more characters every key press is swallowed; text that crosses the limit
            // another way is caught by the length check in FileNameTextChanged.
            if (_motionFileName.Text.Length >= kFileNameMaxLength)
            {
                e.Handled = true;
            }
        }

        private void OnNumberOfLoopsSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {

            // The slider value is rounded to a whole loop count (2.6 becomes 3); the loop event
            // and the duration event both receive that count.
            int newValue = (int)System.Math.Round(e.NewValue);
            SetNumberOfLoopsSliderValue(newValue);

            SetMotionExportNumberOfLoopsSetting?.Invoke(_numberOfLoops);
            SetMotionExportDurationSetting?.Invoke(_numberOfLoops);
        }
    }
}
