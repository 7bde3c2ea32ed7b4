/*
 * Renders the window's root content, at the page width and height, into a RenderTargetBitmap. It
 * then encodes the pixels as a PNG file in the temp directory that UWPFileUtilitiesBridge returns.
 * TakeScreenshot is async void, so callers cannot await it or see failures. Each call overwrites
 * both static fields.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public static class AppScreenshot
    {
        static string _screenshotFilename;

        static RenderTargetBitmap renderTargetBitmap;

        public static async void TakeScreenshot(string filename)
        {
            _screenshotFilename = filename;

            renderTargetBitmap = new RenderTargetBitmap();
            await renderTargetBitmap.RenderAsync(XamlUtils.RootElement.Content, 
                Convert.ToInt32(XamlUtils.PageWidth), Convert.ToInt32(XamlUtils.PageHeight));

            var folder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());

            await MoveToFile(renderTargetBitmap, _screenshotFilename, folder);
        }

        static async Task<StorageFile> MoveToFile(RenderTargetBitmap renderTargetBitmap, string filename,
            StorageFolder folder = null, bool overrideExisting = true)
        {
            // TakeScreenshot always passes a folder; this fallback only applies to other callers.
            if (folder == null)
                folder = StorageUtils.TemporaryFolder;

            try // needed for flush check with enc.FlushAsync
            {
                var pixelBuffer = await renderTargetBitmap.GetPixelsAsync();

                byte[] bytes = pixelBuffer.ToArray();

                // By default an existing file with the same name is replaced; with
                // overrideExisting false, a unique name is generated instead.
                StorageFile renderFile = await folder.CreateFileAsync(filename,
                    overrideExisting ? CreationCollisionOption.ReplaceExisting : CreationCollisionOption.GenerateUniqueName);

                Guid encoderId = BitmapEncoder.PngEncoderId;

                using (IRandomAccessStream stream = await renderFile.OpenAsync(FileAccessMode.ReadWrite))
                {
                    BitmapEncoder enc = await BitmapEncoder.CreateAsync(encoderId, stream);
                    // Width and height come from the bitmap's own pixel size, and the resolution
                    // is fixed at 96 DPI.
                    enc.SetPixelData(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Straight,
                        (uint)renderTargetBitmap.PixelWidth,
                        (uint)renderTargetBitmap.PixelHeight, 96.0, 96.0, bytes);

                    await enc.FlushAsync();
                }
                return renderFile;
            }
            catch {}
            // Any exception from reading pixels, creating the file or encoding is swallowed, so a
            // failure shows up only as a null result.
            return null;
        }
    }
}
