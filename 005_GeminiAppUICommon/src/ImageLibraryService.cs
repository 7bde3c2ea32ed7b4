using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Windows.Storage;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The image library as the toolbar's image import reads it: a file of an image collection,
    /// and the nodes built from imported paths.
    /// </summary>
    public interface IAppUILibraryService
    {
        Task<LibraryFile> GetStorageFileInLibrary(string collectionGuid, string imageGuid);

        List<string> BuildNodes(List<string> paths);
    }

    /// <summary>
    /// The size rules for an image brought into the library, and the import itself.
    /// </summary>
    public interface IImportIntoLibraryService
    {
        bool HasCompatiblePixelDimensions(uint pixelWidth, uint pixelHeight);

        double GetRequiredWidthScaleFactor(uint pixelWidth);

        double GetRequiredHeightScaleFactor(uint pixelHeight);

        void ImportFileIntoMDE(string sourcePath, string destinationPath);
    }

    /// <summary>
    /// A library file, held for one step of an import (a using block) and read as the StorageFile
    /// it wraps.
    /// </summary>
    public sealed class LibraryFile : IDisposable
    {
        public LibraryFile(StorageFile file)
        {
            File = file;
        }

        public StorageFile File { get; private set; }

        public static implicit operator StorageFile(LibraryFile libraryFile) => libraryFile?.File;

        public void Dispose()
        {
            File = null;
        }
    }

    /// <summary>
    /// The library of the engine's image collections, and the import of an image into the open
    /// document.
    /// </summary>
    public sealed class ImageLibraryService : IAppUILibraryService, IImportIntoLibraryService
    {
        public async Task<LibraryFile> GetStorageFileInLibrary(string collectionGuid, string imageGuid)
        {
            int collectionIndex = ImageLibrariesBridge.IndexOfCollection(collectionGuid);
            int imageIndex = ImageLibrariesBridge.IndexOfImage(imageGuid, collectionIndex);
            string path = await ImageLibrariesBridge.ImageFilePathAtIndexAsync(imageIndex, collectionIndex);
            return new LibraryFile(await StorageFile.GetFileFromPathAsync(path));
        }

        /// <summary>
        /// One node for each path that is a file, and one for each file of a path that is a folder.
        /// </summary>
        public List<string> BuildNodes(List<string> paths)
        {
            var nodes = new List<string>();
            foreach (string path in paths)
            {
                if (Directory.Exists(path))
                {
                    nodes.AddRange(Directory.GetFiles(path));
                }
                else if (System.IO.File.Exists(path))
                {
                    nodes.Add(path);
                }
            }
            return nodes;
        }

        public bool HasCompatiblePixelDimensions(uint pixelWidth, uint pixelHeight)
        {
            uint maximumImageSize = AppDataConstantsBridge.maximumImageSize();
            return pixelWidth <= maximumImageSize && pixelHeight <= maximumImageSize;
        }

        /// <summary>How many times the width exceeds the largest image size; 1 when it fits.</summary>
        public double GetRequiredWidthScaleFactor(uint pixelWidth) => Math.Max(1.0, (double)pixelWidth / AppDataConstantsBridge.maximumImageSize());

        public double GetRequiredHeightScaleFactor(uint pixelHeight) => Math.Max(1.0, (double)pixelHeight / AppDataConstantsBridge.maximumImageSize());

        /// <summary>
        /// Hands the image file to the open document, which places it as a new image layer (the
        /// toolbar does it, and deletes the file once the layer has loaded).
        /// </summary>
        public void ImportFileIntoMDE(string sourcePath, string destinationPath)
        {
            ViewNotifications.Notify("IMPORT_IMAGE_FILE_INTO_DOCUMENT_NOTIFICATION", sourcePath);
        }
    }

    public static class ApplicationServiceExtensions
    {
        private static readonly ImageLibraryService _imageLibraryService = new ImageLibraryService();

        /// <summary>The app's service of the asked type, or null when it has none.</summary>
        public static T GetService<T>(this Application application) where T : class => _imageLibraryService as T;
    }
}
