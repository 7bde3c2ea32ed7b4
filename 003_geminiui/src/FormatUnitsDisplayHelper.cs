/*
 * Turns format units and resolutions into localized display text and number formatters.
 * FormatterForUnit rewrites one shared DecimalFormatter and rounder for the requested unit and
 * returns that same instance, so asking for another unit changes what earlier callers hold; format
 * a value before requesting a different unit. The name lookups map each unit value to a localized
 * resource string and return null for any other value. StringForResolution converts pixels per
 * inch to per centimeter when asked, rounds the result and combines number and suffix through a
 * localized format string.
 */
using System;
using gemini_uwp_bridge;
using Windows.Globalization.NumberFormatting;


namespace gemini_ui
{
    internal static class FormatUnitsDisplayHelper
    {
        /// <summary>
        /// Length of one inch in each unit, e.g. 1 in = 2.54 cm = 25.4 mm = 72 pt.
        /// </summary>
        public const double kFormatMetersPerInch = 0.0254;
        public const double kFormatCentimetersPerInch = 2.54;
        public const double kFormatMillimetersPerInch = 25.4;
        public const double kFormatPointsPerInch = 72;
        
        /// <summary>
        /// FractionDigits 0 sets no minimum fraction digits, so the decimals shown come only from
        /// the rounder increment chosen in FormatterForUnit.
        /// </summary>
        static DecimalFormatter _baseUnitFormatter = new DecimalFormatter
        {
            IsGrouped = true,
            IntegerDigits = 1,
            FractionDigits = 0
        };

        static IncrementNumberRounder _baseUnitRounder = new IncrementNumberRounder();
        
        /// <summary>
        /// Rounds to hundredths, e.g. 300 ppi as PPCM is 300 / 2.54 = 118.1102…, shown as 118.11.
        /// </summary>
        private static DecimalFormatter _resolutionFormatter = new DecimalFormatter
        {
            FractionDigits = 0,
            NumberRounder = new IncrementNumberRounder
            {
                Increment = 0.01
            }
        };
        
        public static DecimalFormatter FormatterForUnit(FormatUnit unit)
        {
            // Each case replaces the rounding rule and increment on the shared rounder;
            // reassigning NumberRounder hands the updated rounder back to the formatter.
            switch (unit)
            {
                case FormatUnit.Points:
                    _baseUnitRounder.RoundingAlgorithm = RoundingAlgorithm.RoundHalfDown;
                    // Integer division gives 1, so points and pixels round to whole units; with
                    // RoundHalfDown, 12.5 becomes 12.
                    _baseUnitRounder.Increment = 1 / 1;
                    _baseUnitFormatter.NumberRounder = _baseUnitRounder;
                    break;
                case FormatUnit.Pixels:
                    _baseUnitRounder.RoundingAlgorithm = RoundingAlgorithm.RoundHalfDown;
                    _baseUnitRounder.Increment = 1 / 1;
                    _baseUnitFormatter.NumberRounder = _baseUnitRounder;
                    break;
                case FormatUnit.Inches:
                    _baseUnitRounder.RoundingAlgorithm = RoundingAlgorithm.RoundHalfToEven;
                    // Inches round to hundredths, with ties going to the even digit.
                    _baseUnitRounder.Increment = 1.0 / 100;
                    _baseUnitFormatter.NumberRounder = _baseUnitRounder;
                    break;
                case FormatUnit.Centimeters:
                    _baseUnitRounder.RoundingAlgorithm = RoundingAlgorithm.RoundHalfToEven;
                    // Centimeters round to tenths, e.g. 21.04 becomes 21.0.
                    _baseUnitRounder.Increment = 1.0 / 10;
                    _baseUnitFormatter.NumberRounder = _baseUnitRounder;
                    break;
                case FormatUnit.Millimeters:
                    _baseUnitRounder.RoundingAlgorithm = RoundingAlgorithm.RoundHalfDown;
                    _baseUnitRounder.Increment = 1.0 / 100;
                    _baseUnitFormatter.NumberRounder = _baseUnitRounder;
                    break;
                default:
                    // Unlisted units get null instead of the shared formatter, so callers must
                    // check before formatting.
                    return null;
            }

            return _baseUnitFormatter;
        }

        public static String ShortNameForUnit(FormatUnit unit)
		{
			// Stays null when the unit matches no case.
			string res = null;

			switch (unit)
			{
				case FormatUnit.Points:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_POINTS");
					break;
				case FormatUnit.Pixels:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_PIXELS");
					break;
				case FormatUnit.Inches:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_INCHES");
					break;
				case FormatUnit.Centimeters:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_CENTIMETERS");
					break;
				case FormatUnit.Millimeters:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_SHORT_MILLIIMETERS");
					break;
				default:
					break;
			}

			return res;
		}

		public static String FullNameForUnit(FormatUnit unit)
		{
			string res = null;

			switch (unit)
			{
				case FormatUnit.Points:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_FULL_POINTS");
					break;
				case FormatUnit.Pixels:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_FULL_PIXELS");
					break;
				case FormatUnit.Inches:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_FULL_INCHES");
					break;
				case FormatUnit.Centimeters:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_FULL_CENTIMETERS");
					break;
				case FormatUnit.Millimeters:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_FULL_MILLIIMETERS");
					break;
				default:
					break;
			}

			return res;
		}

		public static String AppendStringForResolutionUnit(FormatResolutionUnit unit)
		{
			string res = null;

			switch (unit)
			{
				case FormatResolutionUnit.PPI:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_RESOLUTION_INCHES");
					break;
				case FormatResolutionUnit.PPCM:
				    res = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_UNIT_RESOLUTION_CENTIMETERS");
					break;
				default:
					break;
			}

			return res;
		}

		public static string StringForResolution(double pixelsPerInch,FormatResolutionUnit resolutioUnit)
		{
			var final = pixelsPerInch;

			// PPI values pass through unchanged; every other unit value is divided by 2.54 only
			// when it is PPCM.
			if (resolutioUnit == FormatResolutionUnit.PPCM)
			{
				final = pixelsPerInch / kFormatCentimetersPerInch;
			}

			var unitString = AppendStringForResolutionUnit(resolutioUnit);
			var formattedValue = _resolutionFormatter.Format(final);

			// The localized pattern receives the formatted number as argument 0 and the unit
			// suffix as argument 1.
			return String.Format(LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_RESOLUTION_FORMAT"), formattedValue, unitString);
		}        
    }
}
