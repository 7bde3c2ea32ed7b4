/*
 * Shows the stored brush outline type in a dropdown and writes each new choice back to the app
 * settings data source. The source is held weakly, so every read and write first checks that it is
 * still alive and does nothing if it is gone. The selection handler is attached on Loaded, only
 * after the stored value has been selected, and detached on Unloaded.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    /// <summary>
    /// Input settings, brushes section: the brush outline shown while drawing.
    /// </summary>
    public sealed partial class BrushesSettingsSubSection : UserControl
    {
        private WeakReference<IAppSettingsDataSource> _appSettingsDataSource;

        public BrushesSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            InitializeComponent();
            _appSettingsDataSource = appSettingsDataSource;
            // Item order follows BrushOutlineType: the selected index is the enum value.
            AppSettingsPanel.AddListViewItemToDropDown(_brushOutlineDropDown, "Off");
            AppSettingsPanel.AddListViewItemToDropDown(_brushOutlineDropDown, "Brush stamp");
            AppSettingsPanel.AddListViewItemToDropDown(_brushOutlineDropDown, "Crosshairs");
            Loaded += OnBrushesSettingsSubSectionLoaded;
            Unloaded += OnBrushesSettingsSubSectionUnLoaded;
        }

        private void OnBrushesSettingsSubSectionLoaded(object sender, RoutedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource dataSource))
            {
                // If the data source is gone, the dropdown keeps its default selection, but the
                // handler below is still attached.
                _brushOutlineDropDown.SelectedIndex = (int)dataSource.GetBrushOutlineType();
            }
            _brushOutlineDropDown.SelectionChanged += OnBrushOutlineSelectionChanged;
        }

        private void OnBrushesSettingsSubSectionUnLoaded(object sender, RoutedEventArgs e)
        {
            _brushOutlineDropDown.SelectionChanged -= OnBrushOutlineSelectionChanged;
        }

        private void OnBrushOutlineSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_appSettingsDataSource.TryGetTarget(out IAppSettingsDataSource dataSource))
            {
                // The index is cast straight to BrushOutlineType, so index 2 ("Crosshairs")
                // becomes enum value 2. This depends on the item order set in the constructor.
                dataSource.SetBrushOutlineType((BrushOutlineType)((SpectrumDropdownMenu)sender).SelectedIndex);
            }
        }
    }
}
