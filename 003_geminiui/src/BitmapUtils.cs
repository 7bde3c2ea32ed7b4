using Microsoft.UI.Xaml.Media.Imaging;
using Windows.UI;
using System;
using System.IO;
using Windows.Storage.Streams;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;

namespace gemini_ui
{ 
public static class BitmapUtils
{
   
    /// <summary>
    /// Copies a width by height region starting at startPoint into croppedBitmap. Any part of that
    /// region outside the source comes out as opaque black.
    /// </summary>
    public static bool CropWritablebitmap(WriteableBitmap sourceBitmap, WriteableBitmap croppedBitmap, Windows.Foundation.Point startPoint, Windows.Foundation.Size destinationBounds)
    {
        int xOffset = (int)startPoint.X;
        int yOffset = (int)startPoint.Y;
        int width = (int)destinationBounds.Width;
        int height = (int)destinationBounds.Height;

        // If the crop rectangle is completely within the bounds of the source bitmap
        // we can use a faster, more direct row-wise pixel copy.
        bool success = true;
        // Both streams wrap the bitmaps' pixel buffers directly, so writes land in croppedBitmap
        // itself.
        Stream outStream = croppedBitmap.PixelBuffer.AsStream();
        Stream srcStream = sourceBitmap.PixelBuffer.AsStream();
        try
        {
            if (xOffset >= 0 && yOffset >= 0 &&
                (xOffset + width) < sourceBitmap.PixelWidth &&
                (yOffset + height) < sourceBitmap.PixelHeight)
            {
                int pixelBytesPerRow = width * 4;
                byte[] lineBytes = new byte[pixelBytesPerRow];
                // This path writes rows back to back from offset 0, so it relies on croppedBitmap
                // being exactly width pixels wide.
                outStream.Seek(0, SeekOrigin.Begin);
                for (int i = 0; i < height; ++i)
                {
                    // Source byte offset of the row start in 4-byte pixels, e.g. source width 100,
                    // xOffset 10, yOffset 5, i 0 gives (5*100+10)*4 = 2040.
                    int pos = ((yOffset + i) * sourceBitmap.PixelWidth + xOffset) * 4;
                    srcStream.Seek(pos, SeekOrigin.Begin);
                    srcStream.Read(lineBytes, 0, pixelBytesPerRow);
                    outStream.Write(lineBytes, 0, pixelBytesPerRow);
                }
                outStream.Flush();
            }
            else
            {
                // With preserve aspect ratio, the destination rect may not always 
                // fit the source rect. When this is the case we need to assign the non-source image
                // areas opaque black pixels, i.e. 0xFF000000.
                byte[] blackPixel = new byte[4];
                byte[] pixel = new byte[4];
                int stride = width * 4;
                byte[] lineBytes = new byte[stride];
                // The black row is only built when some rows fall above or below the source. It is
                // reused for every such row, and the per-pixel branch below never touches it.
                if (yOffset < 0 || yOffset + height >= sourceBitmap.PixelHeight)
                {
                    for (int j = 0; j < width; ++j)
                    {
                        int k = j * 4;
                        lineBytes[k] = 0;
                        lineBytes[k + 1] = 0;
                        lineBytes[k + 2] = 0;
                        lineBytes[k + 3] = 0xFF;
                    }
                }
                for (int y = 0; y < height; y++)
                {
                    // If the y coordinate is outside of the source on the bottom or top,
                    // write a row of opaque black pixels.
                    int sourcey = yOffset + y;
                    
                    if (sourcey < 0 || (sourcey >= sourceBitmap.PixelHeight))
                    {
                        // write row of black pixels
                        int pos = croppedBitmap.PixelWidth * y * 4;
                        outStream.Seek(pos, SeekOrigin.Begin);
                        outStream.Write(lineBytes, 0, width * 4);
                    }
                    else
                    {
                        for (int x = 0; x < width; x++)
                        {
                            int sourcex = xOffset + x;
                            // The destination offset uses croppedBitmap.PixelWidth rather than
                            // width, so every pixel seeks before writing.
                            int pos = (croppedBitmap.PixelWidth * y + x) * 4;
                            outStream.Seek(pos, SeekOrigin.Begin);

                            // The sourcey test always holds here because the enclosing branch
                            // already excluded rows outside the source. Only sourcex decides
                            // between a copied pixel and black.
                            if (sourcex >= 0 && sourcex < sourceBitmap.PixelWidth && sourcey >= 0 && sourcey < sourceBitmap.PixelHeight)
                            {
                                int posSrc = (sourcey * sourceBitmap.PixelWidth + sourcex) * 4;
                                srcStream.Seek(posSrc, SeekOrigin.Begin);
                                srcStream.Read(pixel, 0, 4);
                                outStream.Write(pixel, 0, 4);                                
                            }
                            else
                            {
                                // write opaque black pixel (0xFF000000)
                                blackPixel[0] = 0x00;
                                blackPixel[1] = 0x00;
                                blackPixel[2] = 0x00;
                                blackPixel[3] = 0xFF;
                                outStream.Write(blackPixel, 0, 4);
                            }
                        }
                    }
                }
            }
        }
        catch (IOException)
        {
            // Only IOException from the stream calls is turned into false. Any other exception
            // propagates to the caller.
            success = false;
        }
        return success;
    }

