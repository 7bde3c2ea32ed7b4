using Microsoft.UI.Windowing;
using WinRT.Interop;
using Windows.Storage.Pickers;

namespace gemini_ui
{
    /// <summary>
    /// This class is a helper class to get windows file picker and folder picker after initialization with the application window
    /// </summary>
    public static class FilePickerUtil
    {
        /// <summary>
        /// Save file picker with our application window handle initialized
        /// </summary>
        /// <returns>Instance of FileSavePicker</returns>
        public static FileSavePicker GetFileSavePicker()
        {
            var stateFileSavePicker = new FileSavePicker();
            InitializeWithWindow.Initialize(stateFileSavePicker, XamlUtils.Hwnd);
            return stateFileSavePicker;
        }

        /// <summary>
        /// Open file picker with our application window handle initialized
        /// </summary>
        /// <returns>Instance of FileOpenPicker</returns>
        public static FileOpenPicker GetFileOpenPicker()
        {
            var fileOpenPicker = new FileOpenPicker();
            InitializeWithWindow.Initialize(fileOpenPicker, XamlUtils.Hwnd);
            return fileOpenPicker;
        }

        /// <summary>
        /// Folder picker with our application window handle initialized
        /// </summary>
        /// <returns>Instance of FolderPicker</returns>
        public static FolderPicker GetFolderPicker()
        {
            var folderPicker = new FolderPicker();
            InitializeWithWindow.Initialize(folderPicker, XamlUtils.Hwnd);
            return folderPicker;
        }
    }
}
