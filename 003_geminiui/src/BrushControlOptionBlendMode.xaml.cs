/*
 * A WinUI stack panel that fills a dropdown with blend mode names from a settings object, restores
 * a stored selection once loaded, and raises BrushBlendModeChanged with each new non-negative
 * selection. The dropdown handler is attached on Loaded and detached on Unloaded, and
 * _selectedIndex carries the choice between loads.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;

namespace gemini_ui;

public delegate void BrushBlendModeChanged(int index);

public sealed partial class BrushControlOptionBlendMode : StackPanel
{
    public event BrushBlendModeChanged BrushBlendModeChanged;
    private int _selectedIndex;
    public BrushControlOptionBlendMode(
        BrushControlOptionBlendModeItem dropDownItem)
    {
        InitializeComponent();
        SetBlendModeNames(dropDownItem.BlendModeNames);
        // Only stored here; Loaded pushes it into the dropdown before subscribing, so restoring it
        // does not run OnBlendModeChanged.
        this._selectedIndex = dropDownItem.SelectedBlendModeIndex;

        this.Loaded += BrushControlOptionBlendMode_Loaded;
        this.Unloaded += BrushControlOptionBlendMode_Unloaded;
    }
    public void SetSelectedIndex(int index)
    {
        if (this._brushControlOptionBlendModeDropdown.DropdownItemsCount >= index)
        {
            this._brushControlOptionBlendModeDropdown.DropdownSelectedIndex = index;
        }
    }

    private void BrushControlOptionBlendMode_Unloaded(object sender, RoutedEventArgs e)
    {
        // Pairing this with the subscription in Loaded keeps a panel that is unloaded and loaded
        // again subscribed once, not twice.
        this._brushControlOptionBlendModeDropdown.GeminiDropdownSelectedIndexChangedEvent -= OnBlendModeChanged;
    }

    private void BrushControlOptionBlendMode_Loaded(object sender, RoutedEventArgs e)
    {
        this._brushControlOptionBlendModeDropdown.DropdownSelectedIndex = _selectedIndex;
        this._brushControlOptionBlendModeDropdown.GeminiDropdownSelectedIndexChangedEvent += OnBlendModeChanged;
    }

    private void OnBlendModeChanged(
        object sender,
        SelectionChangedEventArgs e)
    {
        // A negative index means nothing is selected, so _selectedIndex and listeners keep the
        // last real choice.
        if (this._brushControlOptionBlendModeDropdown.DropdownSelectedIndex < 0)
        {
            return;
        }
        _selectedIndex = _brushControlOptionBlendModeDropdown.DropdownSelectedIndex;
        BrushBlendModeChanged?.Invoke(this._brushControlOptionBlendModeDropdown.DropdownSelectedIndex);
    }
    private void SetBlendModeNames(IReadOnlyList<string> BlendModeNames)
    {
        if (BlendModeNames != null)
        {
            for (int i = 0; i < BlendModeNames.Count; i++)
            {
                // Items are appended in list order, so dropdown index i matches BlendModeNames[i];
                // a null list leaves the dropdown empty.
                this._brushControlOptionBlendModeDropdown.AddItem(BlendModeNames[i].ToString());
            }
        }
    }

}

public class BrushControlOptionBlendModeItem
{
    public string Title { get; set; }
    public int SelectedBlendModeIndex { get; set; }
    public IReadOnlyList<string> BlendModeNames { get; set; }
}
