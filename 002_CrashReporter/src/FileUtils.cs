/*
 * Builds, updates and moves crash-report files for the app's storage folders. CreateCrashLogFile
 * and the Append methods take the XML document from XmlRepository, change it and rewrite it
 * through SaveCrashLogFile. The file goes to a per-session folder beside LocalFolder and is named
 * from the machine id and the CR session id. AppendUserDataAndProcessCrashLogs later adds user
 * input and custom data to a saved log, moves the session's files into LocalCacheFolder through
 * MoveToLocalCacheFolder, and hands off to CRAppService. A static diagnostic log file, active only
 * when a debugLog.txt item exists in TemporaryFolder, records progress in most methods. Nearly
 * every WinRT call is blocked on with Wait or Result, so the calls run synchronously on the
 * caller's thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.ApplicationModel.Resources.Core;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System.Diagnostics;

namespace CrashReporter
{
    /// <summary>
    /// utility class provide file and folder methods to CrashReporter modules.
    /// </summary>
    internal class FileUtils
    {
        /// <summary>
        /// Diagnostic trace file shared by every method; it stays null unless the static
        /// constructor finds the debug marker, and each write to it is guarded by a null check.
        /// </summary>
        static StorageFile logFile = null;
        /// <summary>
        /// Runs once before the first use of the class: it looks for a debugLog.txt item in
        /// TemporaryFolder and, only if that item exists, creates FileUtils.txt there, replacing
        /// any earlier copy, so each process starts a fresh trace.
        /// </summary>
        static FileUtils()
        {

            StorageFolder tempFolder = ApplicationData.Current.TemporaryFolder;
            var task = tempFolder.TryGetItemAsync("debugLog.txt").AsTask();
            task.Wait();

            IStorageItem Item = task.Result;
            if (null != Item)
            {
                var task1 = tempFolder.CreateFileAsync("FileUtils.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                task1.Wait();
                logFile = task1.Result;
                FileIO.AppendTextAsync(logFile, "Inside in FileUtils \n").AsTask().Wait();
            }
        }

        /// <summary>
        /// Builds a new crash document for the given locale and highbeam session id and saves it
        /// under the current session's folder, tracing before and after the save when the
        /// diagnostic log is on.
        /// </summary>
        public static void CreateCrashLogFile(string applicationLocale, string hbSessionId)
        {
            if (null != logFile)
            {
                List<string> textlist = new List<string>();
                textlist.Add("Inside CreateCrashLogFile");
                textlist.Add("CRSessionId:- " + UserSetting.GetCurrentCRSessionId());
                textlist.Add("MachineId:- " + UserSetting.GetMachineGuid());

                FileIO.AppendLinesAsync(logFile, textlist).AsTask().Wait();
            }


            var dom = XmlRepository.CreateCrashXmlDocument(applicationLocale, hbSessionId);

            var crSessionId = UserSetting.GetCurrentCRSessionId();
            var machineId = UserSetting.GetMachineGuid();

            // The name is prefix + machine id + "_" + CR session id + extension; the same formula
            // appears in each Append method, so all of them rewrite the same file for one session.
            var logFileName = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogPrefix] +
                              machineId + "_" + crSessionId + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];

            if (null != logFile)
            {
                FileIO.AppendLinesAsync(logFile, new List<string> { "Saving crash log file:- " + logFileName }).AsTask().Wait();
            }

            SaveCrashLogFile(logFileName, crSessionId, dom);

            if (null != logFile)
            {
                FileIO.AppendLinesAsync(logFile, new List<string> { "Saved crash log file:- " + logFileName }).AsTask().Wait();
            }
        }

        /// <summary>
        /// Sets the application-language attribute on every system element of the shared document,
        /// then rewrites the whole session log file with the updated document.
        /// </summary>
        public static void AppendApplicationLocale(string applicationLocale)
        {
            var dom = XmlRepository.GetXmlDocument();

            foreach (var node in dom.Descendants(Constant.SystemTagDictionary[Constant.SystemTag.System]))
            {
                // Attribute returns null when the element lacks this attribute, so each system
                // element is expected to carry it already.
                node.Attribute(Constant.SystemTagDictionary[Constant.SystemTag.ApplicationLanguage]).Value = applicationLocale;
            }

            var crSessionId = UserSetting.GetCurrentCRSessionId();
            var machineId = UserSetting.GetMachineGuid();
            var logFileName = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogPrefix] +
                              machineId + "_" + crSessionId + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];
            SaveCrashLogFile(logFileName, crSessionId, dom);
        }

        /// <summary>
        /// Replaces the text of every element named after the lower-cased highbeam session id
        /// setting, then rewrites the session log file.
        /// </summary>
        public static void AppendHighbeamSessionId(string hbSessionId)
        {
            XDocument dom = XmlRepository.GetXmlDocument();

            foreach (var node in dom.Descendants(Constant.UserSettingDictionary[Constant.UserSetting.HighbeamSessionId].ToLower()))
            {
                node.Value = hbSessionId;
            }

            var crSessionId = UserSetting.GetCurrentCRSessionId();
            var machineId = UserSetting.GetMachineGuid();

            var logFileName = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogPrefix] +
                              machineId + "_" + crSessionId + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];
            SaveCrashLogFile(logFileName, crSessionId, dom);
        }

        /// <summary>
        /// Adds one crash element, built from the exception, under every crash-report element of
        /// the shared document and rewrites the session log file.
        /// </summary>
        public static void AppendException(Exception exception)
        {
            XDocument dom = XmlRepository.GetXmlDocument();

            foreach (var node in dom.Descendants(Constant.CrashReportTagDictionary[Constant.CrashReportTag.CrashReport]))
            {
                // A fresh element is built on each pass because an XElement added to one parent
                // cannot also be the child of a second parent.
                var tempNode = XmlRepository.GetCrashTag(exception);
                node.Add(tempNode);
            }

            var crSessionId = UserSetting.GetCurrentCRSessionId();
            var machineId = UserSetting.GetMachineGuid();

            var logFileName = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogPrefix] +
                              machineId + "_" + crSessionId + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];

            SaveCrashLogFile(logFileName, crSessionId, dom);
        }

        /// <summary>
        /// Returns true only when the folder at parentFolder holds at least one .dmp file and at
        /// least one .log file; a missing or unreadable folder gives false.
        /// </summary>
        public static bool CheckCrashFileAndDumpExist(string parentFolder, string finalFileName)
        {
            var folder = GetFolderFromPath(parentFolder);
            if (null == folder)
            {
                return false;
            }

            var fileList = folder.GetFilesAsync().AsTask().Result;

            IList<string> extensionList = new List<string>();
            foreach (var file in fileList)
            {
                // Path.GetExtension keeps the leading dot and the original case, so "crash.DMP"
                // yields ".DMP" and does not match the ".dmp" test below.
                string extension = Path.GetExtension(file.Name);
                extensionList.Add(extension);
            }

            if (extensionList.Contains(".dmp") &&
                extensionList.Contains(".log"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Permanently deletes the folder named folderName inside the crash-log folder next to
        /// LocalFolder; any failure, including a missing folder, ends the task quietly.
        /// </summary>
        public static async Task DeleteLogFolder(string folderName)
        {
            try
            {
                // Crash data lives in the parent of LocalFolder, not in LocalFolder itself, so all
                // paths here start one level up.
                string parentPath = Directory.GetParent(ApplicationData.Current.LocalFolder.Path).FullName;
                string folderPath = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName] + Path.DirectorySeparatorChar.ToString() + folderName;

                if (Directory.Exists(Path.Combine(parentPath, folderPath)))
                {
                    var folderTask = StorageFolder.GetFolderFromPathAsync(Path.Combine(parentPath, folderPath)).AsTask();
                    folderTask.Wait();
                    var folder = folderTask.Result;
                    if (null != folder)
                    {
                        await folder.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Permanently deletes the file at filePath when it exists; errors are swallowed, so
        /// callers cannot tell a failed delete from a successful one.
        /// </summary>
        public static async Task DeleteLogFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    var f = FileUtils.GetFileFromPath(filePath);
                    if (null != f)
                    {
                        await f.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Opens the saved log for the last crashed session, adds the user's email, comment and
        /// custom data to it, then moves the session's files to LocalCacheFolder and starts
        /// crash-log processing.
        /// </summary>
        internal static async Task AppendUserDataAndProcessCrashLogs(string emailId, string comment, bool hbSessionIdPermission,
                                                                        string lastCrashCRSessionId, string logFileName)
        {
            string parentPath = Directory.GetParent(ApplicationData.Current.LocalFolder.Path).FullName;
            // The target is crash-log folder / last session id / logFileName + log extension under
            // the parent of LocalFolder.
            string path = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName] + Path.DirectorySeparatorChar.ToString()
                            + lastCrashCRSessionId + Path.DirectorySeparatorChar.ToString() + logFileName + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];

            if (!Directory.Exists(Path.Combine(parentPath, path)))
            {
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "AppendUserDataAndProcessCrashLogs::finalFolderPath:- " + path }).AsTask().Wait();
                }

                StorageFile file = await StorageFile.GetFileFromPathAsync(Path.Combine(parentPath, path));

                // The file is opened read-write so AppendUserData can read the existing XML and
                // overwrite it through the same stream; the stream is closed before the files are
                // moved.
                using (var randomAccessStream = await file.OpenAsync(FileAccessMode.ReadWrite))
                {
                    var stream = randomAccessStream.AsStreamForWrite();
                    await AppendUserData(emailId, comment, hbSessionIdPermission, lastCrashCRSessionId, stream);
                }

                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "Before AppendUserDataAndProcessCrashLogs::MoveToLocalCacheFolder" }).AsTask().Wait();
                }

                // The move has to finish before ProcessCrashLogs runs, because processing reads
                // from LocalCacheFolder; with ConfigureAwait(false) the rest of the method may
                // continue on a thread-pool thread.
                await FileUtils.MoveToLocalCacheFolder(lastCrashCRSessionId, logFileName).ConfigureAwait(false);

                await CRAppService.ProcessCrashLogs();
            }
        }

        /// <summary>
        /// Reads the XML already in the stream, adds optional user and custom-data elements under
        /// the root, and writes the result back into the same stream.
        /// </summary>
        private static async Task AppendUserData(string emailId, string comment, bool hbSessionIdPermission, string lastCrashCRSessionId, Stream stream)
        {
            // Fetching the custom data also deletes the custom file, so that data is read only
            // once per session.
            string customData = await GetCustomFileData(lastCrashCRSessionId);

            XDocument dom = XDocument.Load(stream);

            XElement root = dom.Root;
            // Blank or whitespace-only input adds nothing; other values are trimmed and passed
            // through Utils.ConformXmlString before they become element text.
            if (!string.IsNullOrWhiteSpace(emailId))
            {
                root.Add(new XElement(Constant.UserTagDictionary[Constant.UserTag.EmailId],
                         Utils.ConformXmlString(emailId.Trim())));
            }

            if (!string.IsNullOrWhiteSpace(comment))
            {
                root.Add(new XElement(Constant.UserTagDictionary[Constant.UserTag.Comment].ToLower(),
                         Utils.ConformXmlString(comment.Trim())));
            }

            // Without permission, the highbeam session id element is removed from the root, so an
            // id written earlier by AppendHighbeamSessionId is not kept in the saved log.
            if (!hbSessionIdPermission)
            {
                var hbSessionIdTag = root.Element(Constant.UserSettingDictionary[Constant.UserSetting.HighbeamSessionId].ToLower());
                if (null != hbSessionIdTag)
                {
                    hbSessionIdTag.Remove();
                }
            }

            if (!string.IsNullOrWhiteSpace(customData))
            {
                root.Add(new XElement(Constant.UserSettingDictionary[Constant.UserSetting.CustomData].ToLower(),
                         Utils.ConformXmlString(customData.Trim())));
            }

            // The old content is truncated before saving, so the new document fully replaces it
            // and no leftover bytes from the longer original remain at the end.
            stream.SetLength(0);
            dom.Save(stream);
        }

        /// <summary>
        /// Moves a session's files from the crash-log folder into a LocalCacheFolder subfolder of
        /// the same name, renaming them for transfer, then deletes the source folder.
        /// </summary>
        public static async Task MoveToLocalCacheFolder(string folderName, string logFileName)
        {
            try
            {
                string parentPath = Directory.GetParent(ApplicationData.Current.LocalFolder.Path).FullName;
                string path = Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName] + Path.DirectorySeparatorChar.ToString() + folderName;

                StorageFolder storageFolder = await StorageFolder.GetFolderFromPathAsync(Path.Combine(parentPath, path));
                // ReplaceExisting discards any earlier cache folder with this name and everything
                // in it.
                StorageFolder finalFolder = await ApplicationData.Current.LocalCacheFolder.CreateFolderAsync(folderName, CreationCollisionOption.ReplaceExisting);

                var fileList = await storageFolder.GetFilesAsync();
                string logFileMini = logFileName + ".dmp";

                foreach (var file in fileList)
                {
                    string logFilePath = file.Path;
                    var crashFileExtension = Path.GetExtension(logFilePath);

                    // A log "abc.log" becomes "abc_000000.log", giving it the six-digit suffix
                    // that ShouldConsiderForTransfer expects.
                    var newLogFileName = Path.GetFileNameWithoutExtension(logFilePath) + "_000000.log";
                    if (".log".Equals(crashFileExtension))
                    {
                        await file.MoveAsync(finalFolder, newLogFileName, NameCollisionOption.ReplaceExisting);
                    }
                    else if (".dmp".Equals(crashFileExtension))
                    {
                        // Every dump gets the same name, logFileName + ".dmp", so when there are
                        // several, each later one replaces the one moved before it.
                        await file.MoveAsync(finalFolder, logFileMini, NameCollisionOption.ReplaceExisting);
                    }
                    else
                    {
                        // Files that are neither .log nor .dmp are not kept; they are permanently
                        // deleted.
                        await file.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }

                await storageFolder.DeleteAsync(StorageDeleteOption.PermanentDelete);
            }

            catch
            {
                return;
            }
        }

        /// <summary>
        /// Appends the raw bytes to the current session's custom-data file in LocalCacheFolder,
        /// creating the file if needed, and returns false if any step throws.
        /// </summary>
        internal static bool AddApplicationCustomData(byte[] buffer)
        {
            try
            {
                var fileName = UserSetting.GetCRLocalSetting<string>(Constant.SessionSettingDictionary[Constant.SessionSetting.CRSessionId]) +
                                                   Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRCustomFileExtension];
                StorageFolder localCacheFolder = ApplicationData.Current.LocalCacheFolder;
                // GetCustomFile returns null when a folder holds this name; the later
                // OpenStreamForWriteAsync call then throws and the catch returns false.
                StorageFile file = FileUtils.GetCustomFile(fileName, localCacheFolder);

                using (var stream = (file.OpenStreamForWriteAsync()).Result)
                {
                    // Seeking to the end makes each call add to the data already written, so
                    // several calls in one session build up in one file.
                    stream.Seek(stream.Length, SeekOrigin.Begin);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Flush();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// For each folder in folderList, looks in storageFolder for a lock file named folder name
        /// + lock extension and deletes it once it is at least 10 hours old.
        /// </summary>
        private static async Task DeleteOldLockFolder(IReadOnlyList<StorageFolder> folderList, StorageFolder storageFolder)
        {
            foreach (var folder in folderList)
            {
                string fileName = folder.Name + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRLockFileExtension];
                var file = System.IO.Path.Combine(storageFolder.Path, fileName);
                if (System.IO.File.Exists(file))
                {
                    var lockFile = await storageFolder.GetFileAsync(fileName);
                    var lockFileCreatedTime = lockFile.DateCreated;
                    // The age is measured from the file's creation time, so a lock created 9.5
                    // hours ago is kept and one created 10 hours ago is deleted.
                    if ((DateTimeOffset.Now - lockFileCreatedTime).TotalHours >= 10)
                    {
                        await lockFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                    }
                }
            }
        }

        /// <summary>
        /// Appends "_" + file number + total size, each padded to three digits, and the log
        /// extension to the name; for fileNumber 7 and totalSize 12 the suffix is "_007012" plus
        /// the extension.
        /// </summary>
        public static string CreateCompressedFileName(string fileName, int fileNumber, int totalSize)
        {          
            string zipFileName = fileName;
            uint processId = ProcessDiagnosticInfo.GetForCurrentProcess().ProcessId;

            // PadLeft never cuts a value short, so a number of 1000 or more keeps all its digits
            // and makes the suffix longer than six characters.
            var fileNumberString = fileNumber.ToString().PadLeft(3, '0');
            var totalSizeString = totalSize.ToString().PadLeft(3, '0');
            zipFileName = zipFileName + "_" + fileNumberString + totalSizeString + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogExtension];

            return zipFileName;
        }

        /// <summary>
        /// Writes the document to crash-log folder / crSessionId / logFileName, creating the
        /// session folder if needed and replacing any existing file of that name.
        /// </summary>
        private static void SaveCrashLogFile(string logFileName, string crSessionId, XDocument dom)
        {
            try
            {
                if (null != logFile)
                {
                    List<string> textlist = new List<string>();
                    textlist.Add("Inside SaveCrashLogFile");
                    textlist.Add("LogFileName:- " + logFileName);
                    textlist.Add("CRSessionId:-" + crSessionId);

                    FileIO.AppendLinesAsync(logFile, textlist).AsTask().Wait();
                }

                var path = Path.Combine(Directory.GetParent(ApplicationData.Current.LocalFolder.Path).FullName, Constant.CrashLogFileDictionary[Constant.CrashLogFile.CrashLogFolderName]);
                var folder = FileUtils.GetFolderFromPath(path);
                // When the crash-log folder does not exist, nothing is created and the document is
                // not saved.
                if (null == folder)
                {
                    return;
                }

                var sessionFolder = FileUtils.CreateFolder(folder, crSessionId);
                var file = FileUtils.CreateFile(sessionFolder, logFileName);

                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "File Opened" }).AsTask().Wait();
                }

                var outputStreamTask = file.OpenStreamForWriteAsync();

                outputStreamTask.Wait();

                // The stream is disposed after the flush so the file handle is released before
                // other methods reopen or move this file.
                using (var stream = outputStreamTask.Result)
                {
                    dom.Save(stream);
                    stream.Flush();
                }

                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "Exit SaveCrashLogFile" }).AsTask().Wait();
                }
            }
            catch (Exception ex)
            {
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "Exception:- " + ex.Message }).AsTask().Wait();
                }
            }
        }

        /// <summary>
        /// Accepts names like "uwplog_&lt;guid&gt;_&lt;guid&gt;_&lt;six digits&gt;.log", the shape
        /// MoveToLocalCacheFolder gives logs; the pattern has no anchors, so it may match anywhere
        /// within the name.
        /// </summary>
        public static bool ShouldConsiderForTransfer(string fileName)
        {
            // The pattern ignores case, but the extension test that follows does not, so a name
            // ending in ".LOG" passes the pattern and still returns false.
            return (System.Text.RegularExpressions.Regex.IsMatch(fileName, "(uwplog)_([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})_([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})_[0-9]{6}.log",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                && ".log".Equals(Path.GetExtension(fileName)));
        }

        /// <summary>
        /// This API returns the handle of an existing folder (e.g. obtained from previously with CreateFolder()).
        /// </summary>
        /// <param name="folderPath">folder name.</param>
        /// <returns>return the handle of an existing folder.</returns>
        public static StorageFolder GetFolderFromPath(string folderPath)
        {
            if (null != logFile)
            {
                FileIO.AppendLinesAsync(logFile, new List<string> { "Inside GetFolderFromPath with folderPath:- " + folderPath + "\n" }).AsTask().Wait();
            }

            try
            {
                // A missing directory returns null before any WinRT call, so callers test for null
                // instead of catching an exception.
                if (!System.IO.Directory.Exists(folderPath))
                {
                    if (null != logFile)
                    {
                        FileIO.AppendLinesAsync(logFile, new List<string> { "Path not exist." }).AsTask().Wait();
                    }
                    return null;
                }

                var t = StorageFolder.GetFolderFromPathAsync(folderPath).AsTask();
                t.Wait();
                return t.Result;
            }
            catch (FileNotFoundException)
            {
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "FileNotFoundException" }).AsTask().Wait();
                }
            }
            catch (UnauthorizedAccessException)
            {
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "UnauthorizedAccessException" }).AsTask().Wait();
                }
            }
            catch (ArgumentException)
            {
                if (null != logFile)
                {
                    FileIO.AppendLinesAsync(logFile, new List<string> { "ArgumentException" }).AsTask().Wait();
                }
            }
            catch (Exception ex)
            {
                if (null != logFile)
                {
                    List<string> textlist = new List<string>();
                    textlist.Add("Exception" + ex.StackTrace);
                    textlist.Add("Message" + ex.Message);
                    textlist.Add("Source" + ex.Source);
                    textlist.Add("String" + ex.ToString());

                    FileIO.AppendLinesAsync(logFile, textlist).AsTask().Wait();
                }
            }
            return null;
        }

        /// <summary>
        /// This API returns the handle of an existing file (e.g. obtained from previously).
        /// </summary>
        /// <param name="filePath">file path.</param>
        /// <returns>return the handle of an existing file.</returns>
        public static StorageFile GetFileFromPath(string filePath)
        {
            // Returns null when no file exists at the path, and otherwise blocks until the
            // StorageFile handle is ready.
            if (!System.IO.File.Exists(filePath))
            {
                return null;
            }

            var t = StorageFile.GetFileFromPathAsync(filePath).AsTask();
            t.Wait();
            return t.Result;
        }

        /// <summary>
        /// Returns the named file from the cache folder, creating it if nothing by that name
        /// exists; if a folder has that name, the result is null.
        /// </summary>
        public static StorageFile GetCustomFile(string fileName, StorageFolder localCacheFolder)
        {
            if (null != logFile)
            {
                FileIO.AppendTextAsync(logFile, "Inside GetCustomFile\n").AsTask().Wait();
            }

            StorageFile CustomFile = null;
            var task = localCacheFolder.TryGetItemAsync(fileName).AsTask();
            task.Wait();

            IStorageItem Item = task.Result;
            if (null != logFile)
            {
                FileIO.AppendTextAsync(logFile, "After TryGetItemAsync for CustomFile\n").AsTask().Wait();
            }
            
            if (null == Item)
            {
                CustomFile = localCacheFolder.CreateFileAsync(fileName).AsTask().Result;
            }
            else
            {
                if (Item.IsOfType(StorageItemTypes.File))
                {
                    CustomFile = Item as StorageFile;
                }
            }
            if (null != logFile)
            {
                FileIO.AppendTextAsync(logFile, "Exits GetCustomFile\n").AsTask().Wait();
            }
            return CustomFile;
        }

        /// <summary>
        /// Returns the text of the session's custom-data file, or null when the file is absent or
        /// reading fails, and deletes the file once it has been read.
        /// </summary>
        public static async Task<string> GetCustomFileData(string fileName)
        {
            if (null != logFile)
            {
                FileIO.AppendTextAsync(logFile, "GetCustomFileData::Inside GetCustomFileData and File Name:- " + fileName + "\n").AsTask().Wait();
            }

            string customData = null;

            StorageFolder localCacheFolder = ApplicationData.Current.LocalCacheFolder;
            // fileName here is a session id; the custom-file extension is added to it, the same
            // name that AddApplicationCustomData writes.
            string customFileName = fileName + Constant.CrashLogFileDictionary[Constant.CrashLogFile.CRCustomFileExtension];

            try
            {
                var Item = localCacheFolder.TryGetItemAsync(customFileName).AsTask().Result;
                if (null == Item)
                {
                    return null;
                }

                using (var file = File.OpenRead(Path.Combine(localCacheFolder.Path, customFileName)))
                {
                    long file_size = file.Length;
                    // Only the last MaxCustomDataSize bytes are kept: with a 1500-byte file and a
                    // limit of 1000, reading starts at byte 500, so the newest data is kept and
                    // the oldest is dropped.
                    if (Constant.MaxCustomDataSize < file.Length)
                    {
                        file.Seek(file_size - Constant.MaxCustomDataSize, SeekOrigin.Begin);
                    }

                    using (var sr = new StreamReader(file))
                    {
                        customData = sr.ReadToEnd();
                    }
                }

                // The delete comes after the read streams are disposed, since the file is still
                // open until then.
                await (Item as StorageFile).DeleteAsync(StorageDeleteOption.PermanentDelete);
            }
            catch (Exception ex)
            {
                if (null != logFile)
                {
                    FileIO.AppendTextAsync(logFile, "GetCustomFileData::Expection:- " + ex.ToString() + "\n").AsTask().Wait();
                }
                return null;
            }

            if (null != logFile)
            {
                FileIO.AppendTextAsync(logFile, "GetCustomFileData::Exit function\n").AsTask().Wait();
            }

            return customData;
        }

        /// <summary>
        /// This API returns the key-value map of the Config file.
        /// </summary>
        /// <returns>key-value map of the Config file.</returns>
        public static async Task<Dictionary<string, string>> GetConfigFileMap()
        {
            Dictionary<string, string> configKeyValueMap = new Dictionary<string, string>();
            var Item = await ApplicationData.Current.TemporaryFolder.TryGetItemAsync("cr_uwp_client_config.cfg");
            if (null == Item)
            {
                ResourceContext resourceContext = new ResourceContext();
                // Without the override file, only the upload URL, the
                // delete-successfully-sent-files flag and the CRCN URL are read, each from the
                // resource subtree named by the config path.
                ResourceMap resourceMap = ResourceManager.Current.MainResourceMap.GetSubtree(Constant.CRConfigDictionary[Constant.CRConfig.CRConfigPath]);

                configKeyValueMap.Add(Constant.CRConfigDictionary[Constant.CRConfig.UploadUrl],
                                        resourceMap.GetValue(Constant.CRConfigDictionary[Constant.CRConfig.UploadUrl], resourceContext).ValueAsString);
                configKeyValueMap.Add(Constant.CRConfigDictionary[Constant.CRConfig.DeleteSuccessfullySentFiles],
                                        resourceMap.GetValue(Constant.CRConfigDictionary[Constant.CRConfig.DeleteSuccessfullySentFiles], resourceContext).ValueAsString);
                configKeyValueMap.Add(Constant.CRConfigDictionary[Constant.CRConfig.CRCNUrl],
                                        resourceMap.GetValue(Constant.CRConfigDictionary[Constant.CRConfig.CRCNUrl], resourceContext).ValueAsString);
            }
            else
            {
                if (Item.IsOfType(StorageItemTypes.File))
                {
                    var lines = System.IO.File.ReadLines((Item as StorageFile).Path);
                    foreach (var line in lines)
                    {
                        // Only lines that split into exactly two parts are used, so "a=b=c" and
                        // lines without '=' are skipped; a key repeated in the file makes
                        // Dictionary.Add throw.
                        var values = line.Split('=');
                        if (2 == values.Length)
                        {
                            values[0] = values[0].Trim();
                            if (!String.IsNullOrWhiteSpace(values[0]))
                            {
                                configKeyValueMap.Add(values[0], values[1].Trim());
                            }
                        }
                    }
                }
            }

            return configKeyValueMap;
        }

        /// <summary>
        /// This API will create a folder in the storage folder.
        /// If the folder already exists, the existing folder is opened.
        /// </summary>
        /// <param name="parentFolder">handle of the destination folder in which new folder should be created.</param>
        /// <param name="folderName">folder name.</param>
        /// <returns>return the handle of the created folder.</returns>
        public static StorageFolder CreateFolder(StorageFolder parentFolder, string folderName)
        {
            // OpenIfExists makes repeated calls with the same name return the same folder rather
            // than fail.
            var t = parentFolder.CreateFolderAsync(folderName, CreationCollisionOption.OpenIfExists).AsTask();
            t.Wait();
            return t.Result;
        }

        /// <summary>
        /// This API will create a file in the storage folder.
        /// If the file already exists, it is replaced.
        /// </summary>
        /// <param name="parentFolder">handle of the destination folder in which new file should be created.</param>
        /// <param name="fileName">file name.</param>
        /// <returns>return the handle of the created file.</returns>
        public static StorageFile CreateFile(StorageFolder parentFolder, string fileName)
        {
            // ReplaceExisting means each save starts from an empty file and drops any earlier
            // content under that name.
            var t = parentFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting).AsTask();
            t.Wait();
            return t.Result;
        }

        /// <summary>
        /// This API will check if file exist at the specified location.
        /// </summary>
        /// <param name="parentFolder">path of the folder in which file should be searched.</param>
        /// <param name="finalFileName">file name.</param>
        /// <returns>return true upon if file on the specified location exist, otherwise return false.
        /// </returns>
        public static bool CheckCrashFileExist(string parentFolder, string finalFileName)
        {
            if (null != logFile)
            {
                List<string> textlist = new List<string>();
                textlist.Add("CheckCrashFileExist:: Inside CheckCrashFileExist");
                textlist.Add("CheckCrashFileExist:: LastCRSessionId Folder Path:- " + parentFolder);
                textlist.Add("CheckCrashFileExist:: Last Crash Log File Name:- " + finalFileName);

                FileIO.AppendLinesAsync(logFile, textlist).AsTask().Wait();
            }

            var folder = GetFolderFromPath(parentFolder);

            if (null == folder)
            {
                return false;
            }

            var Item = folder.TryGetItemAsync(finalFileName).AsTask().Result;
            if (null == Item)
            {
                // Deleting the folder here removes the session's other files, such as dumps, along
                // with it, so a later check will not find them.
                folder.DeleteAsync(StorageDeleteOption.PermanentDelete).AsTask().Wait();
                return false;
            }

            // An item with the right name that is a folder still gives false, and unlike the
            // missing case it is not deleted.
            if (Item.IsOfType(StorageItemTypes.File))
            {
                return true;
            }

            return false;
        }

    }
}
