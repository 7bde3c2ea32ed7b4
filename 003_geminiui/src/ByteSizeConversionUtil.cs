/*
 * Turns a byte count into localized text by dividing by 1000 once per unit step and picking the
 * matching unit string.
 */
using System;

namespace gemini_ui
{
    public static class ByteSizeConversionUtil
    {
        /// <summary>
        /// Seven unit strings, looked up once when the class is first used. ulong max is about
        /// 1.8×10^19, so the index never passes 6.
        /// </summary>
        static readonly string[] suf = { LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_BYTES"),
                                        LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_KILOBYTES"),
                                        LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_MEGABYTES"),
                                        LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_GIGABYTES"),
                                        LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_TERABYTES"),
                                        LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_PETABYTES"),
                                        LocalizationUtils.GetLocalizedString("GEMUI_ASSETSIZE_EXABYTES")};

        public static string ConvertByteToGeminiFormat(ulong byteCount)
        {
            if (byteCount == 0)
            {
                return string.Empty;
            }

            var toSize = byteCount;

            // For example, 1500 gives log base 1000 of about 1.06, so the index is 1.
            int suffixIndex = Convert.ToInt32(Math.Floor(Math.Log(toSize, 1000)));
            int i = 1;
            double div = 0;

            if(suffixIndex == 0)
            {
                div = byteCount;
            }

            while (i <= suffixIndex)
            {
                div = Math.Round((div == 0 ? toSize : div) / 1000, 1, MidpointRounding.AwayFromZero);
                i = i + 1;

            }

            // i is 2 only when one division ran. For example, 1500 becomes 1.5, which rounds to 2;
            // 2,500,000 stays 2.5.
            if (i == 2)
            {
                div = Math.Round(div, MidpointRounding.ToEven);
            }

            return String.Format(suf[suffixIndex], div.ToString());
        }
    }
}
