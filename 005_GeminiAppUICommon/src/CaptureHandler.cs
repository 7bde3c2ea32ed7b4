using System.Threading.Tasks;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Windows.Media.Capture;
using Windows.Storage;

namespace GeminiAppUICommon
{
    public enum CaptureSource
    {
        Camera,
    }

    /// <summary>The capture settings a capture handler is created with.</summary>
    public static class CameraCaptureUI
    {
        public static CameraCaptureUIMode PhotoSettings => CameraCaptureUIMode.Photo;
    }

    /// <summary>A capture's file; a cancelled or failed capture has none.</summary>
    public sealed class CaptureResult
    {
        public CaptureResult(StorageFile file)
        {
            File = file;
        }

        public StorageFile File { get; }

        public bool IsSuccess => File != null;
    }

    /// <summary>
    /// Takes a photo with the camera over the main window and hands it to the library import,
    /// which places it in the open document.
    /// </summary>
    public sealed class CaptureHandler
    {
        private readonly CameraCaptureUIMode _mode;

        public CaptureHandler(CameraCaptureUIMode mode)
        {
            _mode = mode;
        }

        public async Task<CaptureResult> CaptureMediaAsync(CaptureSource source)
        {
            StorageFile file = await new WinUIExtensions.CameraCaptureUI(ApplicationBridge.MainWindow()).CaptureFileAsync(_mode);
            return new CaptureResult(file);
        }

        public Task HandleResultAsync(CaptureResult result)
        {
            Application.Current.GetService<IImportIntoLibraryService>().ImportFileIntoMDE(result.File.Path, result.File.Path);
            ViewNotifications.Notify("IMAGE_TOOLBAR_IMAGE_IMPORTED_NOTIFICATION");
            return Task.CompletedTask;
        }
    }
}
