/*
 * Immutable event data for a long press, carrying the holding state and the pointer device type
 * that produced it.
 */
using Microsoft.UI.Input;

namespace Adobe.SpectrumComponents.Utils.Helpers;

public sealed class SpectrumLongPressEventArgs
{
    public SpectrumLongPressEventArgs(HoldingState holdingState, PointerDeviceType pointerDeviceType)
    {
        PointerDeviceType = pointerDeviceType;
        HoldingState = holdingState;
    }

    public HoldingState HoldingState { get; }

    public PointerDeviceType PointerDeviceType { get; }
}
