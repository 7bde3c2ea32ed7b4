/*
 * Turns crash dumps left in GUID-named folders of the local cache into gzip-compressed chunks,
 * gathers the chunks in a shared logs folder and uploads them. It also prunes stale cache files
 * and old crash folders, and refreshes a product preference from a remote service.
 * ProcessCrashLogs holds a per-folder lock file while it runs SplitDumpFileAndDelete and
 * RenameSplittedFilesAndMove, then calls UploadCRLogsFiles, which uses per-file lock files the
 * same way. Lock files older than ten hours count as abandoned and are cleared, so work cut short
 * by an interrupted run is picked up again. Debug logging is active only when a debugLog.txt
 * marker exists in the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Windows.ApplicationModel.Background;
using Windows.Data.Json;
using Windows.Foundation.Collections;
using Windows.Networking.Sockets;
using Windows.Storage;
using Windows.System;

namespace CrashReporter
{
    internal class CRAppService
    {
        /// <summary>
        /// Only the static constructor assigns this, so it stays null for the whole process unless
        /// the marker file was present at type initialisation.
        /// </summary>
        internal static StorageFile logFile = null;
        /// <summary>
        /// Runs once before the class is first used and blocks on each storage call with Wait.
        /// ReplaceExisting empties the previous run's log at every process start.
        /// </summary>
        static CRAppService()
        {
            StorageFolder storageFolder = ApplicationData.Current.TemporaryFolder;
            // TryGetItemAsync yields null instead of throwing when the marker is missing, which
            // leaves logging off.
            var temp = storageFolder.TryGetItemAsync("debugLog.txt").AsTask();
            temp.Wait();
            IStorageItem logItem = temp.Result;
            if (null != logItem)
            {
                var temp1 = storageFolder.CreateFileAsync("CRAppService.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                temp1.Wait();
                logFile = temp1.Result;
                FileIO.AppendTextAsync(logFile, "Inside in CRAppService \n").AsTask().Wait();
            }
        }

        /// <summary>
        /// The four jobs run as fire-and-forget tasks with nothing awaited. ProcessCrashLogs and
        /// DeleteOldCustomFiles both work in LocalCacheFolder, and DeleteOldCustomFiles keeps the
        /// lock files there, so it never deletes a lock that ProcessCrashLogs still holds.
        /// </summary>
        public static void StartBackGroundTask()
        {
            Task.Run(UpdateProductPerference);
            Task.Run(ProcessCrashLogs);
            Task.Run(DeleteOldCustomFiles);
            Task.Run(DeleteOldCrashFolders);
        }

        #region moving functions to backgroundtask tentatively
        public static async Task ProcessCrashLogs()
        {
            try
            {
                StorageFolder localFolder = ApplicationData.Current.LocalCacheFolder;

                var items = await localFolder.GetFoldersAsync();

                // Stale locks and their partial chunks are cleared before the loop, so a folder
                // abandoned by an earlier run passes the lock check below and is processed again
                // in this same pass.
                await DeleteOldLockFolder(items, localFolder);
                foreach (var item in items)
                {
                    int splittedFileNumber = 0;

                    string guid = Path.GetFileName(item.Path);
                    // The shared logs folder sits in the same cache root as the crash folders and
                    // must not be treated as one.
                    if (Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLogsFolder].Equals(guid))
                       continue;

                    // Only names in the hyphenated 8-4-4-4-12 "D" form qualify; anything else in
                    // the cache root is left alone.
                    if (!Guid.TryParseExact(guid, "D", out Guid guid_))
                        continue;

                    string lockFileName = guid + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLockFileExtension];
                    StorageFile lockFile = null;
                    
                    // An existing lock means another task is working on this folder or died while
                    // doing so.
                    if (File.Exists(Path.Combine(localFolder.Path, lockFileName)))
                        continue;

                    // The single-argument CreateFileAsync fails if the file already exists. If
                    // another task creates the lock between the check and this call, the exception
                    // ends the whole method through the outer catch.
                    lockFile = await localFolder.CreateFileAsync(lockFileName);

                    var processFolder = await item.GetFilesAsync();
                    foreach (var processItem in processFolder)
                    {
                        
                        if (".dmp".Equals(Path.GetExtension(processItem.Path)))
                        {
                            // The count is overwritten for each dump. When a folder holds several
                            // dumps, the value from the last one decides the branch below, and -1
                            // signals a failed split.
                            splittedFileNumber = await SplitDumpFileAndDelete(processItem, item, localFolder);
                        }
                    }

                    // A count of 0 (no dump) or -1 (failed split) only releases the lock. The
                    // folder stays in place, and the next run re-splits from the first chunk.
                    if (splittedFileNumber <= 0)
                        await lockFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    else
                    {
                        // Moves every file in the folder into the logs folder and then deletes the
                        // crash folder itself.
                        await RenameSplittedFilesAndMove(item, splittedFileNumber);
                        await lockFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }

                // Upload is attempted only when some network interface reports itself available.
                if (NetworkInterface.GetIsNetworkAvailable())
                    await UploadCRLogsFiles().ConfigureAwait(false);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Deletes loose files in the cache root. The crash folders and the logs folder are
        /// subfolders, so they are not listed here.
        /// </summary>
        public static async Task DeleteOldCustomFiles()
        {
            try
            {
                StorageFolder localCacheFolder = ApplicationData.Current.LocalCacheFolder;
                // Note that currentSessionId is read from the LastCRSessionId setting and
                // sessionId from CRSessionId. A missing setting gives null, which no file name
                // equals.
                string currentSessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
                string sessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.CRSessionId]);


                var items = await localCacheFolder.GetFilesAsync();
                foreach (var item in items)
                {
                    string fileName = Path.GetFileNameWithoutExtension(item.Name);
                    string extension = Path.GetExtension(item.Name);
                    // Files named after the last or current session id are kept, and so are lock
                    // files. Every other file in the cache root is deleted.
                    if (fileName.Equals(currentSessionId) || fileName.Equals(sessionId) || item.Name.EndsWith(Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLockFileExtension]))
                        continue;
                    await item.DeleteAsync(StorageDeleteOption.PermanentDelete);
                }
            }
            catch (Exception) { }
        }

        public static async Task DeleteOldCrashFolders()
        {
            try
            {
                // The crash log folder is a sibling of LocalFolder, under the package's data
                // directory.
                var parentFolder = await StorageFolder.GetFolderFromPathAsync(Directory.GetParent(ApplicationData.Current.LocalFolder.Path).FullName + Path.DirectorySeparatorChar + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName]);
                
                string lastCRSessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
                string currentCRSessionId = UserSetting.GetCurrentCRSessionId();
                var items = await parentFolder.GetFoldersAsync();
                foreach (var item in items)
                {
                    string folderName = item.Name;
                    // Only GUID-named folders are candidates, and the folder of the last session
                    // is always kept whatever its age.
                    if (Utils.IsGUID(folderName) && !folderName.Equals(lastCRSessionId))
                    {
                        var crashFolderCreationTime = item.DateCreated;
                        // DateTime.Now converts to DateTimeOffset for the subtraction. A folder
                        // created 30 hours ago gives 30 and is deleted, while one created 23.5
                        // hours ago is kept.
                        var time = (DateTime.Now - crashFolderCreationTime).TotalHours;
                        if (time >= 24)
                            await item.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The lock for folder X is the file X plus the lock extension in the cache root. A lock at
        /// least ten hours old is taken to belong to a run that never finished.
        /// </summary>
        private static async Task DeleteOldLockFolder(IReadOnlyList<StorageFolder> folderList, StorageFolder storageFolder)
        {
            foreach (var folder in folderList)
            {
                string name = folder.Name + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLockFileExtension];
                if (File.Exists(Path.Combine(storageFolder.Path, name)))
                {
                    var file = await storageFolder.GetFileAsync(name);
                    var wastime = file.DateCreated;
                    var time = (DateTime.Now - wastime).TotalHours;
                    if (time >= 10)
                    {
                        // Partial output is removed before the lock, so that when the folder
                        // becomes eligible again it starts over from the dump.
                        await DeletePartlySplittedFiles(folder);
                        await file.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
            }
        }

        private static async Task DeletePartlySplittedFiles(StorageFolder folder)
        {
            var files = await folder.GetFilesAsync();
            foreach (var file in files)
            {
                var fileName = file.Name;
                // Files whose names contain "_000000.log" and files containing ".dmp" survive, and
                // everything else in the folder is deleted.
                if (fileName.Contains("_000000.log") || fileName.Contains(".dmp"))
                    continue;
                await file.DeleteAsync(StorageDeleteOption.PermanentDelete);
            }
        }
        /// <summary>
        /// Returns the index of the last chunk written, counting from 1, or -1 on any exception.
        /// The dump is read 1 MB at a time, and each read becomes its own gzip member appended to
        /// the current chunk.
        /// </summary>
        private async static Task<int> SplitDumpFileAndDelete(StorageFile dumpName, StorageFolder parentFolder, StorageFolder finalFolder)
        {
            int number = 1;//file count
            try
            {
                // 7 * 1024 * 1024 = 7,340,032 bytes. Size is checked before each write, so a chunk
                // can end up larger than this by one compressed block.
                ulong limit = 7 * 1024 * 1024;// 7 MB limit
                byte[] buffer = new byte[1024 * 1024];
                int bytesread = 0;
                int counter = 1;
                int tempread = 0;
                string uniqueName = Path.GetFileNameWithoutExtension(dumpName.Path);
                // This overload opens the dump for read and write with no sharing, so the open
                // fails while another process still holds the file.
                using (FileStream fs = File.Open(dumpName.Path, FileMode.Open))
                {
                    bytesread = await fs.ReadAsync(buffer, 0, buffer.Length);
                    while (bytesread > 0)
                    {
                        // Chunk names come from FileUtils.CreateCompressedFileName with the
                        // current number. A chunk first used in this run replaces any leftover
                        // file, and OpenIfExists then appends to it, so each 1 MB read lands in
                        // the chunk until it reaches the limit.
                        string fileName = FileUtils.CreateCompressedFileName(uniqueName, number, 0);
                        StorageFile compressedFile = await parentFolder.CreateFileAsync(fileName, tempread == 0 ? CreationCollisionOption.ReplaceExisting : CreationCollisionOption.OpenIfExists);
                        var size = (await compressedFile.GetBasicPropertiesAsync()).Size;
                        // When the current chunk is full, counter and number advance together, so
                        // number always names the chunk being filled. A dump spread over three
                        // chunks returns 3.
                        if (size >= limit)
                        {
                            ++counter;
                            number = counter;
                            fileName = FileUtils.CreateCompressedFileName(uniqueName, number, 0);
                            compressedFile = await parentFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);
                        }
                        using (Stream stream = await compressedFile.OpenStreamForWriteAsync())
                        {
                            // OpenStreamForWriteAsync starts at position 0, so the seek is what
                            // makes each new gzip member append instead of overwrite.
                            stream.Seek(stream.Length, SeekOrigin.Begin);
                            // Disposing the GZipStream writes the gzip trailer for this member.
                            // Without leaveOpen it also closes the underlying stream.
                            using (GZipStream compressionStream = new GZipStream(stream, CompressionMode.Compress))
                            {
                                await compressionStream.WriteAsync(buffer, 0, bytesread);
                            }
                        }
                        tempread += bytesread;
                        // tempread is the total number of bytes consumed. Once it is non-zero it
                        // also makes the chunk open with OpenIfExists rather than being replaced.
                        fs.Seek(tempread, SeekOrigin.Begin);
                        bytesread = await fs.ReadAsync(buffer, 0, buffer.Length);
                    }
                }

                // The dump is deleted only after every chunk is written. An exception anywhere
                // keeps the dump and makes the method return -1.
                await dumpName.DeleteAsync(StorageDeleteOption.PermanentDelete);
            }
            catch (Exception) { number = -1; }

            return number;
        }

        /// <summary>
        /// Moves every file of the crash folder into the logs folder. Each name's trailing digits
        /// are replaced by the total chunk count and the extension is set to .log.
        /// </summary>
        private async static Task RenameSplittedFilesAndMove(StorageFolder crashFolder, int fileNumbers)
        {
            StorageFolder localFolder = ApplicationData.Current.LocalCacheFolder;
            var temp = await localFolder.TryGetItemAsync(Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLogsFolder]);

            StorageFolder session = null;
            // The logs folder is created on first use. If an item with that name exists but is not
            // a folder, session stays null.
            if (temp == null)
                session = await localFolder.CreateFolderAsync(Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLogsFolder]);
            else if(temp.IsOfType(StorageItemTypes.Folder))
                session = temp as StorageFolder;

            var crashFiles = await crashFolder.GetFilesAsync();
            int numberOfDigits = 0;

            if (fileNumbers != 0)
            {
                // This is the digit count of fileNumbers: 3 gives floor(0.477)+1 = 1, 12 gives 2,
                // and 100 gives 3.
                numberOfDigits = Convert.ToInt32((Math.Floor(Math.Log10(Convert.ToDouble(fileNumbers)) + 1)));
            }
            foreach(var item in crashFiles)
            {   
                // With fileNumbers 0, files are moved under their current names.
                if (numberOfDigits == 0)
                    await item.MoveAsync(session);
                else
                {
                    string name = Path.GetFileNameWithoutExtension(item.Path);
                    // For a base name "dump_000003" and fileNumbers 12, two characters are cut to
                    // leave "dump_0000", and the result is "dump_000012.log". Every file in the
                    // folder receives the same count.
                    name = name.Substring(0, name.Length - numberOfDigits) + fileNumbers.ToString() + ".log";
                    await item.MoveAsync(session, name, NameCollisionOption.ReplaceExisting);
                }
                
            }
            // Anything still left in the crash folder is deleted along with it.
            await crashFolder.DeleteAsync(StorageDeleteOption.PermanentDelete);
        }

        private async static Task UploadCRLogsFiles()
        {
            Dictionary<string, string> configMap = await FileUtils.GetConfigFileMap();
            StorageFolder localFolder = ApplicationData.Current.LocalCacheFolder;
            var temp = await localFolder.TryGetItemAsync(Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLogsFolder]);

            StorageFolder session = null;
            if (temp == null)
                session = await localFolder.CreateFolderAsync(Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLogsFolder]);
            else if(temp.IsOfType(StorageItemTypes.Folder))
                session = temp as StorageFolder;

            var items = await session.GetFilesAsync();
            // The listing includes the lock files themselves. ShouldConsiderForTransfer decides
            // which entries get uploaded.
            await DeleteOldLockFiles(items, session);
            foreach (var item in items)
            {
                string itemName = item.Name;
                if (FileUtils.ShouldConsiderForTransfer(itemName))
                {
                    string lockFileName = itemName + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLockFileExtension];
                    StorageFile lockFile = null;

                    // Same lock protocol as for crash folders, here keyed by the log file's full
                    // name.
                    if (File.Exists(Path.Combine(session.Path, lockFileName)))
                        continue;
                    lockFile = await session.CreateFileAsync(lockFileName);

                    // The dictionary indexer throws when a key is absent from the config map, and
                    // that exception reaches the catch in ProcessCrashLogs.
                    string uploadUrl = configMap[Constant.CRConfigDictionary[Constant.CRConfig.UploadUrl]];
                    string deleteUploadedFile = configMap[Constant.CRConfigDictionary[Constant.CRConfig.DeleteSuccessfullySentFiles]];
                    bool deleteFile = true;//default is true
                    if (string.IsNullOrWhiteSpace(uploadUrl))
                        uploadUrl = "https://upload.crashlogs.example/FileDataCaptureServlet";

                    // Convert.ToBoolean accepts "true" or "false" in any case and throws on any
                    // other text.
                    if (!string.IsNullOrWhiteSpace(deleteUploadedFile))
                        deleteFile = Convert.ToBoolean(deleteUploadedFile);

                    // If the upload throws, the lock is not removed and blocks this file until the
                    // ten-hour cleanup.
                    await HttpUtils.UploadLogFile(item.Path, uploadUrl, deleteFile);
                    await lockFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                }
            }
        }
        #endregion

        /// <summary>
        /// Unlike DeleteOldLockFolder, this removes only the stale lock and leaves the log file
        /// itself in place.
        /// </summary>
        private async static Task DeleteOldLockFiles(IReadOnlyList<StorageFile> fileList, StorageFolder storageFolder)
        {
            foreach (var file in fileList)
            {
                var name = file.Name + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLockFileExtension];
                if (File.Exists(Path.Combine(storageFolder.Path, name)))
                {
                    var file2 = await storageFolder.GetFileAsync(name);
                    var wastime = file2.DateCreated;
                    var time = (DateTime.Now - wastime).TotalHours;
                    if (time >= 10)
                        await file2.DeleteAsync(StorageDeleteOption.PermanentDelete);
                }
            }
        }

        /// <summary>
        /// Sends a one-element JSON array with product name, version and the stored preference
        /// prefixed with "0_". It stores the part after the first '_' of the reply's preference
        /// under the key "DisplayName;Version".
        /// </summary>
        public async static Task UpdateProductPerference()
        {
            if (null != logFile)
            {
                FileIO.AppendTextAsync(logFile, "Inside updateProductPerference.\n").AsTask().Wait();
            }
            try
            {
                JsonArray productJsonArray = new JsonArray();
                JsonObject productJsonObject = new JsonObject();
                productJsonObject.Add(Constant.CRProductPreferenceDictionary[Constant.CRProductPreferences.Product], JsonValue.CreateStringValue(PackageInfo.DisplayName));
                productJsonObject.Add(Constant.CRProductPreferenceDictionary[Constant.CRProductPreferences.Version], JsonValue.CreateStringValue(PackageInfo.Version));
                // A missing setting concatenates as empty, so the request then carries just "0_".
                string preferences = "0_" + UserSetting.GetCRLocalSetting<string>(PackageInfo.DisplayName + ";" + PackageInfo.Version);
                productJsonObject.Add("preferences", JsonValue.CreateStringValue(preferences));
                productJsonArray.Add(productJsonObject);
           
                Dictionary<string, string> configMap = await FileUtils.GetConfigFileMap();
                string url = configMap[Constant.CRConfigDictionary[Constant.CRConfig.CRCNUrl]];
                
                if (string.IsNullOrWhiteSpace(url))
                    url = "https://preferences.crashlogs.example";

                url += "/crcn/PvbPreference/uwp";
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string>() {"CRCN url:- " + url , productJsonArray.Stringify() }).AsTask().Wait();
                }
                var res = await HttpUtils.GetProductPerferences(url, productJsonArray.Stringify());

                if (string.IsNullOrWhiteSpace(res))
                {
                    if (null != logFile)
                    {
                        FileIO.AppendLinesAsync(logFile, new List<string>() { "Response is null" }).AsTask().Wait();
                    }
                    return;
                }
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string>() { res }).AsTask().Wait();
                }

                // Invalid JSON or a missing preference entry throws, and the exception is logged
                // below when logging is on.
                productJsonArray = JsonArray.Parse(res);
                if (productJsonArray.Count > 0)
                {
                    productJsonObject = productJsonArray.GetObjectAt(0);
                    var preferenceId = productJsonObject.GetNamedString(Constant.CRProductPreferenceDictionary[Constant.CRProductPreferences.Preferences]).Split('_');
                    // A reply of "1_abc" stores "abc", while "1" or "1_" leaves the setting
                    // unchanged. With "a_b_c" only "b" is stored.
                    if (preferenceId.Length > 1 && !string.IsNullOrWhiteSpace(preferenceId[1]))
                    {
                        if (null != logFile)
                        {
                            FileIO.AppendTextAsync(logFile, preferenceId[0] + "_" + preferenceId[1]).AsTask().Wait();
                        }
                        UserSetting.CreateCRLocalSetting<string>(PackageInfo.DisplayName + ";" + PackageInfo.Version, preferenceId[1]);
                    }
                }
                else
                {
                    if (null != logFile)
                    {
                        FileIO.AppendTextAsync(logFile, "Preferences not changed").AsTask().Wait();
                    }
                }
            }
            catch (Exception e)
            {
                if (null != logFile)
                {
                    FileIO.AppendTextAsync(logFile, "Exception:- " + e.Message).AsTask().Wait();
                }
            }
        }

        /// <summary>
        /// Moves the crash dump of the last recorded process from the crash dump folder into the
        /// folder named after the last crash-reporter session.
        /// </summary>
        public static async Task MoveLastCrashDumpFile()
        {
            try
            {
                string basePath = Directory.GetParent(ApplicationData.Current.LocalFolder.Path).FullName;
                string crashLogFolder = Path.Combine(basePath, Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName]);
                StorageFolder targetFolder = await StorageFolder.GetFolderFromPathAsync(Path.Combine(crashLogFolder, Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRCrashDumpFolderName]));

                if (null == targetFolder)
                    return;

                string lastCRSessionId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastCRSessionId]);
                string lastProcessId = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.LastProcessId]);

                // Both ids are needed: the process id to find the dump and the session id to name
                // the destination.
                if (string.IsNullOrWhiteSpace(lastProcessId) || string.IsNullOrWhiteSpace(lastCRSessionId))
                    return;

                var items = await targetFolder.GetFilesAsync();
                foreach(var item in items)
                {
                    // The match is on whole dot-separated tokens, so a display name "proc.1234.x"
                    // matches process id "1234" but not "123".
                    List<string> names = new List<string>(item.DisplayName.Split('.'));
                    if (names.Contains(lastProcessId) && ".dmp" == Path.GetExtension(item.Path))
                    {
                        StorageFolder folder = await StorageFolder.GetFolderFromPathAsync(Path.Combine(crashLogFolder, lastCRSessionId));

                        if (null == folder)
                            break;

                        await item.MoveAsync(folder);
                        // Only the first matching dump is moved.
                        break;
                    }
                }
            }
            catch (Exception)
            { }
        }
    }
}
