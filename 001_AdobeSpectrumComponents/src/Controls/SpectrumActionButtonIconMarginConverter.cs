/*
 * Supplies the horizontal margin for an action button's icon from a boolean quiet flag, using two
 * Thickness values cached for the current theme. OnThemeChanged is subscribed once in the static
 * constructor. It reads the border size and icon padding for both the quiet and default variants
 * and subtracts border from padding on the left and right edges, keeping top and bottom at 0.
 * Convert chooses between the cached results without touching resources.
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
public sealed class SpectrumActionButtonIconMarginConverter : SpectrumConverter, IValueConverter
{
    private static Thickness _quietBorderSize;
    private static Thickness _quietDnaIconThickness;
    private static Thickness _quietValue;

    private static Thickness _borderSize;
    private static Thickness _dnaIconThickness;
    private static Thickness _value;

    static SpectrumActionButtonIconMarginConverter() => ThemeChanged += OnThemeChanged;

    private static void OnThemeChanged()
    {
        _quietBorderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuietStatesDefaultBorderSize");
        _quietDnaIconThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuietDimensionsIconPadding");
        // Example: a left padding of 10 with a left border of 2 gives a left margin of 8, and the
        // same subtraction applies on the right.
        _quietValue = SpectrumThicknessHelper.FromLengths(_quietDnaIconThickness.Left - _quietBorderSize.Left, 0, _quietDnaIconThickness.Right - _quietBorderSize.Right, 0);

        _borderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonDefaultStatesDefaultBorderSize");
        _dnaIconThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonDefaultDimensionsIconPadding");
        _value = SpectrumThicknessHelper.FromLengths(_dnaIconThickness.Left - _borderSize.Left, 0, _dnaIconThickness.Right - _borderSize.Right, 0);
    }

    public Object Convert(Object quiet, Type targetType, Object parameter, String language)
    {
        // The bound value is cast straight to bool, so a null or non-bool value throws, and both
        // results stay all-zero until the first theme change.
        return (bool)quiet ? _quietValue : _value;
    }

    public Object ConvertBack(Object doubleVal, Type targetType, Object parameter, String language)
    {
        double value = (double)doubleVal;
        double thickness = (double)parameter;
        return value + thickness;
    }
}
