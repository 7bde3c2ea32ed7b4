namespace gemini_ui
{
    /// <summary>
    /// Section item with an on/off checkbox, carrying its initial state and change handler.
    /// </summary>
    public class CascadeSectionMenuSwitchItem: CascadeSectionMenuItem
    {
        /// <summary>
        /// Checkbox state of the menu
        /// </summary>
        public bool Enabled { get; private set; }
        /// <summary>
        /// Always true after construction; its setter is private and nothing shown changes it.
        /// </summary>
        public bool IsSupported { get; private set; }

        /// <summary>
        /// Event handler for checkbox state
        /// </summary>
        public CascadeSectionSwitchChangedHandler SwitchChangedHandler { get; private set; }

        /// <summary>
        /// Returns a Cascade section menu switch item with the given inputs
        /// </summary>
        /// <param name="label">Name of the section item</param>
        /// <param name="sectionType">sectiontype as <see cref="CascadeSectionMenuViewType"/></param>
        /// <param name="enabled">enabled or not</param>
        /// <param name="switchChangedHandler">Event handler</param>
        public CascadeSectionMenuSwitchItem(string label, CascadeSectionMenuViewType sectionType, bool enabled, CascadeSectionSwitchChangedHandler switchChangedHandler) : base(label, sectionType)
        {
            // Enabled records only the initial checkbox state; it does not follow later toggles.
            Enabled = enabled;
            IsSupported = true;
            // May be null; the view invokes its event with a null check.
            SwitchChangedHandler = switchChangedHandler;
        }
    }
}
