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
    }
}
