// Stand-in for CameraCaptureUI of WinUIExtensions, a native component of the program's maker that
// no registry serves: it opens the Windows camera capture UI of the Windows App SDK over the given
// window. See README.md, "Stand-ins".
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Windows.Media.Capture;
using Windows.Storage;

namespace WinUIExtensions
{
    public sealed class CameraCaptureUI
    {
        private readonly Window _owner;

        public CameraCaptureUI(Window owner)
        {
            _owner = owner;
        }

        /// <summary>The captured file, or null when the user cancels.</summary>
        public async Task<StorageFile> CaptureFileAsync(CameraCaptureUIMode mode)
        {
            var captureUI = new Microsoft.Windows.Media.Capture.CameraCaptureUI(_owner.AppWindow.Id);
            Microsoft.Windows.Media.Capture.CameraCaptureUIMode captureMode = mode switch
            {
                CameraCaptureUIMode.Photo => Microsoft.Windows.Media.Capture.CameraCaptureUIMode.Photo,
                CameraCaptureUIMode.Video => Microsoft.Windows.Media.Capture.CameraCaptureUIMode.Video,
                _ => Microsoft.Windows.Media.Capture.CameraCaptureUIMode.PhotoOrVideo,
            };
            return await captureUI.CaptureFileAsync(captureMode);
        }
    }
}
