/*
 * Turns a boolean quiet flag into the margin for an action button's hold icon. It picks one of two
 * Thickness values that are precomputed from theme resources. The static constructor hooks the
 * inherited ThemeChanged event once for the type. Each time that event fires, OnThemeChanged reads
 * the border size and hold-icon padding for the quiet and default variants and stores padding
 * minus border on the right and bottom edges only. Convert just returns the cached value, so it
 * does no resource lookup per binding.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// This converter used by <see cref="SpectrumActionButton"/>
/// </summary>
public sealed class SpectrumActionButtonHoldIconMarginConverter : SpectrumConverter, IValueConverter
{
    private static Thickness _quietBorderSize;
    private static Thickness _quietDnaIconThickness;
    private static Thickness _quietValue;

    private static Thickness _borderSize;
    private static Thickness _dnaIconThickness;
    private static Thickness _value;

    static SpectrumActionButtonHoldIconMarginConverter()
    {
        ThemeChanged += OnThemeChanged;
    }

    private static void OnThemeChanged()
    {
        _quietBorderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuietStatesDefaultBorderSize");
        _quietDnaIconThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuietDimensionsHoldIconPadding");
        // Example: a right padding of 8 with a right border of 1 gives a right margin of 7; the
        // left and top edges stay 0.
        _quietValue = SpectrumThicknessHelper.FromLengths(0, 0, _quietDnaIconThickness.Right - _quietBorderSize.Right, _quietDnaIconThickness.Bottom - _quietBorderSize.Bottom);

        _borderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonDefaultStatesDefaultBorderSize");
        _dnaIconThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonDefaultDimensionsHoldIconPadding");
        _value = SpectrumThicknessHelper.FromLengths(0, 0, _dnaIconThickness.Right - _borderSize.Right, _dnaIconThickness.Bottom - _borderSize.Bottom);
    }

    public Object Convert(Object quiet, Type targetType, Object parameter, String language)
    {
        // The bound value must be a boxed bool, and a null or non-bool value throws on the cast.
        // Until OnThemeChanged has run, both fields hold the default all-zero Thickness.
        return (bool)quiet ? _quietValue : _value;
    }

    public Object ConvertBack(Object doubleVal, Type targetType, Object parameter, String language)
    {
        double value = (double)doubleVal;
        double thickness = (double)parameter;
        return value + thickness;
    }
}