    // Returns WinUI colors so UWP won't need to define conversion to WinUI colors...
    public static Windows.UI.Color GetPixelColor(WriteableBitmap sourceBitmap, Windows.Foundation.Point position,
    Windows.UI.Color defaultColor)
    {
        Windows.UI.Color result = defaultColor;
        if (position.X < sourceBitmap.PixelWidth && position.Y < sourceBitmap.PixelHeight)
        {
            Stream pixelByteStream = sourceBitmap.PixelBuffer.AsStream();
            byte[] pixelByteBuffer = new byte[4];
            // Fractional coordinates are truncated by the int casts, so (3.9, 2.7) reads pixel (3,
            // 2).
            int loc = ((int)position.Y * sourceBitmap.PixelWidth + (int)position.X) * 4;
            try
            {
                pixelByteStream.Seek(loc, SeekOrigin.Begin);
                pixelByteStream.Read(pixelByteBuffer, 0, 4);
                // The pixel buffer is stored as B, G, R, A, so byte 3 is alpha and byte 0 is blue.
                result = Windows.UI.Color.FromArgb(pixelByteBuffer[3], pixelByteBuffer[2], pixelByteBuffer[1], pixelByteBuffer[0]);
            }
            catch (IOException ex)
            {
                LogUtil.LogException(ErrorCodes.BitmapStreamError, ex.Message);
            }
        }
        return result;
    }

    public static void StripAlpha(WriteableBitmap sourceBitmap)
    {
        Stream pixelByteStream = sourceBitmap.PixelBuffer.AsStream();
        // Total buffer length in bytes, at 4 bytes per pixel.
        long lastLoc = sourceBitmap.PixelHeight * sourceBitmap.PixelWidth * 4;
        byte[] opaqueAlpha = { 0xFF };
        // The loop starts at byte 3, the alpha byte of the first pixel, and steps one whole pixel
        // at a time so only alpha is overwritten.
        for (int i = 3; i < lastLoc; i += 4)
        {
            pixelByteStream.Seek(i, SeekOrigin.Begin);
            pixelByteStream.Write(opaqueAlpha, 0, 1);
        }
        pixelByteStream.Flush();
    }

    private static byte ConvertDoubleToByte(double x)
    {
        // The value is rounded to nearest and clamped to 0..255, e.g. 0.5 gives 128 and 1.2 gives
        // 255.
        return (byte)Math.Max(0, Math.Min(255, (int)(x * 255.0 + 0.5)));
    }

    private static double ConvertByteToDouble(byte x)
    {
        // This maps 0..255 onto 0.0..1.0, e.g. 255 gives 1.0.
        return x * (1.0 / 255.0);
    }


