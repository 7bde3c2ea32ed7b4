/*
 * A WinUI control that collects export settings: a file name, a file format and a JPG quality. The
 * owner first fills the two dropdowns and the header text, then sets the selected indexes and the
 * document name. User changes flow back out through three setting events, each carrying the
 * current format index, quality index and file name text. The quality dropdown and its header are
 * enabled and visible only while the selected format's text is "JPG". File name edits are checked
 * for forbidden characters and length, and the export button is switched through
 * SetExportButtonInactiveEvent.
 */
using Adobe.SpectrumComponents.Controls;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System.Collections.Generic;
using System.Linq;

namespace gemini_ui
{
    public sealed partial class ExportAsView : UserControl
    {
        private string _documentName;

        private int _fileQualitySelectedIndex;

        private int _fileFormatSelectedIndex;

        /// <summary>
        /// Maximum file name length in characters, used both by the validation in
        /// FileNameTextChanged and by the key blocking in FileNameKeyPressed.
        /// </summary>
        private const int kFileNameMaxLength = 200;

        public event SetExportAsFormatSettingHandler SetExportAsFormatSetting;

        public event SetExportAsQualitySettingHandler SetExportAsQualitySetting;

        public event SetExportAsDocumentNameSettingHandler SetExportAsDocNameSetting;

        public event ExportBackButtonClickHandler BackButtonHandler;

        public event SetExportButtonInactiveHandler SetExportButtonInactiveEvent;

        public ExportAsView()
        {
            InitializeComponent();
            Loaded += ExportAsViewLoaded;
            Unloaded += ExportAsViewUnloaded;
        }

