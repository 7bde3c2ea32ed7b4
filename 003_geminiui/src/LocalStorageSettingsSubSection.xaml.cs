/*
 * Shows how much space is free on the volume of the app's local folder, as localized text in the
 * `_localSpaceAvailable` text block. The constructor starts an asynchronous query for the folder's
 * free-space and capacity properties without waiting for it. The text is filled in only when that
 * query completes, after the control has been built.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Data;

namespace gemini_ui
{
    public sealed partial class LocalStorageSettingsSubSection : UserControl
    {
        public LocalStorageSettingsSubSection(WeakReference<IAppSettingsDataSource> appSettingsDataSource)
        {
            this.InitializeComponent();
            UpdateLocalSpaceAvailable();
        }

        /// <summary>
        /// Declared `async void` and not awaited by the constructor, so the control can appear
        /// before the text is set. Every exception is caught inside, so none reaches the caller.
        /// </summary>
        private async void UpdateLocalSpaceAvailable()
        {
            // Using an async method to make the API call to get the size.
            {
                string freeSpaceProperty = "System.FreeSpace";
                string capacityProperty = "System.Capacity";

                try
                {
                    var retrievedProperties = await StorageUtils.LocalFolder.Properties.RetrievePropertiesAsync(new string[] { freeSpaceProperty, capacityProperty });
                    // If either property is missing or null, the lookup or the unboxing to `ulong`
                    // throws, and the catch below handles it.
                    ulong freeSpaceValue = (ulong)retrievedProperties[freeSpaceProperty];
                    ulong capacityValue = (ulong)retrievedProperties[capacityProperty];

                    // 1,073,741,824 is 2^30 bytes, and the result is rounded to one decimal. For
                    // example, 5,368,709,120 bytes gives 5.0.
                    double freeSpaceGb = Math.Round(freeSpaceValue / 1_073_741_824.0, 1);
                    // Gives the free share of capacity as a whole-number percent. The product
                    // `freeSpaceValue * 100` is computed in `ulong` before the division. For
                    // example, 50 free of 200 capacity gives 25.
                    double usedPercent = Math.Round(((freeSpaceValue * 100) / (double)capacityValue));

                    string formatString = LocalizationUtils.GetLocalizedString("GEMUI_ACCOUNT_STORAGE_FORMAT");
                    // The gigabyte value is passed as the first format argument and the percent as
                    // the second.
                    formatString = string.Format(formatString, freeSpaceGb, usedPercent);

                    _localSpaceAvailable.Text = formatString;
                }
                catch (Exception ex)
                {
                    // On failure the text keeps whatever the XAML gave it.
                    LogUtil.Debug(ex.Message);
                }
            }
        }
    }
}
