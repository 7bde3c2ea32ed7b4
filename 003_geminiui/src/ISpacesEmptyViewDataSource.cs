/*
 * Exposes the empty view's display state, with change notification for binding.
 */
using Microsoft.UI.Xaml;
using System.ComponentModel;

namespace gemini_ui
{
    public interface ISpacesEmptyViewDataSource : INotifyPropertyChanged
    {
        EmptyViewDisplayState EmptyDisplayState { get; }
    }
}
