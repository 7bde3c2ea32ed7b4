namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// State of a pointer device shared by the controls.
    /// </summary>
    public sealed class SpectrumPointerDevice
    {
        /// <summary>
        /// Whether the device may go idle (e.g. hide hover states) when no input arrives.
        /// </summary>
        public bool IdleEnabled { get; set; } = true;
    }
}
