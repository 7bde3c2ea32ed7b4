/*
 * Lets the user choose the default quick-export file format from a dropdown and saves each choice
 * to the settings source. The constructor adds the format names. Loaded attaches the change
 * handler and then selects the stored format, and Unloaded detaches the handler. The source is
 * held by weak reference, and every use skips the work if the source has been collected.
 */
using System;
using Microsoft.UI.Xaml.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui
{
    public sealed partial class QuickExportSettingsSubSection : UserControl
    {
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;

        public QuickExportSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;
            LoadViewElements();

            // Named handlers rather than lambdas, so Unloaded can remove the exact delegate that
            // Loaded added.
            this.Loaded += OnQuickExportSettingsSubSectionLoaded;
            this.Unloaded += OnQuickExportSettingsSubSectionUnLoaded;
        }

        private void OnQuickExportSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            // Attached before the stored value is applied, so setting SelectedIndex below can
            // raise SelectionChanged and store the same format again.
            _fileFormatDropDown.SelectionChanged += OnFileFormatSelectionChanged;

            if (_appSettingsDataSource.TryGetTarget(out var dataSource))
            {
                var fileFormat = dataSource.GetQuickExportDefaultFileFormat();
                _fileFormatDropDown.SelectedIndex = (int)fileFormat;
            }
        }

        private void OnQuickExportSettingsSubSectionUnLoaded(object sender, RoutedEventArgs e)
        {
            _fileFormatDropDown.SelectionChanged -= OnFileFormatSelectionChanged;
        }

        /// <summary>
        /// Loads the view elements.
        /// </summary>
        private void LoadViewElements()
        {
            // Indexes are cast directly to QuickExportFileFormat, so the enum's numeric order is
            // expected to follow this list: index 0 is PNG through index 3, which is PDF.
            AppSettingsPanel.AddListViewItemToDropDown(_fileFormatDropDown, "PNG");
            AppSettingsPanel.AddListViewItemToDropDown(_fileFormatDropDown, "JPG");
            AppSettingsPanel.AddListViewItemToDropDown(_fileFormatDropDown, "PSD");
            AppSettingsPanel.AddListViewItemToDropDown(_fileFormatDropDown, "PDF");
        }

        /// <summary>
        /// Handles the selection changed event of the _fileFormatDropDown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnFileFormatSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out var dataSource))
            {
                // The index is read from the sender rather than the field and stored unchanged as
                // the enum value.
                var selectedFileFormat = (QuickExportFileFormat)(sender as SpectrumDropdownMenu).SelectedIndex;
                dataSource.SetQuickExportDefaultFileFormat(selectedFileFormat);
            }
        }
    }
}
