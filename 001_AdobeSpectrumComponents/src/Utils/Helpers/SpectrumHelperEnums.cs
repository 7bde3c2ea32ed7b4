namespace Adobe.SpectrumComponents.Utils.Helpers
{
    /// <summary>
    /// Which channels of a SpectrumColor hold its value
    /// </summary>
    public enum SpectrumColorType
    {
        RGBA,
        HSVA,
    }

    /// <summary>
    /// Pointer movement reported by SpectrumTouchMonitor
    /// </summary>
    public enum MovementType
    {
        Pressed,
        Moved,
        Released,
    }

    /// <summary>
    /// Handler of SpectrumTouchMonitor.Movement
    /// </summary>
    public delegate void MovementEventHandler(double x, double y, MovementType type, Microsoft.UI.Input.PointerDeviceType pointerDeviceType);

    /// <summary>
    /// What SpectrumTextFieldRegex accepts
    /// </summary>
    public enum ValidationTypes
    {
        Decimal,
        Email,
        Number,
        PhoneNumber,
        Characters,
    }

    /// <summary>
    /// What SpectrumTextFieldRegex does with invalid text
    /// </summary>
    public enum ValidationModes
    {
        Dynamic,
        Forced,
    }
}
