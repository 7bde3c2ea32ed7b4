/*
 * Hosts an export panel that lets the user pick a file name, a format and a quality, then saves
 * the document to the device. When the panel loads, it fills in localized labels, reads the last
 * saved format, quality and name through the bridge container, and fills the two dropdowns. Events
 * from the inner view keep three cached selection fields up to date. PreserveExportAsSetting
 * writes those fields back through the bridge. On export, the fields are read again from the view
 * and turned into a format and quality for SaveToDevice. Unloading detaches the event handlers
 * that Loaded attaches.
 */
namespace GeminiAppUICommon
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Adobe.SpectrumComponents.Controls;
    using gemini_ui;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    public sealed partial class ExportViewContainer : RelativePanel
    {
        /// <summary>
        /// Format names are shown as they are, with no localization. A format's position here is
        /// both its dropdown index and the stored format index, and RefreshSelected maps that
        /// position to a QuickExportFileFormat.
        /// </summary>
        string[] _exportFormatTypes = new string[]
        {
            "PNG",
            "JPG",
            "PSD",
            "PDF",
        };

        /// <summary>
        /// Localization keys for quality, in a fixed order: index 0 is high, 1 is medium and 2 is
        /// low. RefreshQuality also matches these exact strings, so any renamed key must be changed
        /// in both places.
        /// </summary>
        string[] _exportQualityKeys = new string[]
        {
            "GEM_SHARE_EXPORT_AS_IMAGE_QUALITY_HIGH",
            "GEM_SHARE_EXPORT_AS_IMAGE_QUALITY_MEDIUM",
            "GEM_SHARE_EXPORT_AS_IMAGE_QUALITY_LOW",
        };

        /// <summary>
        /// The name given at construction. It is used when the bridge holds no stored file name.
        /// </summary>
        string _documentName;

        gemini_ui.BridgeContainer _bridgeContainer;
        /// <summary>
        /// Cached selection, updated by the view's setting events and by the export path.
        /// PreserveExportAsSetting writes it back through the bridge.
        /// </summary>
        int _selectedExportAsFileFormatindex;
        int _selectedExportAsFileQualityindex;
        string _selectedExportAsFileName;

        /// <summary>
        /// Holds "High", "Medium" or "Low", as set by RefreshQuality, and is passed to SaveToDevice
        /// as text.
        /// </summary>
        string _selectedExportQuality;
        /// <summary>
        /// The fallback format index when nothing is stored. The PNG enum value is cast to int and
        /// then used as a dropdown position.
        /// </summary>
        const int _exportFormatTypeDefaultValue = (int)gemini_uwp_bridge.QuickExportFileFormat.PNG;
        const int _exportQualityDefaultValue = 0; // high

        public ExportViewContainer(
            string DocumentName,
            gemini_ui.BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _documentName = DocumentName;
            _bridgeContainer = bridgeContainer;

            // subscribe to back button UI event
            _exportView.BackButtonHandler += BackButtonClick;

            // subscribe to events that update
            // the state of the export button in the UI.
            _exportView.SetExportButtonInactiveEvent += this.SetExportButtonInactive;

            // Loaded and Unloaded work as a pair, so the handlers are attached again each time the
            // panel re-enters the tree.
            Loaded += ExportViewContainerLoaded;
            Unloaded += ExportViewContainerUnloaded;
        }

        private void SetExportButtonInactive(bool setInactive)
        {
            // The event reports "inactive", so the value is inverted to give the button's enabled
            // state.
            _exportButton.IsEnabled = !setInactive;
        }

        private void ExportViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Unloaded removes these, so attach them again here, keeping a single subscription.
            _exportView.BackButtonHandler -= BackButtonClick;
            _exportView.BackButtonHandler += BackButtonClick;
            _exportView.SetExportButtonInactiveEvent -= this.SetExportButtonInactive;
            _exportView.SetExportButtonInactiveEvent += this.SetExportButtonInactive;
            string exportButtonHeader = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_EXPORT_AS_BUTTON");
            string exportName = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_FILE_NAME");
            string exportFormat = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_FORMAT");
            string exportQuality = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_QUALITY");
            _exportButton.Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_EXPORT_AS_EXPORT_BUTTON"); ;

            // Localize labels for UI
            _exportView.SetHeaderstrings(exportName, exportFormat, exportButtonHeader, exportQuality);
            _exportView.SetDocumentName(_documentName);

            (int ExportAsFileFormatIndex, int ExportAsFileQualityIndex, string DocumentName) =
                _bridgeContainer.DocumentViewStateBridge(bridge =>
                {
                    // Each ValueForKey call passes a default that is used when the document has no
                    // stored value. Here format falls back to the PNG index and quality to 0
                    // (high).
                    var FileFormatIndex = (int)bridge.ValueForKey(gemini_uwp_bridge.ExportKeyType.ExportAsFileFormat, (long)_exportFormatTypeDefaultValue);
                    var QualityIndex = (int)bridge.ValueForKey(gemini_uwp_bridge.ExportKeyType.ExportAsFileQuality, (long)_exportQualityDefaultValue);
                    // The stored file name falls back to the constructor's name.
                    var FileName = bridge.ValueForKey(gemini_uwp_bridge.ExportKeyType.ExportAsFileName, _documentName);

                    return (FileFormatIndex, QualityIndex, FileName);
                });

            // The dropdowns are filled before the cached indexes are set, so both show the stored
            // selection.
            SetupFormatAndQualityDropdowns(ExportAsFileFormatIndex, ExportAsFileQualityIndex);
            _selectedExportAsFileFormatindex = ExportAsFileFormatIndex;
            _selectedExportAsFileQualityindex = ExportAsFileQualityIndex;

            // A null name from the bridge falls back to the constructor's name.
            if (DocumentName != null)
            {
                _exportView.SetDocumentName(DocumentName);
            }
            else
            {
                _exportView.SetDocumentName(_documentName);
            }

            // These three handlers are added on every load and removed in Unloaded, so each
            // load/unload cycle ends with one subscription.
            _exportView.SetExportAsFormatSetting += SetExportAsFormatSetting;
            _exportView.SetExportAsQualitySetting += SetExportAsQualitySetting;
            _exportView.SetExportAsDocNameSetting += SetExportAsDocNameSetting;
        }

        private void SetupFormatAndQualityDropdowns(int fileFormatSelectedIndex, int fileQualitySelectedIndex)
        {
            var localizedFileFormatOptionNames = CreateFormatLabelInfo();
            _exportView.SetFileFormatDropDown(localizedFileFormatOptionNames);
            _exportView.SetSelectedFormatDropdownIndex(fileFormatSelectedIndex);

            var localizedQualityFormatOptionNames = CreateQualityLabelInfo(fileFormatSelectedIndex);
            _exportView.SetFileQualityDropdownStrings(localizedQualityFormatOptionNames);
            _exportView.SetSelectedQualityDropdownIndex(fileQualitySelectedIndex);
        }

        /// <summary>
        /// Localizes each quality key in array order, so a dropdown index maps straight back to
        /// _exportQualityKeys.
        /// </summary>
        IList<string> CreateQualityLabelInfo(int fileFormatSelectedIndex)
        {
            IList<string> localizedQualityInfo = new List<string>();

            for (int i = 0; i < _exportQualityKeys.Length; i++)
            {
                string key = _exportQualityKeys[i];
                string localzedQualityOptions = LocalizationUtils.GetLocalizedString(key);
                localizedQualityInfo.Add(localzedQualityOptions);
            }
            return localizedQualityInfo;
        }

        /// <summary>
        /// Copies the format names in array order, so dropdown index i stands for
        /// _exportFormatTypes[i].
        /// </summary>
        IList<string> CreateFormatLabelInfo()
        {
            IList<string> localizedFormatInfo = new List<string>();

            for (int i = 0; i < _exportFormatTypes.Length; i++)
            {
                string localzedQualityOptions = _exportFormatTypes[i];
                localizedFormatInfo.Add(localzedQualityOptions);
            }
            return localizedFormatInfo;
        }

        /// <summary>
        /// Removes every handler attached in Loaded, so a detached panel no longer reacts to the
        /// inner view.
        /// </summary>
        private void ExportViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _exportView.BackButtonHandler -= this.BackButtonClick;
            _exportView.SetExportButtonInactiveEvent -= this.SetExportButtonInactive;

            _exportView.SetExportAsFormatSetting -= this.SetExportAsFormatSetting;
            _exportView.SetExportAsQualitySetting -= this.SetExportAsQualitySetting;
            _exportView.SetExportAsDocNameSetting -= this.SetExportAsDocNameSetting;
        }

        /// <summary>
        /// Writes the cached format and quality indexes to the document state through the bridge.
        /// </summary>
        public void PreserveExportAsSetting()
        {
            _bridgeContainer.DocumentViewStateBridge(bridge =>
            {
                bridge.SetValueForKey(gemini_uwp_bridge.ExportKeyType.ExportAsFileFormat, _selectedExportAsFileFormatindex);
                bridge.SetValueForKey(gemini_uwp_bridge.ExportKeyType.ExportAsFileQuality, _selectedExportAsFileQualityindex);
                // A null name is skipped, which leaves any earlier stored name as it was.
                if (_selectedExportAsFileName != null)
                {
                    bridge.SetValueForKey(gemini_uwp_bridge.ExportKeyType.ExportAsFileName, _selectedExportAsFileName);
                }
            });
        }

        /// <summary>
        /// Runs when the format dropdown changes. For example, if the cache holds format 0 and
        /// quality 1, and the view reports format 2 with quality -1, the quality list is rebuilt
        /// and its selection is set back to 1. The cache then becomes (2, 1, name).
        /// </summary>
        private void SetExportAsFormatSetting(int FileFormatIndex, int FileQualityIndex, string Filename)
        {
            if (_selectedExportAsFileFormatindex != FileFormatIndex)
            {
                // Update the options and Selected Index for Quality drop down when file format is changed
                IList<string> localizedQualityFormatOptionNames = CreateQualityLabelInfo(FileFormatIndex);
                _exportView.SetFileQualityDropdownStrings(localizedQualityFormatOptionNames);
                if (FileQualityIndex == -1)
                {
                    // While updating the File format, file quality index will return '-1', restoring to previous state.
                    FileQualityIndex = _selectedExportAsFileQualityindex;
                }
                _exportView.SetSelectedQualityDropdownIndex(FileQualityIndex);
            }

            _selectedExportAsFileFormatindex = FileFormatIndex;
            _selectedExportAsFileQualityindex = FileQualityIndex;
            _selectedExportAsFileName = Filename;
        }

        /// <summary>
        /// The quality and name handlers only cache the three values the view reports.
        /// </summary>
        private void SetExportAsQualitySetting(int FileFormatIndex, int FileQualityIndex, string Filename)
        {
            _selectedExportAsFileFormatindex = FileFormatIndex;
            _selectedExportAsFileQualityindex = FileQualityIndex;
            _selectedExportAsFileName = Filename;
        }

        private void SetExportAsDocNameSetting(int FileFormatIndex, int FileQualityIndex, string Filename)
        {
            _selectedExportAsFileFormatindex = FileFormatIndex;
            _selectedExportAsFileQualityindex = FileQualityIndex;
            _selectedExportAsFileName = Filename;
        }

        public event ExportButtonClickHandler ExportButtonClicked;

        public event ExportBackButtonClickHandler BackButtonClicked;

        /// <summary>
        /// fileFormatIndex is the position in _exportFormatTypes (0 to 3), passed on as the format.
        /// </summary>
        public void ExportButtonClick(
            string fileName,
            int fileFormatIndex,
            ExportAsFileQuality fileQuality)
        {
            // The event is raised only when it has subscribers, and the arguments pass through
            // unchanged.
            this.ExportButtonClicked?.Invoke(fileName, fileFormatIndex, fileQuality);
        }

        public void BackButtonClick()
        {
            // Passes the inner view's back request on to whoever subscribed to BackButtonClicked.
            this.BackButtonClicked();
        }

        /// <summary>
        /// Reads the current choices from the view, reports analytics events, and saves. For
        /// example, format index 1 with quality index 2 gives QuickExportFileFormat.JPG and the
        /// text "Low".
        /// </summary>
        private async Task ExportButtonClickedAsync()
        {
            ExportUtilities export = new ExportUtilities();
            gemini_uwp_bridge.QuickExportFileFormat quickExportFileFormat = gemini_uwp_bridge.QuickExportFileFormat.PNG;

            void RefreshQuality()
            {
                _selectedExportAsFileQualityindex = _exportView.getFileQualityDropdownIndex();
                // The dropdown index is used directly as an index into _exportQualityKeys, so it
                // must lie between 0 and 2.
                string quality = _exportQualityKeys[_selectedExportAsFileQualityindex];
                switch (quality)
                {
                    case "GEM_SHARE_EXPORT_AS_IMAGE_QUALITY_HIGH":
                        _selectedExportQuality = "High";
                        gemini_uwp_bridge.ShareEventsBridge.reportHighQualityClick();
                        break;
                    case "GEM_SHARE_EXPORT_AS_IMAGE_QUALITY_MEDIUM":
                        _selectedExportQuality = "Medium";
                        gemini_uwp_bridge.ShareEventsBridge.reportMediumQualityClick();
                        break;
                    case "GEM_SHARE_EXPORT_AS_IMAGE_QUALITY_LOW":
                        _selectedExportQuality = "Low";
                        gemini_uwp_bridge.ShareEventsBridge.reportLowQualityClick();
                        break;
                    // This branch cannot be reached by any current key. It keeps the quality text
                    // non-null anyway.
                    default:
                        _selectedExportQuality = "High";
                        break;
                }
            };

            void RefreshSelected()
            {
                _selectedExportAsFileName = _exportView.getDocumentName();
                _selectedExportAsFileFormatindex = _exportView.getFileFormatDropdownIndex();

                // The format index must lie between 0 and 3, since it indexes _exportFormatTypes
                // directly. The switch covers every entry, and PNG stays as the starting value
                // otherwise.
                var fileType = _exportFormatTypes[_selectedExportAsFileFormatindex];
                switch (fileType)
                {
                    case "PNG":
                        quickExportFileFormat = gemini_uwp_bridge.QuickExportFileFormat.PNG;
                        gemini_uwp_bridge.ShareEventsBridge.reportPNGClick();
                        break;
                    case "JPG":
                        quickExportFileFormat = gemini_uwp_bridge.QuickExportFileFormat.JPG;
                        gemini_uwp_bridge.ShareEventsBridge.reportJPGClick();
                        break;
                    case "PSD":
                        quickExportFileFormat = gemini_uwp_bridge.QuickExportFileFormat.PSD;
                        gemini_uwp_bridge.ShareEventsBridge.reportPSDClick();
                        break;
                    case "PDF":
                        quickExportFileFormat = gemini_uwp_bridge.QuickExportFileFormat.PDF;
                        gemini_uwp_bridge.ShareEventsBridge.reportPDFClick();
                        break;
                }

            };

            RefreshQuality();

            RefreshSelected();

            // The save uses the values just refreshed from the view, not those from the earlier
            // setting events.
            await export.SaveToDevice(_selectedExportAsFileName, quickExportFileFormat, _selectedExportQuality, _bridgeContainer);
        }

        /// <summary>
        /// An async void click handler, so any exception from the save is not returned to the
        /// caller.
        /// </summary>
        async void ExportButtonClick(object sender, RoutedEventArgs e)
        {
            await ExportButtonClickedAsync();
        }

        public void SetFocusOnExportView()
        {
            // Moves keyboard focus into the inner export view.
            _exportView.Focus(FocusState.Programmatic);
        }
    }
}
