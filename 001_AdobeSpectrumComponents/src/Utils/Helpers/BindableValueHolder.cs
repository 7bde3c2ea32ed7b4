/*
 * Wraps one arbitrary object in a dependency property so it can serve as a data-binding source or
 * target, with Value reading and writing ValueProperty directly.
 */
using Microsoft.UI.Xaml;

namespace Adobe.SpectrumComponents.Utils.Helpers
{
    public sealed class BindableValueHolder : DependencyObject
    {
        internal static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(object), typeof(BindableValueHolder), null);

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public BindableValueHolder() { }
    }
}
