/*
 * Builds a settings panel for recording and replaying Frescripts: a two-column grid of labelled
 * toggle switches and a column of action buttons, all created in code from two string lists.
 * Toggle and button handlers find which control fired by its position among its parent's children
 * and cast that position to the matching enum, so list order, enum order and child order must
 * agree. Toggle states live in static fields, so they outlive a single panel and are written back
 * to the switches and sent to the script manager bridge each time a panel loads. Playback buttons
 * copy chosen .zip files into the temporary folder and hand them to the drawing view bridge.
 * Stopping a recording saves through a save picker plus a fixed temporary file.
 */
using System;
using System.Collections.Generic;
using Windows.Storage;
using Windows.Storage.Pickers;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices.ComTypes;

using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Controls.Primitives;

using Adobe.SpectrumComponents.Controls;

using System.Threading.Tasks;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The rows of _toggleItems, in their order.
    /// </summary>
    public enum FrescriptSettingToggleType
    {
        /// <summary>
        /// Each value n is also the grid row of its toggle, whose switch sits at child index 2n + 1
        /// because every row adds a label before its switch.
        /// </summary>
        RecordStrokes,
        ClearDocOnPlayback,
        SetDocSizeOnPlayback,
        LogPlaybackResults
    }

    /// <summary>
    /// The buttons of _buttonItems, in their order.
    /// </summary>
    public enum FrescriptSettingButtonType
    {
        /// <summary>
        /// Each value equals the button's index in _buttonPanel.Children, since buttons are
        /// appended in _buttonItems order.
        /// </summary>
        PlaybackLastRecorded,
        PlaybackFromFile,
        PlaybackFromFolder
    }

    public sealed partial class FrescriptSettingsViewContainer : RelativePanel
    {
        /// <summary>
        /// Static, so these values are shared by every instance of the panel and persist when it is
        /// rebuilt; SetToggleValues copies them back into the new switches.
        /// </summary>
        private static bool _isRecording = false;
        private static bool _clearDocOnPlayback = true;
        private static bool _setDocSizeOnPlayback = false;
        private static bool _setLogPlaybackResults = true;
        
        /// <summary>
        /// Each column gets equal MinWidth and MaxWidth, fixing the label column at 160 and the
        /// switch column at 90.
        /// </summary>
        private const int kFrescriptSettingsViewColumn1Width = 160;
        private const int kFrescriptSettingsViewColumn2Width = 90;

        private gemini_ui.BridgeContainer _bridgeContainer;
        /// <summary>
        /// Each panel creates its own script manager bridge, which receives recording start and
        /// stop and the three playback options.
        /// </summary>
        private gemini_uwp_bridge.ScriptManagerBridge _scriptManagerBridge;
        /// <summary>
        /// Labels whose order must match FrescriptSettingToggleType; the text also forms each
        /// switch's automation id.
        /// </summary>
        private List<string> _toggleItems;
        private List<string> _buttonItems;

        public FrescriptSettingsViewContainer(gemini_ui.BridgeContainer bridgeContainer)
        {
            InitializeComponent();

            _bridgeContainer = bridgeContainer;
            _scriptManagerBridge = new gemini_uwp_bridge.ScriptManagerBridge();

            // Both lists must be filled before LoadControlsGrid, which builds one control per
            // entry.
            _toggleItems = new List<string>
            {
                "Record strokes",
                "Clear doc on playback",
                "Set doc size on playback",
                "Log playback results"
            };

            _buttonItems = new List<string>
            {
                "Playback last recorded",
                "Playback from file",
                "Playback from folder"
            };

            LoadControlsGrid();
            // Switch states from the static fields are applied each time the panel raises Loaded,
            // through SetToggleValues, once the grid already holds all switches.
            Loaded += FrescriptSettingsViewContainerLoaded;
        }

        // Load grid with toggles and button panel with buttons
        private void LoadControlsGrid()
        {
            _viewTitle.Text = "Frescript settings";

            _grid.HorizontalAlignment = HorizontalAlignment.Center;
            _grid.VerticalAlignment = VerticalAlignment.Center;

            // Define and add to grid the columns
            ColumnDefinition columnMain = new ColumnDefinition
            {
                MinWidth = kFrescriptSettingsViewColumn1Width,
                MaxWidth = kFrescriptSettingsViewColumn1Width
            };

            ColumnDefinition columnControl = new ColumnDefinition
            {
                MinWidth = kFrescriptSettingsViewColumn2Width,
                MaxWidth = kFrescriptSettingsViewColumn2Width
            };

            _grid.ColumnDefinitions.Add(columnMain);
            _grid.ColumnDefinitions.Add(columnControl);

            // rowCount tracks the grid row; children are added label then switch, so row r puts
            // its switch at child index 2r + 1, which ToggleUpdated and SetToggleValues rely on.
            int rowCount = 0;
            foreach (string toggleItem in _toggleItems)
            {
                // Add rows to grid
                RowDefinition row = new RowDefinition
                {
                    MinHeight = 50
                };
                _grid.RowDefinitions.Add(row);

                // Create items
                TextBlock toggleLabel = CreateTextBlock(toggleItem);
                // For example the first row gets automation id "GEMRecord strokes", spaces
                // included.
                string toggleAutomationIdentifier = "GEM" + toggleItem;
                ToggleSwitch toggleSwitch = CreateToggleSwitch(toggleAutomationIdentifier);

                // Set grid items into columns
                Grid.SetColumn(toggleLabel, 0);   
                Grid.SetRow(toggleLabel, rowCount);
                Grid.SetColumn(toggleSwitch, 1);
                Grid.SetRow(toggleSwitch, rowCount);     

                // Add elements to grid
                _grid.Children.Add(toggleLabel);
                _grid.Children.Add(toggleSwitch);
                rowCount++;
            }
            foreach (string buttonItem in _buttonItems)
            {
                SpectrumActionButton actionButton = CreateButton(buttonItem);
                actionButton.Margin = new Thickness (0, 0, 0, 10);
                _buttonPanel.Children.Add(actionButton);
            }
        }

        #region interface delegates

        // create items and bind them
        private TextBlock CreateTextBlock(string toggleText)
        {
            // Foreground comes from a binding to the SpectrumGray800Brush property of the
            // ThemeManager application resource instead of a fixed brush.
            var binding = new Microsoft.UI.Xaml.Data.Binding()
            {
                Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray800Brush"),
                Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]
            };

            // Create toggle text
            var textBlock = new TextBlock()
            {
                Text = toggleText,
                TextAlignment = TextAlignment.Left,
                VerticalAlignment = VerticalAlignment.Center
            };
            textBlock.SetBinding(TextBlock.ForegroundProperty, binding);
            return textBlock;
        }
        private ToggleSwitch CreateToggleSwitch(string automationIdentifier)
        {
             // Create toggles
            var toggleSwitch = new ToggleSwitch();
            AutomationProperties.SetAutomationId(toggleSwitch, automationIdentifier);
            // Every switch shares one handler; the switch's grid position tells which setting
            // changed.
            toggleSwitch.Toggled += ToggleUpdated;

            return toggleSwitch;
        }

        private SpectrumActionButton CreateButton(string buttonText)
        {
            var actionButton = new SpectrumActionButton();
            actionButton.Content = buttonText;
            actionButton.Tapped += ActionButtonTapped;
            
            return actionButton;
        }

        private void ToggleUpdated(object sender, RoutedEventArgs e)
        {
            // Maps a switch back to its row: child index 2r + 1 gives (2r + 1 - 1) / 2 = r, so the
            // Set doc size switch at index 5 gives row 2.
            ToggleUpdated((_grid.Children.IndexOf(sender as ToggleSwitch) - 1) / 2, (sender as ToggleSwitch).IsOn);
        }

        /// <summary>
        /// Shows a toast by posting a ToastItem under the SHOW_TOAST_NOTIFICATION name through
        /// ViewNotifications.
        /// </summary>
        void ShowToastWithString(string toastText)
        {
            gemini_ui.ToastItem toastItem = new gemini_ui.ToastItem();
            toastItem.ToastText = toastText;
            gemini_ui.ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }

        /// <summary>
        /// Applies a switch change by row index; value must be a boxed bool or the casts throw, and
        /// an index outside the enum falls to the default case.
        /// </summary>
        private void ToggleUpdated(int index, object value)
        {
            FrescriptSettingToggleType toggleType = (FrescriptSettingToggleType)index;
            switch (toggleType)
            {
                case FrescriptSettingToggleType.RecordStrokes:
                    // Skipping an unchanged state means writing the stored value back into the
                    // switch cannot start or stop recording a second time.
                    if (_isRecording == (bool)value)
                        return;
                    _isRecording = (bool)value;
                    if (_isRecording)
                    {
                        ShowToastWithString("Frescript recording started");
                        _scriptManagerBridge.startRecording();
                    }
                    else
                    {
                        ShowToastWithString("Frescript recording ended");
                        // Ending recording opens a save picker before the bridge is told to stop.
                        StopFrescriptRecording();
                    }
                    break;

                case FrescriptSettingToggleType.ClearDocOnPlayback:
                    // Before a Frescript plays back, the canvas will be cleared of any existing content
                    _clearDocOnPlayback = (bool)value;
                    _scriptManagerBridge.setClearDocumentBeforePlayback(_clearDocOnPlayback);
                    break;

                case FrescriptSettingToggleType.SetDocSizeOnPlayback:
                    // Before a Frescript plays back, the canvas size will be set to the size used for recording. 
                    // This will force a uniform document size.
                    _setDocSizeOnPlayback = (bool)value;
                    _scriptManagerBridge.setDocumentFormatBeforePlayback(_setDocSizeOnPlayback);
                    break;

                case FrescriptSettingToggleType.LogPlaybackResults:
                    _setLogPlaybackResults = (bool)value;
                    _scriptManagerBridge.setShouldLogScriptResults(_setLogPlaybackResults);
                    break;

                default: break;
            }
        }
        #endregion
        
        private void ActionButtonTapped(object sender, TappedRoutedEventArgs e)
        {
           // The tapped button's position in _buttonPanel is cast to the enum, so index 1 means
           // PlaybackFromFile.
           FrescriptSettingButtonType buttonType = (FrescriptSettingButtonType)_buttonPanel.Children.IndexOf(sender as SpectrumActionButton);
            switch (buttonType)
            {
                // Play a Frescript that was recently recorded
                case FrescriptSettingButtonType.PlaybackLastRecorded:
                    PlaybackLastFrescript();
                    break;

                // Select a Frescript file from a file picker and play it back
                case FrescriptSettingButtonType.PlaybackFromFile:
                    PlaybackFrescriptFromFile();
                    break;

                // Select a folder from a folder picker and play back all Frescripts in it
                case FrescriptSettingButtonType.PlaybackFromFolder:
                    PlaybackFrescriptFromFolder();
                    break;

                default: break;
            }

        }
        /// <summary>
        /// Pushes all four static values into the switches using the same 2n + 1 child index and
        /// resends the three playback options to this panel's bridge. Recording state isn't resent;
        /// if setting IsOn raises Toggled, the equality check in ToggleUpdated keeps recording from
        /// being restarted.
        /// </summary>
        private void SetToggleValues()
        {   
            // Set toggle states from static variables  
            (_grid.Children[(int)FrescriptSettingToggleType.RecordStrokes * 2 + 1] as ToggleSwitch).IsOn = _isRecording;
            (_grid.Children[(int)FrescriptSettingToggleType.ClearDocOnPlayback * 2 + 1] as ToggleSwitch).IsOn = _clearDocOnPlayback;
            _scriptManagerBridge.setClearDocumentBeforePlayback(_clearDocOnPlayback);
            (_grid.Children[(int)FrescriptSettingToggleType.SetDocSizeOnPlayback * 2 + 1] as ToggleSwitch).IsOn = _setDocSizeOnPlayback;
            _scriptManagerBridge.setDocumentFormatBeforePlayback(_setDocSizeOnPlayback);
            (_grid.Children[(int)FrescriptSettingToggleType.LogPlaybackResults * 2 + 1] as ToggleSwitch).IsOn = _setLogPlaybackResults;
            _scriptManagerBridge.setShouldLogScriptResults(_setLogPlaybackResults);
        }

        private void FrescriptSettingsViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            SetToggleValues();
        }

        // Reads in a Frescript from a file picker to replay
        private async void PlaybackFrescriptFromFile()
        {
            // Only .zip files are offered; a cancelled picker returns null and nothing is played.
            var frescriptPicker = gemini_ui.FilePickerUtil.GetFileOpenPicker();
            frescriptPicker.SuggestedStartLocation = PickerLocationId.Desktop;
            frescriptPicker.FileTypeFilter.Add(".zip");
            Windows.Storage.StorageFile sourceFile = await frescriptPicker.PickSingleFileAsync();

            if (sourceFile != null)
            {
                // The file is copied to frescript.zip in the temporary folder, replacing any
                // earlier copy; PlaybackLastFrescript reads the same path, so afterwards the
                // last-recorded button replays this picked file.
                var temporaryFile = await sourceFile.CopyAsync(gemini_ui.StorageUtils.TemporaryFolder, "frescript.zip", NameCollisionOption.ReplaceExisting);
                ShowToastWithString("Playing Frescript");
                // The playback name comes from the original file, so a path ending in
                // brush_test.zip gives brush_test.
                string scriptName = Path.GetFileNameWithoutExtension(sourceFile.Path);
                _bridgeContainer.DrawingViewBridge(bridge => bridge.PlayFrescriptFile(temporaryFile, scriptName));
            }
        }

        private async void PlaybackFrescriptFromFolder()
        {
            var folderPicker = gemini_ui.FilePickerUtil.GetFolderPicker();
            folderPicker.SuggestedStartLocation = PickerLocationId.Desktop;
            folderPicker.FileTypeFilter.Add("*");
            StorageFolder sourceFolder = await folderPicker.PickSingleFolderAsync();
            if (sourceFolder != null)
            {
                // ReplaceExisting gives a fresh frescriptsToPlay folder each time, so scripts from
                // an earlier folder playback are not replayed.
                var tempFolder = await gemini_ui.StorageUtils.TemporaryFolder.CreateFolderAsync("frescriptsToPlay", CreationCollisionOption.ReplaceExisting);
                if (tempFolder != null)
                {
                    // Copying is awaited, so playback starts only after every .zip is in the
                    // folder.
                    await CopyFolderIntoTemp(sourceFolder, tempFolder);
                    ShowToastWithString("Playing Frescripts from folder");
                    _bridgeContainer.DrawingViewBridge(bridge => bridge.PlayFrescriptFilesFromFolder(tempFolder));
                }
            }
        }

        /// <summary>
        /// Copies every .zip file from a folder tree into one flat destination folder. Subfolders
        /// are recursed first and same-named files replace each other, so of two a.zip files the
        /// one in the top folder, copied last, is kept. The extension check is an exact string
        /// comparison with ".zip".
        /// </summary>
        async Task CopyFolderIntoTemp(StorageFolder folderToBeCopied, StorageFolder destinationFolder)
        {
            var subFolders = await folderToBeCopied.GetFoldersAsync();
            foreach (var folder in subFolders)
            {
                await CopyFolderIntoTemp(folder, destinationFolder);
            }
            var filesInFolder = await folderToBeCopied.GetFilesAsync();
            foreach (var file in filesInFolder)
            {
                if (file.FileType == ".zip")
                    await file.CopyAsync(destinationFolder, file.Name, NameCollisionOption.ReplaceExisting);
            }
        }

        private async void PlaybackLastFrescript()
        {
            StorageFile temporaryFile = null;
            try
            {
                // Builds the path from the temporary folder plus kFrescriptTempFileName, the
                // frescript.zip that StopFrescriptRecording and PlaybackFrescriptFromFile both
                // write.
                temporaryFile = await StorageFile.GetFileFromPathAsync(gemini_ui.StorageUtils.TemporaryFolder.Path + kFrescriptTempFileName);
            }
            catch (FileNotFoundException)
            {
                // A missing file, as before anything is recorded, leaves temporaryFile null and
                // playback is skipped.
                temporaryFile = null;
            }
            ShowToastWithString("Playing Frescript"); 
            if (temporaryFile != null)
            {
                _bridgeContainer.DrawingViewBridge(bridge => bridge.PlayFrescriptFile(temporaryFile, "Frescript"));
            }
        }
        
        // Saves the recorded Frescript to a picked file and to the temporary folder
        private async void StopFrescriptRecording()
        {
            // The save picker is shown first; if it is cancelled, pickedFile is null and is still
            // passed to stopRecording.
            var filePicker = gemini_ui.FilePickerUtil.GetFileSavePicker();
            filePicker.FileTypeChoices.Add(".zip", new List<string> { ".zip" });
            filePicker.SuggestedFileName = "frescript";
            filePicker.SuggestedStartLocation = PickerLocationId.Desktop;
            StorageFile pickedFile = await filePicker.PickSaveFileAsync();

            // The temporary file is created anew as frescript.zip on every stop, replacing the
            // previous one, so Playback last recorded finds the newest recording.
            StorageFile temporaryFile = await gemini_ui.StorageUtils.TemporaryFolder.CreateFileAsync("frescript.zip", CreationCollisionOption.ReplaceExisting);
            _scriptManagerBridge.stopRecording(pickedFile, temporaryFile);
        }

        /// <summary>
        /// Starts with a backslash because it is appended directly to the temporary folder path.
        /// </summary>
        private const string kFrescriptTempFileName = @"\frescript.zip";
    }
}