        private void ExportAsViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Sends true when the view leaves the tree, undoing the false sent on load.
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
        }
        private void ExportAsViewLoaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
            // Takes focus when shown so that keyboard input goes to this control.
            Focus(FocusState.Programmatic);
        }
        public void SetSelectedFormatDropdownIndex(int fileFormatSelectedIndex)
        {
            _fileFormatSelectedIndex = fileFormatSelectedIndex;
            // Call this only after SetFileFormatDropDown has filled the items. Changing
            // SelectedIndex can raise FileFormatSelectionChanged, which fires
            // SetExportAsFormatSetting.
            _fileFormatDropdown.SelectedIndex = _fileFormatSelectedIndex;
        }
        public void SetSelectedQualityDropdownIndex(int fileQualitySelectedIndex)
        {
            _fileQualitySelectedIndex = fileQualitySelectedIndex;
            _fileQualityDropdown.SelectedIndex = _fileQualitySelectedIndex;
        }
        public void SetDocumentName(string documentName)
        {
            _documentName = documentName;
            // Setting Text can raise FileNameTextChanged, which validates the name and, if it is
            // valid, fires SetExportAsDocNameSetting.
            _fileName.Text = _documentName;
        }
        public void SetFileFormatDropDown(IList<string> fileFormatInfo)
        {
            // Content and Tag both hold the raw string. FileFormatSelectionChanged compares
            // Content with "JPG", so only an entry whose text is exactly "JPG" enables quality.
            _fileFormatDropdown.Items.Clear();
            for (int formatIdx = 0; formatIdx < fileFormatInfo.Count; formatIdx++)
            {
                string str = fileFormatInfo[formatIdx];

                SpectrumSelectorListViewItem temp = new SpectrumSelectorListViewItem();
                temp.FontSize = 15;
                temp.Content = str;
                temp.Tag = str;

                _fileFormatDropdown.Items.Add(temp);
            }
        }
        public int getFileFormatDropdownIndex()
        {
            return _fileFormatDropdown.SelectedIndex;
        }
        public string getDocumentName()
        {
            // Returns the live text, not _documentName, so it includes user edits, even invalid
            // ones.
            return _fileName.Text;
        }
        public int getFileQualityDropdownIndex()
        {
            return _fileQualityDropdown.SelectedIndex;
        }
        public void SetFileQualityDropdownStrings(IList<string> fileQualityInfo)
        {
            _fileQualityDropdown.Items.Clear();
            for (int qualityIdx = 0; qualityIdx < fileQualityInfo.Count; qualityIdx++)
            {
                string qualityStr = fileQualityInfo[qualityIdx];

                SpectrumSelectorListViewItem temp = new SpectrumSelectorListViewItem();
                temp.FontSize = 15;
                temp.Content = qualityStr;
                temp.Tag = qualityStr;

                _fileQualityDropdown.Items.Add(temp);
            }
        }

        public void SetHeaderstrings(string FileNameHeader, string FileFormatHeader,
                                            string ExportAsHeader, string fileQualityHeader)
        {
            _fileNameHeader.Text = FileNameHeader;
            _fileFormatHeader.Text = FileFormatHeader;
            _exportAsHeader.Text = ExportAsHeader;
            _fileQualityHeader.Text = fileQualityHeader;
        }

        private void ExportAsHeaderClicked(object sender, RoutedEventArgs e)
        {
            BackButtonHandler?.Invoke();
        }

        private void FileFormatSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing or refilling the items can raise a selection change while the list is
            // empty. This guard skips that case.
            if (_fileFormatDropdown.Items.Count == 0)
                return;

            var saveFormat =
                (_fileFormatDropdown.Items[_fileFormatDropdown.SelectedIndex] as
                    SpectrumSelectorListViewItem).Content as string;
            if (saveFormat == "JPG")
            {
                _fileQualityDropdown.IsEnabled = true;
                _fileQualityDropdown.Opacity = 1;
                _fileQualityHeader.Opacity = 1;
            }
            else
            {
                _fileQualityDropdown.IsEnabled = false;
                // An opacity of 0 hides the quality controls but keeps their layout space, so the
                // panel does not shift when the format changes.
                _fileQualityDropdown.Opacity = 0;
                _fileQualityHeader.Opacity = 0;
            }
            SetExportAsFormatSetting?.Invoke(_fileFormatDropdown.SelectedIndex, _fileQualityDropdown.SelectedIndex,
                                                                        _fileName.Text);
        }

        private void FileQualitySelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_fileQualityDropdown.Items.Count == 0)
                return;

            SetExportAsQualitySetting?.Invoke(_fileFormatDropdown.SelectedIndex, _fileQualityDropdown.SelectedIndex,
                                                                        _fileName.Text);
        }

        private void FileNameTextChanged(object sender, TextChangedEventArgs e)
        {
            string inValidCharactersfilter = "/:\\|*?\"<>";
            // An empty name is shown without the error state, but export is disabled and no name
            // event is sent.
            if(_fileName.Text == string.Empty)
            {
                _fileName.State = SpectrumTextFieldState.Default;
                SetExportButtonInactiveEvent?.Invoke(true);
                return;
            }
            // Removes every forbidden character. For example, "a:b" becomes "ab", which differs
            // from the text and so marks the field as an error.
            var filteredString = new string(_fileName.Text.Where(c => inValidCharactersfilter.IndexOf(c) < 0 ).ToArray());
            // A 205-character name with no forbidden characters is cut to 200. That no longer
            // matches the text, so an overlong name is also treated as an error.
            if (filteredString.Length > kFileNameMaxLength)
            {
                filteredString = filteredString.Remove(kFileNameMaxLength);
            }
            if (filteredString != _fileName.Text)
            {
                _fileName.State = SpectrumTextFieldState.Error;
                _fileName.TooltipErrorMessage = string.Format(StringLocalize.LocalizedString("GEMUI_FILENAME_ERROR"),
                    "\\/*?\"|:<>");
                SetExportButtonInactiveEvent?.Invoke(true);
                return;
            }
            _fileName.State = SpectrumTextFieldState.Default;
            // Only a non-empty name with no forbidden characters and at most 200 characters
            // reaches this point. It re-enables export and is sent to the owner.
            SetExportButtonInactiveEvent?.Invoke(false);
            SetExportAsDocNameSetting?.Invoke(_fileFormatDropdown.SelectedIndex, _fileQualityDropdown.SelectedIndex,
                                                                        _fileName.Text);
        }

        private void FileNameKeyPressed(object sender, KeyRoutedEventArgs e)
        {
            // Once the text is 200 characters or longer, marking the key as handled stops the
            // press from reaching the field.
            if(_fileName.Text.Length >= kFileNameMaxLength)
            {
                e.Handled = true;
            }
            // Focus is put back on the name field after every key press.
            _fileName.Focus(FocusState.Programmatic);
        }

    }
}
