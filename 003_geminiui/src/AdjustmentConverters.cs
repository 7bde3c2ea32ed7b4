using System;
using System.Collections.ObjectModel;
using gemini_ui.layers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui {
    public sealed class AdjustmentConverters {
        /// <summary>
        /// For ranges with a negative minimum, zero maps to 0.5 and each side scales separately,
        /// e.g. -50 in [-100, 50] gives 0.25 and 25 gives 0.75. Otherwise the range maps linearly.
        /// A range where maximum equals minimum, or a zero maximum with negative minimum, divides
        /// by zero.
        /// </summary>
        public static double ConvertToNormalizedParameterValue(int currentValue, int minimumValue, int maximumValue) {
            double clampedValue = Math.Min(Math.Max(currentValue, minimumValue), maximumValue);

            if (minimumValue < 0) {
                if (clampedValue < 0.0) {
                    // Left of neutral position is a lerp between [-1, 0)
                    clampedValue /= -minimumValue;
                } else {
                    clampedValue /= maximumValue;
                }
                // Determine where the slider should be set in the middle
                return Math.Min(1.0, Math.Max(0.0, (clampedValue / 2.0) + 0.5));
            }
            return Math.Min(1.0, Math.Max(0.0, (clampedValue - minimumValue) / (maximumValue - minimumValue)));
        }

        /// <summary>
        /// Inverse of ConvertToNormalizedParameterValue; input outside 0–1 is clamped first, and
        /// 0.5 returns 0 when the minimum is negative.
        /// </summary>
        public static int ConvertFromNormalizedParameterValue(float normalizedValue, int minimumValue, int maximumValue) {
            double clampedValue = (float)Math.Min(1.0, Math.Max(0.0, normalizedValue));

            // Determine where the slider should be set in the middle
            if (minimumValue < 0) {
                double correctedSliderCenterValue = ((clampedValue - 0.5) * 2.0);
                double nonRoundedValue;

                if (correctedSliderCenterValue < 0.0) {
                    // This is a terrible hack to prevent the UI from rounding down to 0.0 then getting -1.0. If you run
                    // evaluations on convertFromNormalizedParameterValue with -127 you can see for something like -113, the sequence
                    // starts at -112.96567270135879, goes to -112.99999456018636, where it rounds to -1.0....
                    nonRoundedValue = (minimumValue * (-correctedSliderCenterValue)) - 0.000001;
                } else {
                    nonRoundedValue = maximumValue * correctedSliderCenterValue;
                }
                // Math.Round uses banker's rounding, so exact .5 values go to the even integer.
                return (int)Math.Round(nonRoundedValue);
            }

            // Linear case, e.g. 0.5 in [0, 255] gives 127.5, which rounds to 128.
            double roundedValue = clampedValue * (maximumValue - minimumValue) + minimumValue;
            return (int)Math.Round(roundedValue);
        }
        
        /// <summary>
        /// A null config yields false; groupIndex must be within Groups or the indexer throws.
        /// </summary>
        public static bool AdjustmentConfigGroupHasName(AdjustmentConfig config, int groupIndex) {
            return (config?.Groups[groupIndex].GroupName) != null;
        }

        public static Visibility AdjustmentConfigGroupRadioButtonColorToVisibility(AdjustmentConfig config, int groupIndex) {
            return (config?.Groups[groupIndex].RadioButtonColor) != null ?
                    Visibility.Visible :
                    Visibility.Collapsed;
        }

        public static Visibility InvertedAdjustmentConfigGroupRadioButtonColorToVisibility(AdjustmentConfig config, int groupIndex) {
            return (config?.Groups[groupIndex].RadioButtonColor) != null ?
                    Visibility.Collapsed :
                    Visibility.Visible;
        }

        /// <summary>
        /// Groups without a name, and a null config, all collapse to index 0. A named group's
        /// dropdown entry follows only the named groups before it, as only they are added.
        /// </summary>
        public static int AdjustmentConfigIndexForGroupWithName(AdjustmentConfig config, int groupIndex) {
            if (config == null) {
                return 0;
            }
            if (config.Groups[groupIndex].GroupName == null) {
                return 0;
            }

            int entryIndex = 0;
            for (int i = 0; i < groupIndex; i++) {
                if (config.Groups[i].GroupName != null) {
                    entryIndex++;
                }
            }
            return entryIndex;
        }

        /// <summary>
        /// Returns the group's own collection, so changes made through it reach the config.
        /// </summary>
        public static ObservableCollection<SliderParameterConfig> AdjustmentConfigToParameterConfigs(AdjustmentConfig config,
                                                                                                    int groupIndex) {
            if (config == null) {
                return null;
            }

            return config.Groups[groupIndex].ParameterConfigs;
        }

        public static bool AdjustmentConfigGroupRadioButtonIsEnabledBoolean(AdjustmentConfig config, int groupIndex) {
            return (config?.Groups[groupIndex].RadioButtonColor) != null;
        }

        public static SolidColorBrush ColorAndStateToColorBrush(SolidColorBrush enabledColor, bool enabled) {
            return !enabled ?
                ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray400Brush :
                enabledColor;
        }

        /// <summary>
        /// Symmetric or zero-based ranges use one unit of the full span; otherwise each side of
        /// zero covers half the slider, e.g. [-100, 50] gives 0.005 left of zero and 0.01 right. A
        /// zero maxValue with a positive sign divides by zero.
        /// </summary>
        public static double MinMaxAndValueSignToSmallChange(int minValue, int maxValue, int signOfCurrentValue) {
            if (minValue == 0 || maxValue == -minValue) {
                return 1.0/(maxValue - minValue);
            }

            // Determine if we're on the left or right side of the '0' center of the range and set
            // the SmallChange value accordingly.
            return (signOfCurrentValue < 0) ?
                0.5/-minValue :
                0.5/maxValue;

        }
    }
}
