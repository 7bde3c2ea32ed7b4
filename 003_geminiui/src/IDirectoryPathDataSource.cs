/*
 * Exposes the current directory path, its root state and navigation to the parent, raising
 * PropertyChanged so bound views can refresh.
 */
using System.ComponentModel;

namespace gemini_ui;

public interface IDirectoryPathDataSource : INotifyPropertyChanged
{
    public string CurrentDirectoryPath { get; }

    public void NavigateToParentDirectory();

    public bool IsRootDirectory { get; }

    public string LocalizedRootDirectoryName { get; }

    public bool CanCreateNewDirectory { get; }
}
