/*
 * Backs the ColorPickerValueChanged event with a weak-event container that thumb movements raise.
 */
using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed partial class SpectrumColorArea
    {
        private SpectrumWeakEvent<ColorValueChangedEventHandler> _colorPickerValueChanged = new SpectrumWeakEvent<ColorValueChangedEventHandler>();
    }
}
