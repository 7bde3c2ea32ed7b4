/*
 * Produces the horizontal text margin for an action button from two inputs: the bound icon Uri and
 * a string converter parameter that says whether the button is quiet. Bindings cannot do
 * arithmetic, so OnThemeChanged reads border sizes and text paddings for both variants and
 * precomputes all four combinations into a dictionary keyed by a flags enum. Convert builds the
 * key from its inputs and returns the matching entry. OnThemeChanged must have run before the
 * first conversion, or the lookup in the empty dictionary throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Adobe.SpectrumComponents.Controls;

/// <summary>
/// This converter used by <see cref="SpectrumActionButton"/>
/// </summary>
public sealed class SpectrumActionButtonMarginConverter : SpectrumConverter, IValueConverter
{
    // Why do we have all this? Arithmetic converters are not available.
    // So we precompute the math whenever the theme changes.

    [Flags]
    private enum ThicknessKind
    {
        /// <summary>
        /// NotQuiet and NullSource alias zero, so they add nothing to a key. Only Quiet and
        /// ValidSource set bits, which gives exactly four keys: 0, 1, 16 and 17.
        /// </summary>
        None = 0,
        NotQuiet = None,
        Quiet = 1,
        NullSource = None,
        ValidSource = 16,
    }

    private static Thickness _quietBorderSize;
    private static Thickness _quietDnaTextThickness;

    private static Thickness _borderSize;
    private static Thickness _dnaTextThickness;

    /// <summary>
    /// Shared by every instance and refilled with all four keys on each theme change.
    /// </summary>
    private static Dictionary<ThicknessKind, Thickness> _values = new();

    static SpectrumActionButtonMarginConverter() => ThemeChanged += OnThemeChanged;

    private static void OnThemeChanged()
    {
        _quietBorderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuietStatesDefaultBorderSize");
        _quietDnaTextThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonQuietDimensionsTextPadding");

        _borderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonDefaultStatesDefaultBorderSize");
        _dnaTextThickness = (Thickness)SpectrumResourceProvider.GetValue("SpectrumActionButtonDefaultDimensionsTextPadding");

        _values.Clear();

        _values[ThicknessKind.NotQuiet | ThicknessKind.NullSource] =
            SpectrumThicknessHelper.FromLengths(_dnaTextThickness.Left - _borderSize.Left, 0, _dnaTextThickness.Right - _borderSize.Right, 0);
        _values[ThicknessKind.Quiet | ThicknessKind.NullSource] =
            SpectrumThicknessHelper.FromLengths(_quietDnaTextThickness.Left - _quietBorderSize.Left, 0, _quietDnaTextThickness.Right - _quietBorderSize.Right, 0);
        // When a source Uri exists, the left edge is 0 and only the right edge keeps padding minus
        // border; without a Uri, both edges get it.
        _values[ThicknessKind.NotQuiet | ThicknessKind.ValidSource] =
            SpectrumThicknessHelper.FromLengths(0, 0, _dnaTextThickness.Right - _borderSize.Right, 0);
        _values[ThicknessKind.Quiet | ThicknessKind.ValidSource] =
            SpectrumThicknessHelper.FromLengths(0, 0, _quietDnaTextThickness.Right - _quietBorderSize.Right, 0);
    }

    public Object Convert(Object uri, Type targetType, Object parameter, String language)
    {
        string isQuiet = (string)parameter;
        Uri source = (Uri)uri;

        ThicknessKind key = ThicknessKind.NotQuiet;

        // Any parameter other than the exact string "False" counts as quiet, including null and
        // "false".
        if (isQuiet is not "False")
        {
            key |= ThicknessKind.Quiet;
        }

        // Example: parameter "False" with a non-null Uri gives key 16, the default variant with an
        // icon. A bound value that is neither null nor a Uri throws on the cast above.
        if (source is not null)
        {
            key |= ThicknessKind.ValidSource;
        }

        return _values[key];
    }

    public Object ConvertBack(Object doubleVal, Type targetType, Object parameter, String language)
    {
        double value = (double)doubleVal;
        double thickness = (double)parameter;
        return value + thickness;
    }
}
