using System;
using System.Linq;
using System.Text;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Collections.Generic;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.ApplicationModel;
using Windows.System.Diagnostics;
using Windows.ApplicationModel.Activation;

namespace CrashReporter
{
    /// <summary>
    /// Static helpers for sending crash logs and product queries over Windows.Web.Http; any failure
    /// is swallowed so crash reporting never throws into the app.
    /// </summary>
    internal class HttpUtils
    {
        internal static StorageFile logFile;
        public static object JsonConvert { get; private set; }

        #region Static Methods

        /// <summary>
        /// The diagnostic log exists only when "debugLog.txt" is already in the temporary folder;
        /// otherwise logFile stays null and logging is skipped.
        /// </summary>
        static HttpUtils()
        {
            var tempFold = ApplicationData.Current.TemporaryFolder;
            var task = tempFold.TryGetItemAsync("debugLog.txt").AsTask();
            task.Wait();
            var searchRes = task.Result;
            if (null != searchRes)
            {
                // ReplaceExisting starts a fresh "HttpUtils.txt" each time this type is first
                // used, so only the latest run's entries are kept.
                var tempfile = tempFold.CreateFileAsync("HttpUtils.txt", CreationCollisionOption.ReplaceExisting).AsTask();
                tempfile.Wait();
                logFile = tempfile.Result;
                FileIO.AppendTextAsync(logFile, "Inside in HttpUtils \n").AsTask().Wait();
            }
        }
        #endregion //Static Methods

        #region Static Public Methods

        /// <summary>
        /// This method will upload user's crash log to CrashReporter server.
        /// </summary>
        /// <param name="filePath">The path of file that needs to be sent.</param>
        /// <param name="uploadUrl">CRCN url to upload log files.</param>
        /// <param name="deleteSuccessfullySentFiles">true to delete files from local machine that has been successfully sent, false otherwise.</param>
        public static async Task UploadLogFile(string filePath, string uploadUrl, bool deleteSuccessfullySentFiles)
        {
            try
            {
                var stFile = FileUtils.GetFileFromPath(filePath);
                if (null == stFile)
                    return; // Do Not proceed any further if file is null

                bool canDelete = false;
                using (var fileStream = await stFile.OpenAsync(FileAccessMode.Read))
                {
                    var formContent = new Windows.Web.Http.HttpMultipartFormDataContent();
                    formContent.Add(new Windows.Web.Http.HttpStreamContent(fileStream), "Name", stFile.Name);
                    var httpClient = new Windows.Web.Http.HttpClient();

                    // Any failure here, including a bad URL or no network, lands in the empty
                    // catch and the file is kept for a later attempt.
                    var response = await httpClient.PostAsync(new Uri(uploadUrl), formContent);
                    var responseContent = await response.Content.ReadAsStringAsync();

                    // An empty reply leaves the file in place, since acceptance cannot be
                    // confirmed.
                    if (string.IsNullOrWhiteSpace(responseContent))
                        return; // Null or white space check

                    // The server reply containing "Active" is the only sign of acceptance that
                    // allows deletion.
                    if (responseContent.Contains("Active"))
                        canDelete = true;
                }

                // Deletion runs after the using block so the read stream is closed before the file
                // is removed.
                if (canDelete && deleteSuccessfullySentFiles)
                    await stFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// This api will send user info and return all info wich we need by error message.
        /// </summary>
        /// <param name="crcnUrl">CRCN url end point to to get product info by error.</param>
        /// <param name="data">Data which we need to send to CRCN api.</param>
        public static async Task<string> GetProductPerferences(string crcnUrl, string data)
        {
            // Returns the raw response body; on any exception it returns null, so callers must
            // handle null.
            try
            {
                var httpClient = new Windows.Web.Http.HttpClient();
                var request = new Windows.Web.Http.HttpRequestMessage();
                request.RequestUri = new Uri(crcnUrl);
                request.Content = new Windows.Web.Http.HttpStringContent(data, Windows.Storage.Streams.UnicodeEncoding.Utf8, "application/json");
                request.Method = Windows.Web.Http.HttpMethod.Post;
                var resp = await httpClient.SendRequestAsync(request);
                return await resp.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                if (null != logFile)
                {
                    var lines = new List<string>();
                    lines.Add("Getting exception for " + crcnUrl);
                    lines.Add("Exception:- " + ex.Message);
                    // Blocking Wait keeps the lines written before null is returned from this
                    // method.
                    FileIO.AppendLinesAsync(logFile, lines).AsTask().Wait();
                }
            }
            return null;
        }
        #endregion //Static Methods
    }
}
