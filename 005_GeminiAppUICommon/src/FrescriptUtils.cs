/*
 * Lets the user pick where a playback results file goes and then moves the file there. The save
 * picker offers only the .zip type and suggests the name "results" on the Desktop. Because the
 * method is async void, callers cannot await it or catch its exceptions.
 */
namespace GeminiAppUICommon
{    
    using System;
    using System.Collections.Generic;
    using Windows.Foundation;
    using Windows.Storage;
    using gemini_ui;
    using Windows.Foundation.Collections;
    using Windows.Storage.Streams;
    using Windows.Storage.Pickers;
    using System.Runtime.CompilerServices;
    using Windows.UI;
    using gemini_uwp_bridge;
    public static class FrescriptUtils
    {
    
        public static async void saveFrescriptPlayerbackResults(StorageFile resultsFile)
        {
            var picker = new FileSavePicker
            {
                FileTypeChoices =
                        {
                            { "zip", new List<string>() { ".zip" } }
                        },
                SuggestedStartLocation = PickerLocationId.Desktop,
                SuggestedFileName = "results"
            };

            var file = await picker.PickSaveFileAsync();
            // A cancelled picker returns null. In that case nothing happens and the results file
            // stays where it was.
            if (file != null)
            {
                // Moves the file rather than copying it, so it no longer exists at its old
                // location afterwards.
                await resultsFile.MoveAndReplaceAsync(file);
            }
        }
    }

}
