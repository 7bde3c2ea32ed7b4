/*
 * Declares the toolbar's docked and detached states and a helper that decodes an image file into a
 * SoftwareBitmap.
 */
using System;
namespace GeminiAppUICommon {
    public sealed partial class ToolBarContainer : global::Microsoft.UI.Xaml.Controls.Canvas, global::Microsoft.UI.Xaml.Markup.IComponentConnector {
        public enum State {
            Docked,
            Detached
        }

        private async global::System.Threading.Tasks.Task<Windows.Graphics.Imaging.SoftwareBitmap> CreateSoftwareBitmapFromStorageFile(Windows.Storage.StorageFile file)
        {
            // The stream is disposed only after GetSoftwareBitmapAsync has been awaited inside the
            // block, so decoding finishes before the file is closed.
            using (Windows.Storage.Streams.IRandomAccessStream stream = await file.OpenAsync(Windows.Storage.FileAccessMode.Read))
            {
                var decoder = await Windows.Graphics.Imaging.BitmapDecoder.CreateAsync(stream);
                return await decoder.GetSoftwareBitmapAsync();
            }
        }
    }
}
