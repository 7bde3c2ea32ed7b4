namespace Adobe.SpectrumComponents.Utils.Enums
{
    /// <summary>
    /// Where a popover opens relative to its placement target
    /// </summary>
    public enum SpectrumPlacementMode
    {
        Left,
        Right,
        Bottom,
        Top,
        Default,
    }

    /// <summary>
    /// Position of a field's label
    /// </summary>
    public enum SpectrumLabelPosition
    {
        Top,
        Side,
    }

    /// <summary>
    /// Toast types
    /// </summary>
    public enum SpectrumToastType
    {
        Neutral,
        Positive,
        Info,
        Negative,
    }

    /// <summary>
    /// Horizontal placement of a toast
    /// </summary>
    public enum SpectrumToastPlacementMode
    {
        Left,
        Center,
        Right,
    }

    /// <summary>
    /// The event that asks a slider value formatter for its text
    /// </summary>
    public enum SpectrumEventType
    {
        ValueChanged,
        TextfieldTextChanged,
        TextfieldTextChanging,
        TextfieldGotFocus,
        TextfieldLostFocus,
        TextfieldLoaded,
        TextfieldKeyDown,
        TextfieldKeyUp,
    }
}
