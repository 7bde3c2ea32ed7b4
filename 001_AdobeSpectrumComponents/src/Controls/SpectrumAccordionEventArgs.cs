namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Allows to set Accordion Item event arguments.
    /// </summary>
    public sealed class SpectrumAccordionEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumAccordionEventArgs"/> class.
        /// </summary>
        /// <param name="item">Current <see cref="SpectrumAccordionItem"/> in <see cref="SpectrumAccordion"/></param>
        /// <param name="index">Index of current <see cref="SpectrumAccordionItem"/> in <see cref="SpectrumAccordion"/></param>
        public SpectrumAccordionEventArgs(SpectrumAccordionItem item, int index)
        {
            // Both values are stored as given; nothing checks that the index matches the item's
            // position or that the item is non-null. EventHandler<T> puts no constraint on T, so
            // this type need not derive from EventArgs.
            Item = item;
            ItemIndex = index;
        }

        /// <summary>
        /// Gets <see cref="SpectrumAccordionItem"/> for event.
        /// </summary>
        public SpectrumAccordionItem Item { get; }

        /// <summary>
        /// Gets index value of <see cref="SpectrumAccordionItem"/>.
        /// </summary>
        public int ItemIndex { get; }
    }
}
