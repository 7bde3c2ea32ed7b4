/*
 * Picks and sizes the icon the format picker shows for a document format, and builds the default
 * custom format from the current page bounds. GetIconForFormat gives custom sizes a fixed 58x58
 * CustomFormatIcon. Otherwise it looks the format size up in a preset table, then tries the size
 * with sides swapped, and only when neither matches computes a size with ScaledIconDimensions,
 * which converts units through UnitToPoints and clamps the result to the icon container. The
 * graphic type then selects a print, tablet or digital icon.
 */
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Graphics.Display;

namespace gemini_ui
{
    internal static class FormatIconHelper
    {
        public const double kFormatMetersPerInch = 0.0254;
        public const double kFormatCentimetersPerInch = 2.54;
        public const double kFormatMillimetersPerInch = 25.4;
        public const double kFormatPointsPerInch = 72;
        public const double kMinimumDocumentDimension = 100;
        public const double kMaximumDocumentDimension = 8192;
        public const double kMinimumDocumentPrintSize = 1.000f;
        public const double kMaximumDocumentPrintSize = 29999.99;
        public const double kVerticalOffsetForDropDownPopup = -5f;
        public const double kFormatDefaultDigitalPixelPerInch = 72.0f;
        public const double kFormatDefaultDigitalPixelPerUnit = 72.0f;
        /// <summary>
        /// DigitalFormatIcon compares its shorter-to-longer side ratio against this and sets its
        /// corner radius to 0 below it.
        /// </summary>
        public const double kFormatIconRatioThresold = 0.04;

        public const int kMinDimension = 36;
        public const int kMaxDimension = 72;
        /// <summary>
        /// Cap for the longer side, in converted units, before scaling; kMaxDimension / kMaxSize
        /// gives the 72/1024 factor that maps this cap onto the 72-unit icon container.
        /// </summary>
        public const int kMaxSize = 1024;
        public const int kSpaceforPencil = 7;

        public static readonly Size kFormatDefaultSize = new(2100, 2100);

        /// <summary>
        /// Keys are format sizes in the format's own units and values are icon width and height;
        /// lookups need exact equality of both components, so a size off by any fraction falls
        /// through to scaling.
        /// </summary>
        private static readonly Dictionary<Size, Size> _presetSizeToDimension = new()
        {
            { new Size(2100, 2100), new Size(58 , 58  ) },
            { new Size(1024, 768), new Size(72, 51.43) },
            { new Size(1280, 720), new Size(72, 40.5 ) },
            { new Size(1920, 1080), new Size(72, 40.5) },
            { new Size(4096, 4096), new Size(72, 72  ) },
            { new Size(8192, 8192), new Size(72, 72  ) },
            { new Size(1536, 700), new Size(72, 32.81) },
            { new Size(8.5 , 11 ), new Size(55.38, 71) },

            { new Size(6, 4.25), new Size(63.56, 49.44) },
            { new Size(7, 5), new Size(72, 56) },
            { new Size(6.88, 10.5), new Size(27.52, 42) },
            { new Size(210, 297), new Size(56, 78.7) }, // ISO A4
            { new Size(11, 17), new Size(57, 87.18) }, // ANSI B
            { new Size(18, 24), new Size(54, 72) }, // US Dimensional
            { new Size(297, 420), new Size(56, 79.1) }, // ISO A3
            { new Size(420, 594), new Size(55.7, 79) }, // ISO A2

        };

        private static readonly Size _customSize = new(58, 58);

        public static UIElement GetIconForFormat(gemini_uwp_bridge.DocumentFormat documentFormat, bool isSelected)
        {
            UIElement icon = null;
            if (documentFormat.IsCustomSize)
            {
                icon = new CustomFormatIcon(_customSize, isSelected);
                return icon;
            }
            Size dimension;
            if (_presetSizeToDimension.ContainsKey(documentFormat.Size))
            {
                dimension = _presetSizeToDimension[documentFormat.Size];
            }
            else
            {
                // Retries with sides swapped so a rotated preset reuses its entry: a 768x1024
                // format matches the 1024x768 key, and its 72x51.43 value is swapped back to
                // 51.43x72.
                var size = new Size(documentFormat.Size.Height, documentFormat.Size.Width);

                if (_presetSizeToDimension.ContainsKey(size))
                {
                    size = _presetSizeToDimension[size];
                    dimension = new Size(size.Height, size.Width);
                }
                else
                {
                    dimension = ScaledIconDimensions(documentFormat);
                }
            }

            // Every graphic type other than print or pad, including the default one, gets a
            // DigitalFormatIcon.
            switch (documentFormat.GraphicType)
            {
                case gemini_uwp_bridge.FormatGraphicType.PrintType:
                    icon = new PrintFormatIcon(dimension, isSelected);
                    break;
                case gemini_uwp_bridge.FormatGraphicType.PadType:
                    icon = new TabletIcon(dimension, isSelected);
                    break;
                default:
                    icon = new DigitalFormatIcon(dimension, isSelected);
                    break;
            }
            return icon;
        }