    /// <summary>
    /// Returns A WriteableBitmap with the provided size and the image centered within the 
    /// new bitmap. The areas outside the previous image are filled with the backgroundColor.
    /// AlphaBlend, when set to true, will cause images with valid alpha values to be blended
    /// over the top of the backgroundColor, the result will be a still solid image with all
    /// alphas at 0xFF.
    /// </summary>
    /// <param name="sourceBitmap">Image that is to be centered</param>
    /// <param name="size">Desired size of the final image.</param>
    /// <param name="backgroundColor">The color of the background in the final image, by
    /// default this will include all images (even images with alpha values). However this
    /// behavior can be customized with the alphaBlend parameter</param>
    /// <param name="alphaBlend">When true, images with valid alpha channels will be blended with
    /// the backgroundColor, which results in a completely solid final image</param>
    public static async Task<WriteableBitmap> getResizedWriteableBitmapWithBackgroundAsync(
        WriteableBitmap sourceBitmap, Windows.Foundation.Size size, Windows.UI.Color backgroundColor,
        bool alphaBlend = false)
    {
        // Get pixel data from source bitmap.
        byte[] sourceBitmapBytes = sourceBitmap.PixelBuffer.ToArray();
        int sourceWidth = sourceBitmap.PixelWidth;
        int sourceHeight = sourceBitmap.PixelHeight;
        // Fractional sizes are truncated by the int casts.
        WriteableBitmap finalBitmap = new WriteableBitmap((int)size.Width, (int)size.Height);

        // Initialize the entire bitmap to the background color
        byte[] finalBitmapBytes = new byte[finalBitmap.PixelHeight * finalBitmap.PixelWidth * 4];
        for (int i = 0; i < finalBitmapBytes.Length; i += 4)
        {
            finalBitmapBytes[i] = backgroundColor.B;
            finalBitmapBytes[i + 1] = backgroundColor.G;
            finalBitmapBytes[i + 2] = backgroundColor.R;
            finalBitmapBytes[i + 3] = backgroundColor.A;
        }

        // Compute the offset
        int xCenter = (finalBitmap.PixelWidth - 1) / 2;
        int xCenterImage = (sourceWidth - 1) / 2;
        int xOffset = xCenter - xCenterImage;
        int yCenter = (finalBitmap.PixelHeight - 1) / 2;
        int yCenterImage = (sourceHeight - 1) / 2;
        int yOffset = yCenter - yCenterImage;

        // Copy the source image to new bitmap so it's centered.
        for (int sourceY = 0; sourceY < sourceHeight; sourceY++)
        {
            for (int sourceX = 0; sourceX < sourceWidth; sourceX++)
            {
                int destX = xOffset + sourceX;
                int destY = yOffset + sourceY;
                if (destX < 0 || destX >= finalBitmap.PixelWidth || destY < 0 || destY >= finalBitmap.PixelHeight)
                {
                    continue;
                }
                int sourceIndex = sourceY * sourceWidth + sourceX;
                int finalIndex = 0;
                // Pixels outside the canvas were skipped above, so this row offset is never negative.
                if ((yOffset + sourceY) > 0)
                {
                    finalIndex += (yOffset + sourceY) * finalBitmap.PixelWidth;
                }
                finalIndex += xOffset + sourceX;

                // Get the indexes into our byte2 representation of the pixels
                int sourceByteBeginIndex = 0;
                // Negative indexes are clamped to byte 0.
                if (sourceIndex > 0)
                {
                    sourceByteBeginIndex += sourceIndex * 4;
                }
                int finalByteBeginIndex = 0;
                if (finalIndex > 0)
                {
                    finalByteBeginIndex += finalIndex * 4;
                }

                // Copy pixel into the centered image.
                byte alpha = sourceBitmapBytes[sourceByteBeginIndex + 3];
                // Without blending, or when the source pixel is fully opaque, the source pixel
                // replaces the background as is. A fully transparent pixel with blending on leaves
                // the background untouched.
                if (alphaBlend == false || alpha == 0xFF)
                {
                    finalBitmapBytes[finalByteBeginIndex] = sourceBitmapBytes[sourceByteBeginIndex];
                    finalBitmapBytes[finalByteBeginIndex + 1] = sourceBitmapBytes[sourceByteBeginIndex + 1];
                    finalBitmapBytes[finalByteBeginIndex + 2] = sourceBitmapBytes[sourceByteBeginIndex + 2];
                    finalBitmapBytes[finalByteBeginIndex + 3] = alpha;
                }

                // Blend the image with the alpha channel if requested.
                if (alphaBlend && alpha != 0x00)
                {
                    byte sourceRed = sourceBitmapBytes[sourceByteBeginIndex];
                    byte sourceGreen = sourceBitmapBytes[sourceByteBeginIndex + 1];
                    byte sourceBlue = sourceBitmapBytes[sourceByteBeginIndex + 2];
                    double r1 = ConvertByteToDouble(sourceRed);
                    double g1 = ConvertByteToDouble(sourceGreen);
                    double b1 = ConvertByteToDouble(sourceBlue);
                    double a1 = ConvertByteToDouble(alpha);

                    double r2 = ConvertByteToDouble(finalBitmapBytes[finalByteBeginIndex]);
                    double g2 = ConvertByteToDouble(finalBitmapBytes[finalByteBeginIndex + 1]);
                    double b2 = ConvertByteToDouble(finalBitmapBytes[finalByteBeginIndex + 2]);
                    double a2 = ConvertByteToDouble(finalBitmapBytes[finalByteBeginIndex + 3]);
                    // The source colour is added unscaled, and the background is weighted by its
                    // own alpha times (1 - a1). For example, a1 0.5 over opaque white gives r1 +
                    // 0.5, clamped to 1.0.
                    byte red = ConvertDoubleToByte(r1 + r2 * a2 * (1 - a1));
                    byte green = ConvertDoubleToByte(g1 + g2 * a2 * (1 - a1));
                    byte blue = ConvertDoubleToByte(b1 + b2 * a2 * (1 - a1));
                    // The alpha becomes a1 + a2(1 - a1), which is 1.0 whenever the background is
                    // opaque.
                    byte alpha2 = ConvertDoubleToByte(a1 + a2 * (1 - a1));

                    finalBitmapBytes[finalByteBeginIndex] = red;
                    finalBitmapBytes[finalByteBeginIndex + 1] = green;
                    finalBitmapBytes[finalByteBeginIndex + 2] = blue;
                    finalBitmapBytes[finalByteBeginIndex + 3] = alpha2;
                }
            }
        }

        // Copy the bytes into the destination bitmap and return it.
        using (Stream s = finalBitmap.PixelBuffer.AsStream())
        {
            // The whole buffer is built in memory first and then written once, so the stream is
            // touched a single time.
            await s.WriteAsync(finalBitmapBytes, 0, finalBitmapBytes.Length);
        }
        return finalBitmap;
    }

}

}
