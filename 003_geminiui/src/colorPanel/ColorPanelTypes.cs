/*
 * Declares the colour panel's shared types: the sources a colour change can come from, the palette
 * interfaces the palettes view reads, and the handler signatures its controls raise. Colour edits
 * follow a start, change, end pattern. Start handlers take no arguments. Colour change handlers
 * carry the new colour and a pointer id. End handlers carry the ColorChangeSource of the finished
 * change.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace gemini_ui.colorPanel
{
    /// <summary>
    /// Which control a colour change came from.
    /// </summary>
    public enum ColorChangeSource
    {
        /// <summary>
        /// Members take the default values from 0 upwards in this order, so inserting one in the
        /// middle renumbers those after it.
        /// </summary>
        wheel,
        opacity,
        sliders,
        colorChip,
        clearChip,
        Add,
        ColorSwatch,
    }

    /// <summary>
    /// An item of the palettes view that is matched by its Guid.
    /// </summary>
    public interface IPalettesViewId
    {
        /// <summary>
        /// The only member, so any item with a Guid string can be matched whatever its other
        /// content.
        /// </summary>
        string Guid { get; }
    }

    /// <summary>
    /// A palette as the palettes view shows it: its swatches, multi-colour swatches and themes.
    /// </summary>
    public interface IPalettesViewPalette
    {
        string Guid { get; }
        string Name { get; }
        PaletteSwatchesProvider Swatches { get; }
        PaletteMultiColorSwatchesProvider MultiColorSwatches { get; }
        PaletteThemesProvider Themes { get; }
        /// <summary>
        /// Every member is a getter, so anything holding only this interface can read a palette but
        /// not change it.
        /// </summary>
        int TotalNumberOfColors { get; }
        bool IsShared { get; }
    }

    /// <summary>
    /// Carries what a numeric keypad needs: the pivot element, the keypad's starting value, its
    /// minimum and maximum, and the handler that receives the keypad's value changes.
    /// </summary>
    public delegate void ColorPanelTextFieldTapHandler(FrameworkElement pivot, double numericKeypadInitialValue, double numericKeypadMinimumValue, double numericKeypadMaximumValue, NumericKeypadValueChangeHandler numericKeypadValueChangeHandler);
    public delegate void PalettesViewRenderEventHandler(string paletteGuid);
    public delegate void PalettesViewColorSwatchSelectedHandler(IColorData color);
    public delegate void ColorSelectedCollectionChangedHandler(string collectionGuid, string previousCollectionGuid);
    public delegate void CircularSliderValueChangedHandler();
    public delegate void CircularSliderPointerPressedHandler();
    public delegate void CircularSliderPointerReleasedHandler();
    public delegate void ColorSpaceSelectionChangedHandler(ColorPickerAccordionHeader sender, SpectrumColorType colorSpace);
    public delegate void ColorPickerColorCoordsChangedHandler(ColorCoords color, ColorChangeSource source, uint pointerId);
    public delegate void ColorPickerEyedropperTapHandler();
    public delegate void ColorPickerColorSpaceChangedHandler(ColorSpaceType colorSpaceType);
    public delegate void ColorWheelExpandedHandler(bool expand);
    public delegate void ColorHistoryExpandedHandler(bool expand);
    public delegate void ColorModeExpandedHandler(bool expand);
    public delegate void ColorPickerSavedColorsTabChangedHandler(ColorPanelTab tab);
    public delegate void ColorPanelDidBeginChangingColor();
    public delegate void ColorPanelDidEndChangingColor(ColorChangeSource source);
    public delegate void ColorSpaceColorChangedHandler(ColorSpace colorSpace, SpectrumColor color, uint pointerId);
    public delegate void ColorSpaceDidStartChangingColorHandler();
    public delegate void ColorSpaceDidEndChangingColorHandler(ColorChangeSource source);
    public delegate void ColorWheelDidStartChangingColor();
    /// <summary>
    /// The wheel reports alpha as a separate byte next to the colour, while the opacity slider
    /// handler below reports a double value.
    /// </summary>
    public delegate void ColorWheelColorChangedHandler(SpectrumColor color, byte alpha, ColorChangeSource source, uint pointerId);
    public delegate void ColorWheelDidEndChangingColor(ColorChangeSource source);
    public delegate void ColorWheelEyedropperTapHandler();
    public delegate void OpacitySliderPointerPressedHandler();
    public delegate void OpacitySliderPointerReleasedHandler();
    public delegate void OpacitySliderValueChangedHandler(double value, uint pointerId);
}
