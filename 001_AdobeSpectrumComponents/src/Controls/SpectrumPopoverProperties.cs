using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Provides a set of attached dependency properties that specify how a popover is to be presented to the user.
    /// </summary>
    public sealed class SpectrumPopoverProperties : DependencyObject
    {
        #region VerticalOffset
        /// <summary>
        /// Identifies the <see cref="VerticalOffset"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.RegisterAttached("VerticalOffset", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(0d));

        /// <summary>
        /// Returns the value of the <see cref="VerticalOffsetProperty"/> dependency property.
        /// </summary>
        public static double GetVerticalOffset(DependencyObject obj)
        {
            return (double)obj.GetValue(VerticalOffsetProperty);
        }

        /// <summary>
        /// Writes the value without calling OnPopoverPropertiesChanged. This lets internal code
        /// store a computed offset without making the popover react to its own update.
        /// </summary>
        internal static void SetVerticalOffsetInternal(DependencyObject obj, double value)
        {
            obj.SetValue(VerticalOffsetProperty, value);
        }

        /// <summary>
        /// Sets the <see cref="VerticalOffsetProperty"/> dependency property.
        /// </summary>
        public static void SetVerticalOffset(DependencyObject obj, double value)
        {
            // The value is stored before the popover is notified, so OnPopoverPropertiesChanged
            // reads the new offset through GetVerticalOffset. Every setter here uses the same
            // order. A notify-first order would have the popover react to the old value.
            obj.SetValue(VerticalOffsetProperty, value);

            // Only objects that implement ISpectrumPopover are told about the change. On any other
            // DependencyObject the value is just stored.
            if (obj is ISpectrumPopover popover)
            {
                // The popover gets the property identifier's name, such as
                // "VerticalOffsetProperty", not the registered name "VerticalOffset". A handler
                // that matches on a string must use the identifier's name.
                popover.OnPopoverPropertiesChanged(nameof(VerticalOffsetProperty));
            }
        }
        #endregion

        #region HorizontalOffset
        /// <summary>
        /// Identifies the <see cref="HorizontalOffset"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty HorizontalOffsetProperty =
            DependencyProperty.RegisterAttached("HorizontalOffset", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(0d));

        /// <summary>
        /// Returns the value of the <see cref="HorizontalOffsetProperty"/> dependency property.
        /// </summary>
        public static double GetHorizontalOffset(DependencyObject obj)
        {
            return (double)obj.GetValue(HorizontalOffsetProperty);
        }

        /// <summary>
        /// Stores the value without notifying the popover, like SetVerticalOffsetInternal. Internal
        /// position updates use it so they do not start another property-changed pass.
        /// </summary>
        internal static void SetHorizontalOffsetInternal(DependencyObject obj, double value)
        {
            obj.SetValue(HorizontalOffsetProperty, value);
        }

        /// <summary>
        /// Sets the <see cref="HorizontalOffsetProperty"/> dependency property.
        /// </summary>
        public static void SetHorizontalOffset(DependencyObject obj, double value)
        {
            // Stored before notifying, so the popover reads the new horizontal offset when it
            // reacts.
            obj.SetValue(HorizontalOffsetProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                // The name sent is "HorizontalOffsetProperty", the nameof of the identifier.
                popover.OnPopoverPropertiesChanged(nameof(HorizontalOffsetProperty));
            }
        }
        #endregion

        #region IsLightDismissEnabled
        /// <summary>
        /// Identifies the <see cref="IsLightDismissEnabled"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty IsLightDismissEnabledProperty =
            DependencyProperty.RegisterAttached("IsLightDismissEnabled", typeof(bool), typeof(SpectrumPopoverProperties), new PropertyMetadata(true));

        /// <summary>
        /// Returns the value of the <see cref="IsLightDismissEnabledProperty"/> dependency property.
        /// </summary>
        public static bool GetIsLightDismissEnabled(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsLightDismissEnabledProperty);
        }

        /// <summary>
        /// Sets the <see cref="IsLightDismissEnabledProperty"/> dependency property.
        /// </summary>
        public static void SetIsLightDismissEnabled(DependencyObject obj, bool value)
        {
            // Light dismiss is on by default, so a popover closes on an outside click unless this
            // is set to false. The popover is told after the value is stored.
            obj.SetValue(IsLightDismissEnabledProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                popover.OnPopoverPropertiesChanged(nameof(IsLightDismissEnabledProperty));
            }
        }
        #endregion

        #region PlacementTarget
        /// <summary>
        /// Identifies the <see cref="PlacementTarget"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty PlacementTargetProperty =
            DependencyProperty.RegisterAttached("PlacementTarget", typeof(FrameworkElement), typeof(SpectrumPopoverProperties), new PropertyMetadata(null));

        /// <summary>
        /// Returns the value of the <see cref="PlacementTargetProperty"/> dependency property.
        /// </summary>
        public static FrameworkElement GetPlacementTarget(DependencyObject obj)
        {
            // The cast holds because the property is registered as FrameworkElement. A popover
            // with no target set returns null.
            return (FrameworkElement)obj.GetValue(PlacementTargetProperty);
        }

        /// <summary>
        /// Sets the <see cref="PlacementTargetProperty"/> dependency property.
        /// </summary>
        public static void SetPlacementTarget(DependencyObject obj, FrameworkElement value)
        {
            // Null is accepted and stored, because the property's default is null. The popover is
            // still notified, so it has to handle having no target.
            obj.SetValue(PlacementTargetProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                popover.OnPopoverPropertiesChanged(nameof(PlacementTargetProperty));
            }
        }
        #endregion

        #region IsOpen
        /// <summary>
        /// Identifies the <see cref="IsOpen"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.RegisterAttached("IsOpen", typeof(bool), typeof(SpectrumPopoverProperties), new PropertyMetadata(false));

        /// <summary>
        /// Returns the value of the <see cref="IsOpenProperty"/> dependency property.
        /// </summary>
        public static bool GetIsOpen(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsOpenProperty);
        }

        /// <summary>
        /// Sets the <see cref="IsOpenProperty"/> dependency property.
        /// </summary>
        public static void SetIsOpen(DependencyObject obj, bool value)
        {
            // Reads the old value before it is overwritten, so the popover is told only when
            // IsOpen really flips. Setting true on an open popover, or false on a closed one,
            // sends no notification and cannot re-run open or close work.
            bool isPreOpen = (bool)obj.GetValue(IsOpenProperty);
            obj.SetValue(IsOpenProperty, value);

            // The change test sits next to the type test. A plain DependencyObject still stores
            // the value but gets no notification, just as with the other setters.
            if (obj is ISpectrumPopover popover && isPreOpen != value)
            {
                popover.OnPopoverPropertiesChanged(nameof(IsOpenProperty));
            }
        }
        #endregion

        #region PlacementMode
        /// <summary>
        /// Identifies the <see cref="PlacementMode"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty PlacementModeProperty =
            DependencyProperty.RegisterAttached("PlacementMode", typeof(SpectrumPlacementMode), typeof(SpectrumPopoverProperties), new PropertyMetadata(SpectrumPlacementMode.Bottom));

        /// <summary>
        /// Returns the value of the <see cref="PlacementModeProperty"/> dependency property.
        /// </summary>
        public static SpectrumPlacementMode GetPlacementMode(DependencyObject obj)
        {
            return (SpectrumPlacementMode)obj.GetValue(PlacementModeProperty);
        }

        /// <summary>
        /// Sets the <see cref="PlacementModeProperty"/> dependency property.
        /// </summary>
        public static void SetPlacementMode(DependencyObject obj, SpectrumPlacementMode value)
        {
            // The default placement is Bottom. The popover is notified on every set, even when the
            // mode has not changed.
            obj.SetValue(PlacementModeProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                popover.OnPopoverPropertiesChanged(nameof(PlacementModeProperty));
            }
        }
        #endregion

        #region Height
        /// <summary>
        /// Identifies the <see cref="Height"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty HeightProperty =
            DependencyProperty.RegisterAttached("Height", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(double.NaN));

        /// <summary>
        /// Returns the value of the <see cref="HeightProperty"/> dependency property.
        /// </summary>
        public static double GetHeight(DependencyObject obj)
        {
            // NaN is the default and stands for "no explicit height", following the usual XAML
            // convention. Callers should test it with double.IsNaN, since NaN == NaN is false.
            return (double)obj.GetValue(HeightProperty);
        }

        /// <summary>
        /// Sets the <see cref="HeightProperty"/> dependency property.
        /// </summary>
        public static void SetHeight(DependencyObject obj, double value)
        {
            // Unlike the offset and placement setters, this one does not notify the popover. A
            // height change is only seen when the popover reads it again.
            obj.SetValue(HeightProperty, value);
        }
        #endregion

        #region Width
        /// <summary>
        /// Identifies the <see cref="Width"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty WidthProperty =
            DependencyProperty.RegisterAttached("Width", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(double.NaN));

        /// <summary>
        /// Returns the value of the <see cref="WidthProperty"/> dependency property.
        /// </summary>
        public static double GetWidth(DependencyObject obj)
        {
            // NaN is the default and means no explicit width. Test it with double.IsNaN.
            return (double)obj.GetValue(WidthProperty);
        }

        /// <summary>
        /// Sets the <see cref="WidthProperty"/> dependency property.
        /// </summary>
        public static void SetWidth(DependencyObject obj, double value)
        {
            // This does not notify the popover, so a width change made while it is open is only
            // picked up at its next read.
            obj.SetValue(WidthProperty, value);
        }
        #endregion

        #region MinHeight
        /// <summary>
        /// Identifies the <see cref="MinHeight"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty MinHeightProperty =
            DependencyProperty.RegisterAttached("MinHeight", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(0d));

        /// <summary>
        /// Returns the value of the <see cref="MinHeightProperty"/> dependency property.
        /// </summary>
        public static double GetMinHeight(DependencyObject obj)
        {
            // Defaults to 0, so there is no lower bound unless one is set.
            return (double)obj.GetValue(MinHeightProperty);
        }

        /// <summary>
        /// Sets the <see cref="MinHeightProperty"/> dependency property.
        /// </summary>
        public static void SetMinHeight(DependencyObject obj, double value)
        {
            // This does not notify the popover.
            obj.SetValue(MinHeightProperty, value);
        }
        #endregion

        #region MaxWidth
        /// <summary>
        /// Identifies the <see cref="MaxWidth"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty MaxWidthProperty =
            DependencyProperty.RegisterAttached("MaxWidth", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(double.PositiveInfinity));

        /// <summary>
        /// Returns the value of the <see cref="MaxWidthProperty"/> dependency property.
        /// </summary>
        public static double GetMaxWidth(DependencyObject obj)
        {
            // Defaults to positive infinity, so there is no upper bound unless one is set.
            return (double)obj.GetValue(MaxWidthProperty);
        }

        /// <summary>
        /// Sets the <see cref="MaxWidthProperty"/> dependency property.
        /// </summary>
        public static void SetMaxWidth(DependencyObject obj, double value)
        {
            // This does not notify the popover.
            obj.SetValue(MaxWidthProperty, value);
        }
        #endregion

        #region MaxHeight
        /// <summary>
        /// Identifies the <see cref="MaxHeight"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty MaxHeightProperty =
            DependencyProperty.RegisterAttached("MaxHeight", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(double.PositiveInfinity));

        /// <summary>
        /// Returns the value of the <see cref="MaxHeightProperty"/> dependency property.
        /// </summary>
        public static double GetMaxHeight(DependencyObject obj)
        {
            // Defaults to positive infinity, so there is no upper bound unless one is set.
            return (double)obj.GetValue(MaxHeightProperty);
        }

        /// <summary>
        /// Sets the <see cref="MaxHeightProperty"/> dependency property.
        /// </summary>
        public static void SetMaxHeight(DependencyObject obj, double value)
        {
            // This does not notify the popover.
            obj.SetValue(MaxHeightProperty, value);
        }
        #endregion

        #region ShadowVisibility
        /// <summary>
        /// Identifies the <see cref="ShadowVisibility"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty ShadowVisibilityProperty =
            DependencyProperty.RegisterAttached("ShadowVisibility", typeof(Visibility), typeof(SpectrumPopoverProperties), new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Returns the value of the <see cref="ShadowVisibilityProperty"/> dependency property.
        /// </summary>
        public static Visibility GetShadowVisibility(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(ShadowVisibilityProperty);
        }

        /// <summary>
        /// Sets the <see cref="ShadowVisibilityProperty"/> dependency property.
        /// </summary>
        public static void SetShadowVisibility(DependencyObject obj, Visibility value)
        {
            // The shadow is visible by default. This setter does not notify the popover, so a
            // change is only seen when the popover reads it again.
            obj.SetValue(ShadowVisibilityProperty, value);
        }
        #endregion

        #region IsDynamicPlacementEnabled
        /// <summary>
        /// Identifies the <see cref="IsDynamicPlacementEnabled"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty IsDynamicPlacementEnabledProperty =
            DependencyProperty.RegisterAttached("IsDynamicPlacementEnabled", typeof(bool), typeof(SpectrumPopoverProperties), new PropertyMetadata(true));

        /// <summary>
        /// Returns the value of the <see cref="IsDynamicPlacementEnabledProperty"/> dependency property.
        /// </summary>
        public static bool GetIsDynamicPlacementEnabled(DependencyObject obj)
        {
            // Defaults to true.
            return (bool)obj.GetValue(IsDynamicPlacementEnabledProperty);
        }

        /// <summary>
        /// Sets the <see cref="IsDynamicPlacementEnabledProperty"/> dependency property.
        /// </summary>
        public static void SetIsDynamicPlacementEnabled(DependencyObject obj, bool value)
        {
            // This does not notify the popover, so toggling it does not by itself cause a new
            // placement.
            obj.SetValue(IsDynamicPlacementEnabledProperty, value);
        }
        #endregion

        #region CornerRadius
        /// <summary>
        /// Identifies the <see cref="CornerRadius"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached("CornerRadius", typeof(CornerRadius), typeof(SpectrumPopoverProperties), new PropertyMetadata(SpectrumResourceProvider.GetValue("SpectrumPopoverDimensionsBorderRadius")));

        /// <summary>
        /// Returns the value of the <see cref="CornerRadiusProperty"/> dependency property.
        /// </summary>
        public static CornerRadius GetCornerRadius(DependencyObject obj)
        {
            // The default comes from the resource key "SpectrumPopoverDimensionsBorderRadius". It
            // is read once, when the static field is initialised, not each time the value is used.
            // The cast assumes that resource is a CornerRadius, and the metadata holds whatever
            // object the provider returned.
            return (CornerRadius)obj.GetValue(CornerRadiusProperty);
        }

        /// <summary>
        /// Sets the <see cref="CornerRadiusProperty"/> dependency property.
        /// </summary>
        public static void SetCornerRadius(DependencyObject obj, CornerRadius value)
        {
            // Corner rounding notifies the popover, unlike the size and shadow setters, so it can
            // restyle right away.
            obj.SetValue(CornerRadiusProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                popover.OnPopoverPropertiesChanged(nameof(CornerRadiusProperty));
            }
        }
        #endregion

        #region PopInAnimationHorizontalOffset
        /// <summary>
        /// Identifies the <see cref="PopInAnimationHorizontalOffset"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty PopInAnimationHorizontalOffsetProperty =
            DependencyProperty.RegisterAttached("PopInAnimationHorizontalOffset", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(0d));

        /// <summary>
        /// Returns the value of the <see cref="PopInAnimationHorizontalOffsetProperty"/> dependency property.
        /// </summary>
        public static double GetPopInAnimationHorizontalOffset(DependencyObject obj)
        {
            return (double)obj.GetValue(PopInAnimationHorizontalOffsetProperty);
        }

        /// <summary>
        /// Sets the <see cref="PopInAnimationHorizontalOffsetProperty"/> dependency property.
        /// </summary>
        public static void SetPopInAnimationHorizontalOffset(DependencyObject obj, double value)
        {
            // Stored before notifying so the popover reads the new entry-animation offset. The
            // default is 0, meaning no horizontal travel when it appears.
            obj.SetValue(PopInAnimationHorizontalOffsetProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                popover.OnPopoverPropertiesChanged(nameof(PopInAnimationHorizontalOffsetProperty));
            }
        }
        #endregion

        #region PopInAnimationVerticalOffset
        /// <summary>
        /// Identifies the <see cref="PopInAnimationVerticalOffset"/> dependency property.
        /// </summary>
        internal static readonly DependencyProperty PopInAnimationVerticalOffsetProperty =
            DependencyProperty.RegisterAttached("PopInAnimationVerticalOffset", typeof(double), typeof(SpectrumPopoverProperties), new PropertyMetadata(0d));

        /// <summary>
        /// Returns the value of the <see cref="PopInAnimationVerticalOffsetProperty"/> dependency property.
        /// </summary>
        public static double GetPopInAnimationVerticalOffset(DependencyObject obj)
        {
            return (double)obj.GetValue(PopInAnimationVerticalOffsetProperty);
        }

        /// <summary>
        /// Sets the <see cref="PopInAnimationVerticalOffsetProperty"/> dependency property.
        /// </summary>
        public static void SetPopInAnimationVerticalOffset(DependencyObject obj, double value)
        {
            // Stored before notifying so the popover reads the new entry-animation offset. The
            // default is 0, meaning no vertical travel when it appears.
            obj.SetValue(PopInAnimationVerticalOffsetProperty, value);

            if (obj is ISpectrumPopover popover)
            {
                popover.OnPopoverPropertiesChanged(nameof(PopInAnimationVerticalOffsetProperty));
            }
        }
        #endregion
    }
}
