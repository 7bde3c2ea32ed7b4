using System;

namespace gemini_ui
{
    /// <summary>
    /// Plain data describing one section header; the label and view type are fixed after
    /// construction.
    /// </summary>
    public class CascadeSectionMenuItem
    {
        /// <summary>
        /// Name of menu item
        /// </summary>
        public string Label { get; private set; }
        /// <summary>
        /// Section view type for this menu item
        /// </summary>
        public CascadeSectionMenuViewType SectionItemType { get; private set; }

        /// <summary>
        /// Returns a Cascade section menu item with the given label and section type
        /// </summary>
        /// <param name="label"> Name of the section item</param>
        /// <param name="sectionitemType">Type of Section item <see cref="CascadeSectionMenuViewType"/></param>
        public CascadeSectionMenuItem(string label, CascadeSectionMenuViewType sectionitemType)
        {
            // Label is not validated; the header view calls Replace on it, so null fails there.
            Label = label;
            SectionItemType = sectionitemType;
        }
    }
}
