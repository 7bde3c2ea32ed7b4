using System;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Color value changed event handler
    /// </summary>
    /// <param name="sender">Control, the sender</param>
    /// <param name="value">Color, the value passed via event</param>
    public delegate void ColorValueChangedEventHandler(Microsoft.UI.Xaml.Controls.Control sender, Utils.Helpers.SpectrumColor value);
}
namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Spectrum button with type action button.
    /// Property Type
    /// </summary>
    public enum SpectrumActionButtonVariant
    {
        /// <summary>
        /// Default type. Equals to <see cref="SpectrumButtonVariant.Secondary"/> of <see cref="SpectrumButton"/>
        /// </summary>
        Default,

        /// <summary>
        /// Toggle type.
        /// </summary>
        Toggle,
        Primary,
    }
    /// <summary>
    /// Avatar sizes
    /// </summary>
    public enum SpectrumAvatarSize
    {
        /// <summary>
        /// Small size
        /// </summary>
        S,

        /// <summary>
        /// Medium Size
        /// </summary>
        M,

        /// <summary>
        /// Large size
        /// </summary>
        L,

        /// <summary>
        /// Extra Large Size
        /// </summary>
        Xl,

        /// <summary>
        /// Extra extra large size
        /// </summary>
        Xxl,
    }

    /// <summary>
    /// Spectrum barloader component size
    /// </summary>
    public enum SpectrumBarLoaderSize
    {
        /// <summary>
        /// Size small
        /// </summary>
        Small,

        /// <summary>
        /// Size large
        /// </summary>
        Large,
    }

    /// <summary>
    /// Button Variant.
    /// </summary>
    public enum SpectrumBreadcrumbVariant
    {
        /// <summary>
        /// By default truncates if horizontal space is exceeded.
        /// </summary>
        Default,

        /// <summary>
        /// Wraps to a new line if horizontal space is exceeded.
        /// </summary>
        Multiline,
    }

    /// <summary>
    /// Button Variant
    /// </summary>
    public enum SpectrumButtonVariant
    {
        /// <summary>
        /// Secondary type button
        /// </summary>
        Secondary,

        /// <summary>
        /// Primary type button
        /// </summary>
        Primary,

        /// <summary>
        /// Call to action type button.
        /// </summary>
        CallToAction,

        /// <summary>
        /// Warning type button
        /// </summary>
        Warning,

        /// <summary>
        /// Over background type button
        /// </summary>
        OverBackground,
    }

    /// <summary>
    /// Enum for Checkbox state
    /// </summary>
    public enum SpectrumCheckboxState
    {
        /// <summary>
        /// Checkbox default state
        /// </summary>
        Default,

        /// <summary>
        /// Checkbox Error state
        /// </summary>
        Error,
    }

    /// <summary>
    /// Spectrum Circle Loader component size
    /// </summary>
    public enum SpectrumCircleLoaderSize
    {
        /// <summary>
        /// Size small
        /// </summary>
        Small,

        /// <summary>
        /// Size medium
        /// </summary>
        Medium,

        /// <summary>
        /// Size large
        /// </summary>
        Large,
    }
}
namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Color constant channel
    /// </summary>
    public enum SpectrumColorAreaConstantChannel
    {
        /// <summary>
        /// Constant hue
        /// </summary>
        Hue,

        /// <summary>
        /// Constant saturation
        /// </summary>
        Saturation,

        /// <summary>
        /// Constant brightness
        /// </summary>
        Brightness,

        /// <summary>
        /// Constant red
        /// </summary>
        Red,

        /// <summary>
        /// Constant green
        /// </summary>
        Green,

        /// <summary>
        /// Constant blue
        /// </summary>
        Blue,
        none,
    }
}
namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Combobox validation types
    /// </summary>
    public enum SpectrumComboBoxState
    {
        /// <summary>
        /// Default type
        /// </summary>
        Default,

        /// <summary>
        /// Error type
        /// </summary>
        Error,
    }
    /// <summary>
    /// Enum for Dialog type.
    /// </summary>
    public enum SpectrumDialogType
    {
        /// <summary>
        /// Confirmation type
        /// </summary>
        Confirmation,

        /// <summary>
        /// Information type
        /// </summary>
        Information,

        /// <summary>
        /// Destructive type
        /// </summary>
        Destructive,

        /// <summary>
        /// Error type
        /// </summary>
        Error,
        WithCloseButton,
        WithTextboxAndCloseButton,
        Caution,
        Modal,
        OKIsPrimaryButtonWithCancel,
        NegativeConfirm,
        kAlert,
        Wizard,
    }
}
namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Divider sizes
    /// </summary>
    public enum SpectrumDividerSize
    {
        Large,
        Medium,
        Small,
    }
    /// <summary>
    /// Dropdown validation states
    /// </summary>
    public enum SpectrumDropdownState
    {
        Default,
        Error,
    }
    /// <summary>
    /// Link variants
    /// </summary>
    public enum SpectrumLinkVariant
    {
        Default,
        Quiet,
        OverBackground,
    }
    /// <summary>
    /// Meter sizes
    /// </summary>
    public enum SpectrumMeterSize
    {
        Small,
        Large,
    }
    /// <summary>
    /// Meter variants
    /// </summary>
    public enum SpectrumMeterVariant
    {
        Default,
        Positive,
        Warning,
        Critical,
    }
    /// <summary>
    /// Where a filled slider's fill starts
    /// </summary>
    public enum SpectrumSliderFillOffset
    {
        Left,
        Right,
        Center,
    }
    /// <summary>
    /// Slider variants
    /// </summary>
    public enum SpectrumSliderVariant
    {
        Standard,
        Filled,
    }
    /// <summary>
    /// Text field validation states
    /// </summary>
    public enum SpectrumTextFieldState
    {
        Default,
        Valid,
        Error,
    }
    /// <summary>
    /// Tooltip types
    /// </summary>
    public enum SpectrumToolTipType
    {
        Neutral,
        Positive,
        Info,
        Negative,
    }
    /// <summary>
    /// Status light colours
    /// </summary>
    public enum StatusLightVariant
    {
        Neutral,
        Positive,
        Notice,
        Negative,
        Informative,
        Indigo,
        Celery,
        Magenta,
        Yellow,
        Fuchsia,
        Seafoam,
        Chartreuse,
        Purple,
    }
    /// <summary>
    /// Selection rules of a toggle group
    /// </summary>
    public enum SpectrumToggleGroupVariant
    {
        Single,
        Multiple,
        Boolean,
    }
    /// <summary>
    /// Selection changed event handler of a toggle group
    /// </summary>
    /// <param name="sender">The toggle group</param>
    /// <param name="selectedIndices">The indices selected now</param>
    public delegate void SpectrumToggleSelectionChangeEventHandler(object sender, System.Collections.Generic.IList<int> selectedIndices);
}
