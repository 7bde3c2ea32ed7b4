namespace GeminiAppUICommon
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using Windows.Data.Json;
    using Windows.Storage;
    using gemini_ui;
    using Windows.Foundation;
    using System.Threading.Tasks;

    internal static class LearnLessonParser
    {
        public static gemini_ui.LessonData GetLessonData(string lessonName)
        {
            var uri = GetLessonFileURI(lessonName);
            // GetResult blocks on opening the file and then on reading its text. A missing file
            // surfaces here as an exception.
            string jsonString = FileIO.ReadTextAsync(StorageFile.GetFileFromApplicationUriAsync(uri).AsTask().ConfigureAwait(false).GetAwaiter().GetResult()).AsTask().ConfigureAwait(false).GetAwaiter().GetResult();
            var jsonSerializer = new DataContractJsonSerializer(typeof(gemini_ui.LessonData));
            // GetObject requires the root of the JSON to be an object. Invalid JSON or an array
            // root throws before deserialization.
            var jsonObject = JsonValue.Parse(jsonString).GetObject();
            // Encoding.Unicode produces UTF-16LE bytes, which DataContractJsonSerializer accepts
            // as JSON input.
            var stream = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(jsonObject.ToString()));
            return (gemini_ui.LessonData)jsonSerializer.ReadObject(stream);
        }

        public static Uri GetPreviewImageURI(string previewIdentifier)
        {
            return new Uri("ms-appx:///" + "Assets/learn/" + previewIdentifier + ".png", UriKind.Absolute);
        }

        private static Uri GetLessonFileURI(string lessonName)
        {
            return new Uri("ms-appx:///" + "learn/" + lessonName + ".json", UriKind.Absolute);
        }

        /// <summary>
        /// Shares GetLessonFileURI with GetLessonData, so video lessons are looked up in the same
        /// learn folder and differ only in the target type.
        /// </summary>
        internal static VideoLessonData GetVideoLessonData(string lessonName)
        {
            var uri = GetLessonFileURI(lessonName);
            string jsonString = FileIO.ReadTextAsync(StorageFile.GetFileFromApplicationUriAsync(uri).AsTask().ConfigureAwait(false).GetAwaiter().GetResult()).AsTask().ConfigureAwait(false).GetAwaiter().GetResult();
            var jsonSerializer = new DataContractJsonSerializer(typeof(gemini_ui.VideoLessonData));
            var jsonObject = JsonValue.Parse(jsonString).GetObject();
            var stream = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(jsonObject.ToString()));
            return (gemini_ui.VideoLessonData)jsonSerializer.ReadObject(stream);
        }
    }
}
