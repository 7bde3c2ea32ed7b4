/*
 * A user control that holds an empty-view data source and raises PropertyChanged whenever a
 * different source is assigned, so bindings on DataSource can refresh.
 */
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml;
using System.ComponentModel;
using WinRT;
using System.Runtime.CompilerServices;

namespace gemini_ui;

public sealed partial class SpaceBrowserEmptyView : global::Microsoft.UI.Xaml.Controls.UserControl, INotifyPropertyChanged
{
    ISpacesEmptyViewDataSource _dataSource;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// When called with no argument, the caller's member name is filled in as the property name.
    /// </summary>
    private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public SpaceBrowserEmptyView()
    {
        this.InitializeComponent();
    }

    public ISpacesEmptyViewDataSource DataSource
    {
        get => _dataSource;
        set
        {
            // Compares by reference, so reassigning the same instance returns without raising
            // PropertyChanged.
            if (DataSource == value)
            {
                return;
            }

            _dataSource = value;
            NotifyPropertyChanged(nameof(DataSource));
        }
    }
}
