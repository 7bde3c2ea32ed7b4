/*
 * Hosts a motion export panel, fills it from export settings saved in the document view state, and
 * turns the user's choices into export parameters. On Loaded it localizes the labels, reads the
 * saved format, quality, transparency, loop count and file name through the
 * DocumentViewStateBridge, and fills the dropdowns, slider and the resolution and duration
 * readouts. It then subscribes to the view's events, and Unloaded removes the same handlers. Those
 * events update cached selection fields, which PreserveMotionExportAsSetting writes back. The
 * generate-frames button maps the view's current dropdown indices to an ExportFormat, Preset and
 * Transparency and raises ShowMotionPreview.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using System.Linq;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Raised when frames are to be generated; numberOfLoops is the cached loop count cast to uint,
    /// and filename is the cached name, which stays null until the view reports one through a
    /// settings event.
    /// </summary>
    public delegate void MotionExportButtonClickHandler(ExportFormat exportFormat, Preset desiredPreset, Transparency desiredTransparency, uint numberOfLoops, String filename);

    public sealed partial class MotionViewContainer : RelativePanel
    {
        /// <summary>
        /// Fallback file name, used when the saved settings hold no file name.
        /// </summary>
        private String _documentName;
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Defaults to one play-through, and is reset to 1 when the loops feature is unavailable.
        /// </summary>
        private int _numberOfLoops = 1;

        // Keep track of persisted settings
        private int _selectedMotionExportFileFormatindex;
        /// <summary>
        /// When GIF is selected, the second dropdown lists transparency labels instead of presets,
        /// so this index then refers to that list.
        /// </summary>
        private int _selectedMotionExportFileQualityindex;
        /// <summary>
        /// Stored as 0 or 1 so it can be saved as a plain integer; 1 means white is transparent.
        /// </summary>
        private int _selectedMotionExportTransparencyindex;

         // state to track user edits to file name
        private String _selectedMotionExportFileName;

        /// <summary>
        /// Last size returned by DocumentExportSize; only SetupResolution writes it, to build the
        /// resolution text.
        /// </summary>
        private Size _docSize = new Size(0, 0);

        // Defaults
        private const int _exportQualityDefaultValue = 0; // see Preset enum
        private const int _exportTransparencyDefaultValue = 0;
        private const int _exportNumberOfLoopsDefaultValue = 1;
        /// <summary>
        /// In saved space, 5 converts to dropdown index 0, so an unsaved document opens on MP4.
        /// </summary>
        private const int _exportFormatDefaultValue = 5; // Matches the old MP4_AUTO value

        /// <summary>
        /// Entries are overwritten in place with localized text on Loaded; the order must match the
        /// cases in SetExportFormat.
        /// </summary>
        private String[] _exportFormatTypes = { "MP4", "GIF", "PNG set"};
        /// <summary>
        /// Order must match SetExportQuality: index 0 gives BestQuality, index 1 gives WebReady.
        /// </summary>
        private String[] _exportQualityKeys = { "GEM_SHARE_MOTION_EXPORT_PRESET_AUTOMATIC", "GEM_SHARE_MOTION_EXPORT_PRESET_WEB_READY" };
        /// <summary>
        /// Index 1 must be the white-transparent option, matching the 0/1 encoding kept in
        /// _selectedMotionExportTransparencyindex.
        /// </summary>
        private String[] _exportTransparencyKeys = { "GEM_SHARE_MOTION_EXPORT_TRANSPARENCY_NONE", "GEM_SHARE_MOTION_EXPORT_TRANSPARENCY_WHITE" };

        /// <summary>
        /// Raised by GenerateFramesButtonClick.
        /// </summary>
        public event MotionExportButtonClickHandler ShowMotionPreview;
        /// <summary>
        /// Raised by BackButtonClick.
        /// </summary>
        public event MotionExportBackButtonClickHandler BackButtonClicked;



        /// <summary>
        /// Only stores the arguments and hooks Loaded and Unloaded; all view setup and event wiring
        /// happens in the Loaded handler.
        /// </summary>
        public MotionViewContainer(String DocumentName, BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            this._documentName = DocumentName;
            this._bridgeContainer = bridgeContainer;

            this.Loaded += ExportViewContainerLoaded;
            this.Unloaded += ExportViewContainerUnloaded;
        }

        /// <summary>
        /// Evaluated on every call, and also handed to the view as a callback, so the view and this
        /// container check the same feature switch.
        /// </summary>
        private bool IsNumberOfLoopsAvailable()
        {
            return FeatureAvailabilityBridge.MotionExportLoops();
        }

        #region UI Methods
        /// <summary>
        /// Handler for the view's SetExportButtonInactiveEvent; passing true disables the
        /// generate-frames button.
        /// </summary>
        private void SetExportButtonInactive(bool setInactive)
        {
            _generateFramesButton.IsEnabled = !setInactive;
        }
        #endregion

        // Converting between index spaces
        private int ConvertSavedFileFormatToMotionFormat(int savedFileFormat)
        {
            // If the format is greater than 4, that indicates we are using the Motion Formats, so adjust accordingly
            return savedFileFormat >= 5 ? savedFileFormat - 5 : savedFileFormat;
        }

        /// <summary>
        /// Inverse of ConvertSavedFileFormatToMotionFormat: for example, GIF at dropdown index 1 is
        /// saved as 6, and 6 reads back as 6 - 5 = 1. Saved values below 5 are taken as dropdown
        /// indices unchanged.
        /// </summary>
        private int ConvertMotionFormatToSavedFileFormat(int savedFileFormat)
        {
            return savedFileFormat + 5;
        }
        /// <summary>
        /// Text Format Dropdown Handlers
        /// </summary>
        private void ExportViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // Set the drop down values programatically vs being seep in context menu        

            this._exportFormatTypes[0] = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_MP4");
            // The localized names replace the array entries, so CreateFormatLabelInfo later
            // returns translated text in the fixed MP4, GIF, PNG set order.
            this._exportFormatTypes[1] = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_ANIMATED_GIF");
            this._exportFormatTypes[2] = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_PNG_SEQUENCE");

            var exportButtonText = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_MOTION_EXPORT_AS_BUTTON");
            var fileNameText = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_FILE_NAME");
            var formatText = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_AS_FORMAT");
            var motionQualityText = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_MOTION_PRESET");
            var transparencyText = LocalizationUtils.GetLocalizedString("GEM_SHARE_MOTION_EXPORT_TRANSPARENT_SWITCH");
            var numberOfLoopsText = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_MOTION_LOOP");
            var durationText = LocalizationUtils.GetLocalizedString("GEM_SHARE_MOTION_EXPORT_DURATION");
            var framerateText = LocalizationUtils.GetLocalizedString("GEM_SHARE_MOTION_EXPORT_AS_FRAMERATE");
            // Frames per second comes from the motion bridge; truncation drops the fraction, so
            // 29.97 is shown as "29 fps".
            var framerate = _bridgeContainer.MotionBridge(motionBridge => { return motionBridge.FramesPerSecond(); });
            var resolutionText = LocalizationUtils.GetLocalizedString("GEM_SHARE_EXPORT_MOTION_RESOLUTION");
            var framerateTextWithUnits = (Math.Truncate(framerate)).ToString() + " fps";


            _generateFramesButton.Content = LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_MOTION_GENERATE_FRAMES_BUTTON");

            _motionExportView.SetHeaderstrings(fileNameText,
                                           formatText,
                                           exportButtonText,
                                           motionQualityText,
                                           transparencyText,
                                           numberOfLoopsText,
                                           durationText,
                                           framerateText,
                                           framerateTextWithUnits,
                                           resolutionText);

            // Set to the document name first; the bridge callback below replaces it with a saved
            // file name when there is one.
            _motionExportView.SetDocumentName(_documentName);
            _motionExportView.IsNumberOfLoopsAvailable += IsNumberOfLoopsAvailable;


            // Each saved value is read with a default, so a document with no saved export settings
            // gets MP4 (saved value 5), quality 0, no transparency and one loop.
            _bridgeContainer.DocumentViewStateBridge(bridge =>
            {

                var lastExportFormat = (int)bridge.ValueForKey(MotionExportKeyType.MotionExportAsFileFormat, _exportFormatDefaultValue);
                var lastExportMotionQuality = (int)bridge.ValueForKey(MotionExportKeyType.MotionExportAsFileQuality, _exportQualityDefaultValue);
                var lastExportMotionTransparency = (int)bridge.ValueForKey(MotionExportKeyType.MotionExportAsTransparency, _exportTransparencyDefaultValue);
                var lastExportMotionNumberOfLoops = (int)bridge.ValueForKey(MotionExportKeyType.MotionExportAsNumberOfLoops, _exportNumberOfLoopsDefaultValue);
                // The default here is the document name, so the null check below only falls back
                // when the stored or default value is itself null.
                var filenameKey = bridge.ValueForKey(MotionExportKeyType.MotionExportAsFileName, _documentName);

                // Both cached indices are seeded from the saved values, so saving again without
                // any user change writes the same settings back.
                var motionFormatIndex = ConvertSavedFileFormatToMotionFormat(lastExportFormat);
                _selectedMotionExportFileFormatindex = motionFormatIndex;
                _selectedMotionExportFileQualityindex = lastExportMotionQuality;

                // Builds both dropdowns and the resolution readout from the restored indices.
                SetupFormatAndQualityDropdowns(motionFormatIndex, lastExportMotionQuality);

                SetUpTransparentBackground(lastExportMotionTransparency == 1);

                // The saved loop count is applied only when the feature is available; otherwise it
                // is ignored and one loop is used.
                if (IsNumberOfLoopsAvailable())
                {
                    SetupNumberOfLoopsSlider(lastExportMotionNumberOfLoops);
                }
                else
                {
                    _numberOfLoops = 1; // Default to single play through
                }

                if (filenameKey != null)
                {
                    _motionExportView.SetDocumentName(filenameKey);
                }
                else
                {
                    _motionExportView.SetDocumentName(_documentName);
                }
            });

            // Handlers are attached after the initial values are set; Unloaded removes each one,
            // so the two lists must stay in step or a reload would add duplicate handlers.
            _motionExportView.BackButtonHandler += this.BackButtonClick;
            _motionExportView.SetExportButtonInactiveEvent += this.SetExportButtonInactive;
            _motionExportView.SetMotionExportFormatSetting += SetMotionExportFormatSetting;
            _motionExportView.SetMotionExportSetting += SetMotionExportSetting;
            _motionExportView.SetMotionExportResolutionSetting += SetupResolution;
            _motionExportView.SetMotionExportDurationSetting += SetupDuration;
            _motionExportView.SetMotionExportNumberOfLoopsSetting += SetExportNumberOfLoops;
            _motionExportView.SetTransparentBackground += SetUpTransparentBackground;
        }

        /// <summary>
        /// Fills the format dropdown and then the second dropdown, whose labels depend on the
        /// selected format, before computing the export size.
        /// </summary>
        private void SetupFormatAndQualityDropdowns(int fileFormatSelectedIndex, int fileQualitySelectedIndex)
        {
            // Set Format
            // GetFormatDropdownStrings
            var formatDropdownValues = CreateFormatLabelInfo();
            _motionExportView.SetFileFormatDropDown(formatDropdownValues);
            _motionExportView.SetSelectedFormatDropdownIndex(fileFormatSelectedIndex);

            // Set Quality
            // GetQualityDropdownStrings
            var qualityDropdownStrings = CreateQualityLabelInfo(fileFormatSelectedIndex);
            _motionExportView.SetFileQualityDropdownStrings(qualityDropdownStrings);
            // The quality selector only applies to the MP4 format
            // Which for this menu is at index 0
            var qualityDropdown = 0;
            // A saved quality index is restored only for MP4. For example, a saved GIF with index
            // 1 shows index 0, although the cached quality field still holds 1.
            if (fileFormatSelectedIndex == 0)
            {
                qualityDropdown = fileQualitySelectedIndex;
            }
            // Resolution is recomputed after this, from the indices the view now reports.
            _motionExportView.SetSelectedQualityDropdownIndex(qualityDropdown);

            // Sets export dimensions
            SetupResolution();
        }

        /// <summary>
        /// Updates the view's switch and the cached 0/1 value together, so the saved value matches
        /// what is shown.
        /// </summary>
        private void SetUpTransparentBackground(bool transparentBackground)
        {
            _motionExportView.SetGifTransparentBackground(transparentBackground);
            _selectedMotionExportTransparencyindex = transparentBackground ? 1 : 0;
        }

        /// <summary>
        /// Caches the loop count, moves the slider to it and refreshes the duration readout for it.
        /// </summary>
        private void SetupNumberOfLoopsSlider(int numberOfLoops)
        {
            _numberOfLoops = numberOfLoops;

            _motionExportView.SetNumberOfLoopsSliderValue(numberOfLoops);

            SetupDuration(numberOfLoops);
        }

        /// <summary>
        /// Rounds the bridge's expected MP4 duration to one decimal, so 3.14159 becomes "3.1", and
        /// inserts it into the localized template as its format argument.
        /// </summary>
        private void SetupDuration(int numberOfLoops)
        {
            // Calculate the duration of the animation from film strips
            var approxDuration = Math.Round(_bridgeContainer.MotionBridge(motionBridge => { return motionBridge.ExpectedMP4DurationForExport(numberOfLoops); }), 1);
            var durationValue = approxDuration.ToString();
            var durationText = LocalizationUtils.GetLocalizedString("GEM_SHARE_MOTION_EXPORT_MP4_DURATION_SECONDS");
            durationText = String.Format(durationText, durationValue);

            _motionExportView.SetDuration(durationText);
        }

        /// <summary>
        /// Reads the view's current indices rather than the cached fields. GIF forces BestQuality
        /// because its second dropdown lists transparency labels, not presets. The size is shown as
        /// width x height, for example "1920 x 1080".
        /// </summary>
        private void SetupResolution()
        {
            var format = SetExportFormat(_motionExportView.getFileFormatDropdownIndex());
            var desiredPreset = SetExportQuality(_motionExportView.getFileQualityDropdownIndex());
            if (format == ExportFormat.exportFormatGIF)
            {
                desiredPreset = Preset.BestQuality;
            }
            _docSize = _bridgeContainer.MotionBridge(motionBridge => { return motionBridge.DocumentExportSize(format, desiredPreset); });
            var exportSizeString = _docSize.Width.ToString() + " x " + _docSize.Height.ToString();
            _motionExportView.SetResolution(exportSizeString);
        }

        /// <summary>
        /// Index 1 (GIF) yields the transparency labels; every other index yields the two quality
        /// preset labels.
        /// </summary>
        private IList<String> CreateQualityLabelInfo(int fileFormatSelectedIndex)
        {
            var qualityLabelInfo = new List<String>();

            // Transparent drop down at index 1
            if (fileFormatSelectedIndex == 1)
            {
                for (int i = 0; i < _exportTransparencyKeys.Length; i++)
                {
                    var exportString = LocalizationUtils.GetLocalizedString(_exportTransparencyKeys[i]);
                    // Turns a literal backslash-n in the localized text into a real line break for
                    // the dropdown label.
                    exportString = exportString.Replace("\\n", Environment.NewLine);
                    qualityLabelInfo.Add(exportString);
                }
            }
            // Quality settings defaults
            else
            {
                for (int i = 0; i < _exportQualityKeys.Length; i++)
                {
                    var exportString = LocalizationUtils.GetLocalizedString(_exportQualityKeys[i]);
                    qualityLabelInfo.Add(exportString);
                }
            }

            return qualityLabelInfo;
        }

        /// <summary>
        /// Returns a new list, so the view gets its own copy of the format names.
        /// </summary>
        private IList<String> CreateFormatLabelInfo()
        {
            var formatLabelInfo = new List<String>();
            for (int i = 0; i < _exportFormatTypes.Length; i++)
            {
                var exportFormatString = _exportFormatTypes[i];
                formatLabelInfo.Add(exportFormatString);
            }
            return formatLabelInfo;
        }

        /// <summary>
        /// Mirrors the subscriptions made in the Loaded handler one for one.
        /// </summary>
        private void ExportViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            _motionExportView.BackButtonHandler -= this.BackButtonClick;
            _motionExportView.SetExportButtonInactiveEvent -= this.SetExportButtonInactive;
            _motionExportView.SetMotionExportFormatSetting -= SetMotionExportFormatSetting;
            _motionExportView.SetMotionExportSetting -= SetMotionExportSetting;
            _motionExportView.SetMotionExportResolutionSetting -= SetupResolution;
            _motionExportView.SetMotionExportDurationSetting -= SetupDuration;
            _motionExportView.SetMotionExportNumberOfLoopsSetting -= SetExportNumberOfLoops;
            _motionExportView.SetTransparentBackground -= SetUpTransparentBackground;

        }

        // mark menu items for selection
        public void PreserveMotionExportAsSetting()
        {
            // Writes the cached selections back, converting the format to saved space: for
            // example, PNG set at index 2 is stored as 7. The loop count is written only when the
            // feature is available, and the file name only once the view has reported one.
            _bridgeContainer.DocumentViewStateBridge(bridge =>
            {
                // Store back in the save format type so as to not change what the underlying framework is expecting
                var motionExportIndex = ConvertMotionFormatToSavedFileFormat(_selectedMotionExportFileFormatindex);
                bridge.SetValueForKey(MotionExportKeyType.MotionExportAsFileFormat, motionExportIndex);
                bridge.SetValueForKey(MotionExportKeyType.MotionExportAsFileQuality, _selectedMotionExportFileQualityindex);
                bridge.SetValueForKey(MotionExportKeyType.MotionExportAsTransparency, _selectedMotionExportTransparencyindex);

                if (IsNumberOfLoopsAvailable())
                {
                    bridge.SetValueForKey(MotionExportKeyType.MotionExportAsNumberOfLoops, _numberOfLoops);
                }

                if (_selectedMotionExportFileName != null)
                {
                    bridge.SetValueForKey(MotionExportKeyType.MotionExportAsFileName, _selectedMotionExportFileName);
                }
            });
        }

        /// <summary>
        /// When the format changes, the second dropdown is refilled for the new format. A quality
        /// index of -1 (no selection) becomes 0, which exists in both label lists. When the format
        /// is unchanged, the index is cached as given.
        /// </summary>
        private void SetMotionExportFormatSetting(int FileFormatIndex, int FileQualityIndex, String Filename)
        {
            // Cache the last viewed drop down value, and reset the available qualities if changed
            if (_selectedMotionExportFileFormatindex != FileFormatIndex)
            {
                var qualityDropdownStrings = CreateQualityLabelInfo(FileFormatIndex);
                _motionExportView.SetFileQualityDropdownStrings(qualityDropdownStrings);

                // If we've switched exports, usually the last quality dropdown we were on is no longer valid
                // In this case, revert to the base quality dropdown, which will always fit inside the format menu index bounds
                if (FileQualityIndex == -1)
                {
                    FileQualityIndex = 0;
                }
                _motionExportView.SetSelectedQualityDropdownIndex(FileQualityIndex);
            }

            _selectedMotionExportFileFormatindex = FileFormatIndex;
            _selectedMotionExportFileQualityindex = FileQualityIndex;
            _selectedMotionExportFileName = Filename;
        }

        /// <summary>
        /// Caches the selections without touching the dropdowns.
        /// </summary>
        private void SetMotionExportSetting(int FileFormatIndex, int FileQualityIndex, String Filename)
        {
            _selectedMotionExportFileFormatindex = FileFormatIndex;
            _selectedMotionExportFileQualityindex = FileQualityIndex;
            _selectedMotionExportFileName = Filename;
        }

        /// <summary>
        /// Any index outside 0 to 2, such as -1, falls back to MP4.
        /// </summary>
        private ExportFormat SetExportFormat(int formatDropdownIndex)
        {
            ExportFormat exportFormat;
            switch (formatDropdownIndex)
            {
                case 0:
                    exportFormat = ExportFormat.exportFormatMP4;
                    break;
                case 1:
                    exportFormat = ExportFormat.exportFormatGIF;
                    break;
                case 2:
                    exportFormat = ExportFormat.exportFormatPNGSET;
                    break;
                default:
                    exportFormat = ExportFormat.exportFormatMP4;
                    break;
            }
            return exportFormat;
        }

        /// <summary>
        /// Any index other than 1, including -1, gives BestQuality.
        /// </summary>
        private Preset SetExportQuality(int qualityDropdownIndex)
        {
            Preset desiredPreset;
            switch (qualityDropdownIndex)
            {
                case 0:
                    desiredPreset = Preset.BestQuality;
                    break;
                case 1:
                    desiredPreset = Preset.WebReady;
                    break;
                default:
                    desiredPreset = Preset.BestQuality;
                    break;
            }
            return desiredPreset;
        }

        /// <summary>
        /// Maps the switch state to the two Transparency values used for GIF export.
        /// </summary>
        private Transparency GetExportTransparency(bool transparentBackground)
        {
            Transparency desiredTransparency = Transparency.NoTransparency;
            if (transparentBackground)
            {
                desiredTransparency = Transparency.WhiteIsTransparent;
            }
            return desiredTransparency;
        }

        /// <summary>
        /// Public, and also the handler for the view's loop-count event; it only caches the value
        /// and does not refresh the duration.
        /// </summary>
        public void SetExportNumberOfLoops(int numberOfLoops)
        {
            _numberOfLoops = numberOfLoops;
        }

        /// <summary>
        /// Forwards the view's back-button event to this container's subscribers.
        /// </summary>
        public void BackButtonClick()
        {
            BackButtonClicked();
        }

        /// <summary>
        /// Transparency is taken from the view's switch only for GIF, which also forces
        /// BestQuality; MP4 and PNG set always use NoTransparency.
        /// </summary>
        private void GenerateFramesButtonClick(object sender, RoutedEventArgs e)
        {
            var exportFormat = SetExportFormat(_motionExportView.getFileFormatDropdownIndex());
            var desiredPreset = SetExportQuality(_motionExportView.getFileQualityDropdownIndex());

            // If the selected file format is GIF, and white transparency is selected, change the export preset to None
            var desiredTransparency = Transparency.NoTransparency;
            if (exportFormat == ExportFormat.exportFormatGIF)
            {
                desiredPreset = Preset.BestQuality;
                desiredTransparency = GetExportTransparency(_motionExportView.getTransparentBackground());
            }

            ShowMotionPreview(exportFormat, desiredPreset, desiredTransparency, (uint)_numberOfLoops, _selectedMotionExportFileName);
        }

        /// <summary>
        /// Moves keyboard focus to the export view, for example after the panel is shown.
        /// </summary>
        public void SetFocusOnExportView()
        {
            _motionExportView.Focus(FocusState.Programmatic);
        }
    }
}
