/*
 * Holds the editor's layout state for data binding: whether the editor is full screen, whether a
 * side panel is visible, and which side panel is chosen. Each setter stores its value and then
 * raises PropertyChanged with the property's name through CallerMemberName, even when the value is
 * unchanged. Visibility and mode are separate properties, and nothing here keeps them consistent.
 */
namespace GeminiAppUICommon
{
    using System.Timers;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Windows.UI.Core;

    /// <summary>
    /// Observable editor layout state for bindings. Every property setter raises PropertyChanged.
    /// </summary>
    /// <summary>
    /// Which side panel the task bar shows; none when no panel is open.
    /// </summary>
    public enum SidePanelMode
    {
        /// <summary>
        /// As the first member, none is also the enum's default value of zero.
        /// </summary>
        none,
        layerProperties,
        precision,
        comments
    }

    public class EditorViewState : INotifyPropertyChanged
    {
        #region Public properties

        public bool IsFullScreen
        {
            get => _isFullScreen;
            set
            {
                _isFullScreen = value;
                // No equality check is made, so assigning the current value still notifies
                // listeners.
                NotifyPropertyChanged();
            }
        }
        public bool IsSidePanelVisible
        {
            get => _isSidePanelVisible;
            set
            {
                _isSidePanelVisible = value;
                NotifyPropertyChanged();
            }
        }
        public SidePanelMode SidePanelMode
        {
            get => _sidePanelMode;
            set
            {
                _sidePanelMode = value;
                NotifyPropertyChanged();
            }
        }

        #endregion

        #region Public delegate/event support

        /// <summary>
        /// The event is null until something subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public constructor/destructors

        /// <summary>
        /// The constructor sets all three fields to the same values the runtime defaults would
        /// give.
        /// </summary>
        public EditorViewState()
        {
            _isFullScreen = false;
            _isSidePanelVisible = false;
            _sidePanelMode = SidePanelMode.none;
        }

        #endregion

        #region Private support

        /// <summary>
        /// When called from a setter with no argument, the compiler supplies the caller's name, for
        /// example "IsFullScreen".
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The null-conditional call makes a change with no subscribers do nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Private members
        bool _isFullScreen;
        bool _isSidePanelVisible;
        SidePanelMode _sidePanelMode;
        #endregion
    }
}