        public static gemini_uwp_bridge.DocumentFormat GetCustomFormat()
        {
            Size pageDimensions = Size.Empty;
            pageDimensions.Width = XamlUtils.PageBounds.width;
            pageDimensions.Height = XamlUtils.PageBounds.height;

            // In portrait the page bounds' width and height are swapped before the format is
            // built.
            if (DisplayUtils.CurrentOrientation == DisplayOrientations.Portrait
                || DisplayUtils.CurrentOrientation == DisplayOrientations.PortraitFlipped)
            {
                pageDimensions.Height = XamlUtils.PageBounds.width;
                pageDimensions.Width = XamlUtils.PageBounds.height;
            }

            return new gemini_uwp_bridge.DocumentFormat(LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_CUSTOM_SIZE")
                                                        , string.Empty
                                                        , pageDimensions
                                                        , kFormatDefaultDigitalPixelPerInch
                                                        , kFormatDefaultDigitalPixelPerUnit
                                                        , gemini_uwp_bridge.FormatUnit.Pixels
                                                        , gemini_uwp_bridge.FormatResolutionUnit.PPI
                                                        , gemini_uwp_bridge.FormatGraphicType.DefaultType
                                                        , gemini_uwp_bridge.FormatOrientation.Landscape
                                                        , FormatPicker.kColorWhite
                                                        , true);
        }

        // Returns a scale dimension for given Document format
        private static Size ScaledIconDimensions(gemini_uwp_bridge.DocumentFormat documentFormat)
        {
            // Example: a 10x5 inch format at 300 ppi gives width 3000 and height 1500; the cap
            // makes it 1024x512, and the 72/1024 scale yields 72x36.
            double height = UnitToPoints(documentFormat.Size.Height, documentFormat.Unit, documentFormat.PixelsPerInch);
            double width = UnitToPoints(documentFormat.Size.Width, documentFormat.Unit, documentFormat.PixelsPerInch);

            //Make sure the dimensions fit in our fixed container on the Format Picker
            //If a dimension is too big, we scale both the height and width proportionally
            if (height >= width && height > kMaxSize)
            {
                width = width * kMaxSize / height;
                height = kMaxSize;
            }
            else if (width > height && width > kMaxSize)
            {
                height = height * kMaxSize / width;
                width = kMaxSize;
            }

            //We scale the dimensions down to non-native pixels
            var defaultScale = (double)kMaxDimension / kMaxSize;
            // After the cap above, the longer side is at most 72 here; ties between the sides take
            // the height branches.
            height = height * defaultScale;
            width = width * defaultScale;

            //If a dimension is too small, we scale both the height and width proportionally
            if (height >= width && height < kMinDimension)
            {
                // A tiny format keeps its aspect ratio: 100x50 pixels scales to 7.03x3.52 and is
                // raised to 36x18.
                width = width * kMinDimension / height;
                height = kMinDimension;
            }
            else if (width > height && width < kMinDimension)
            {
                height = height * kMinDimension / width;
                width = kMinDimension;
            }

            //We scale both the height and width proportionally for Tablet
            var selectedFormatGraphicType = documentFormat.GraphicType;
            // Pad icons leave kSpaceforPencil units free, so a width over 65 is cut to 65 with the
            // height shrunk in proportion, e.g. 72x54 becomes 65x48.75; only the width is checked.
            if (selectedFormatGraphicType == gemini_uwp_bridge.FormatGraphicType.PadType && (width > kMaxDimension - kSpaceforPencil))
            {
                height = height * (kMaxDimension - kSpaceforPencil) / width;
                width = kMaxDimension - kSpaceforPencil;
            }

            return new Size(width, height);
        }

        // Uses the document format to convert the value inot points
        private static double UnitToPoints(double value, gemini_uwp_bridge.FormatUnit unit, double pixelsPerInch)
        {
            // Centimeters and millimeters are first converted to inches, then every physical unit
            // is multiplied by pixelsPerInch, so the result is in pixels at the format's
            // resolution; any other unit, including pixels, passes through unchanged. Example: 21
            // cm at 300 ppi gives 21 / 2.54 * 300, about 2480.
            double points = 0;
            switch (unit)
            {
                case gemini_uwp_bridge.FormatUnit.Centimeters:
                    points = value / kFormatCentimetersPerInch * pixelsPerInch;
                    break;
                case gemini_uwp_bridge.FormatUnit.Inches:
                    points = value * pixelsPerInch;
                    break;
                case gemini_uwp_bridge.FormatUnit.Millimeters:
                    points = value / kFormatMillimetersPerInch * pixelsPerInch;
                    break;
                default:
                    points = value;
                    break;
            }
            return points;
        }
    }
}
