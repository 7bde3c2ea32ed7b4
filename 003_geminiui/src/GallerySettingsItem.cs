namespace gemini_ui
{
    using System.Collections.Generic;

    /// <summary>
    /// A simple data class use to represent a Gallery Settings Item.
    /// </summary>
    public sealed class GallerySettingsItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GallerySettingsItem"/> class.
        /// </summary>
        private GallerySettingsItem()
        {
        }

        /// <summary>
        /// An enum to specify the categories of Gallery Settings Items.
        /// </summary>
        public enum Category
        {
            /// <summary>
            /// A toggle switch for boolean settings options.
            /// </summary>
            ToggleSwitch,
            
            /// <summary>
            /// A value range of some type for multiple setting value options.
            /// </summary>
            ValueRange,

            /// <summary>
            /// A combobox dropdown to choose from predetermined strings as settings option.
            /// </summary>
            DropDown,

            /// <summary>
            /// A button press interaction as your instance.
            /// </summary>
            Button,
        }

        /// <summary>
        /// Gets or sets the AutomationId of the Gallery Settings Item.
        /// </summary>
        public string AutomationIdntifier
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the category of the Gallery Settings Item.
        /// </summary>
        public Category SettingCategory
        {
            // Consumers should switch on this value to decide which of ValueRange or
            // DropdownEntries is meaningful.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value range of the Gallery Settings Item.
        /// </summary>
        public KeyValuePair<double, double> ValueRange
        {
            // Only meaningful for ValueRange items; in other categories it holds the default pair
            // of zeros.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the dropdown entries of the Gallery Settings Item.
        /// </summary>
        public List<string> DropdownEntries
        {
            // Only set for DropDown items; it is null in every other category, so check the
            // category before reading it.
            get;
            set;
        }

        /// <summary>
        /// A factory method to create a toggle switch gallery settings item.
        /// </summary>
        /// <param name="automationIdentifier">The automation identifier for the item.</param>
        /// <returns>A gallery settings item instance.</returns>
        public static GallerySettingsItem ToggleGallerySettingsItem(string automationIdentifier)
        {
            // The constructor is private, so these factories are the only way to build an item;
            // each one sets just the fields its category uses and leaves the rest at their
            // defaults.
            return new GallerySettingsItem()
            {
                AutomationIdntifier = automationIdentifier,
                SettingCategory = Category.ToggleSwitch,
            };
        }

        /// <summary>
        /// A factory method to create a value range setttings item.
        /// </summary>
        /// <param name="automationIdentifier">The automation identifier for the item.</param>
        /// <param name="valueRange">A range of values for the item.</param>
        /// <returns>A gallery settings item instance.</returns>
        public static GallerySettingsItem ValueRangeGallerySettingsItem(string automationIdentifier, KeyValuePair<double, double> valueRange)
        {
            // The pair is read as Key for one end and Value for the other, for example 0 and 100;
            // nothing checks that Key is below Value.
            return new GallerySettingsItem()
            {
                AutomationIdntifier = automationIdentifier,
                SettingCategory = Category.ValueRange,
                ValueRange = valueRange,
            };
        }

        /// <summary>
        /// A factory method to create a dropdown settings item.
        /// </summary>
        /// <param name="automationIdentifier">The automation identifier for the item.</param>
        /// <param name="dropdownEntries">The dropdown menu values for the item.</param>
        /// <returns>A gallery settings item instance.</returns>
        public static GallerySettingsItem DropDownGallerySettingsItem(string automationIdentifier, List<string> dropdownEntries)
        {
            // Stores the caller's list itself, so later edits to that list show up in the item's
            // entries; null or empty lists are accepted.
            return new GallerySettingsItem()
            {
                AutomationIdntifier = automationIdentifier,
                SettingCategory = Category.DropDown,
                DropdownEntries = dropdownEntries,
            };
        }

        /// <summary>
        /// A factory method to create a button settings item.
        /// </summary>
        /// <param name="automationIdentifier">The automation identifier for the item.</param>
        /// <returns>A gallery settings item instance.</returns>
        public static GallerySettingsItem ButtonSettingsItem(string automationIdentifier)
        {
            // Button items carry no value data, so ValueRange stays the default pair of zeros and
            // DropdownEntries stays null.
            return new GallerySettingsItem()
            {
                AutomationIdntifier = automationIdentifier,
                SettingCategory = Category.Button,
            };
        }
    }
}
