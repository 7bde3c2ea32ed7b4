// Stand-in for CommunityToolkit.WinUI.UI.Controls.DropShadowPanel (the toolkit is not served here):
// a content control that casts a composition drop shadow of its content's size behind it, masked
// to the content's shape when the content is an image, shape or text block.
// See README.md, "Stand-ins".
using System.Numerics;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI;

namespace CommunityToolkit.WinUI.UI.Controls
{
    /// <summary>
    /// Casts a composition drop shadow behind its content. The constructor builds one sprite visual
    /// that carries one DropShadow. OnApplyTemplate hangs that visual under the template's
    /// ShadowElement border and follows the content presenter's size. Each change to a shadow
    /// property or to the content pushes the new values or alpha mask onto the DropShadow. The
    /// toolkit control takes its template from its default style, but this stub builds its template
    /// from an inline XAML string, which is parsed once and shared by all instances.
    /// </summary>
    public class DropShadowPanel : ContentControl
    {
        // The template: the shadow's host sits under the content, both aligned as the content asks.
        private const string TemplateXaml =
            "<ControlTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\">" +
            "<Grid Background=\"{TemplateBinding Background}\" BorderBrush=\"{TemplateBinding BorderBrush}\" BorderThickness=\"{TemplateBinding BorderThickness}\">" +
            "<Border x:Name=\"ShadowElement\" HorizontalAlignment=\"{TemplateBinding HorizontalContentAlignment}\" VerticalAlignment=\"{TemplateBinding VerticalContentAlignment}\" Margin=\"{TemplateBinding Padding}\"/>" +
            "<ContentPresenter x:Name=\"ContentPresenter\" Content=\"{TemplateBinding Content}\" ContentTemplate=\"{TemplateBinding ContentTemplate}\" HorizontalAlignment=\"{TemplateBinding HorizontalContentAlignment}\" VerticalAlignment=\"{TemplateBinding VerticalContentAlignment}\" Margin=\"{TemplateBinding Padding}\"/>" +
            "</Grid></ControlTemplate>";

        private static ControlTemplate _template;

        private readonly DropShadow _dropShadow;
        private readonly SpriteVisual _shadowVisual;
        private Border _border;
        private FrameworkElement _contentPresenter;

        public static readonly DependencyProperty BlurRadiusProperty = DependencyProperty.Register(
            nameof(BlurRadius), typeof(double), typeof(DropShadowPanel), new PropertyMetadata(9.0, OnShadowPropertyChanged));

        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(
            nameof(Color), typeof(Color), typeof(DropShadowPanel), new PropertyMetadata(Microsoft.UI.Colors.Black, OnShadowPropertyChanged));

        public static readonly DependencyProperty OffsetXProperty = DependencyProperty.Register(
            nameof(OffsetX), typeof(double), typeof(DropShadowPanel), new PropertyMetadata(0.0, OnShadowPropertyChanged));

        public static readonly DependencyProperty OffsetYProperty = DependencyProperty.Register(
            nameof(OffsetY), typeof(double), typeof(DropShadowPanel), new PropertyMetadata(0.0, OnShadowPropertyChanged));

        public static readonly DependencyProperty OffsetZProperty = DependencyProperty.Register(
            nameof(OffsetZ), typeof(double), typeof(DropShadowPanel), new PropertyMetadata(0.0, OnShadowPropertyChanged));

        public static readonly DependencyProperty ShadowOpacityProperty = DependencyProperty.Register(
            nameof(ShadowOpacity), typeof(double), typeof(DropShadowPanel), new PropertyMetadata(1.0, OnShadowPropertyChanged));

        public static readonly DependencyProperty IsMaskedProperty = DependencyProperty.Register(
            nameof(IsMasked), typeof(bool), typeof(DropShadowPanel), new PropertyMetadata(true, OnShadowPropertyChanged));

        public DropShadowPanel()
        {
            // The template is set as a local value. In this stub, a Template setter in a Style or
            // implicit style is outranked by that value and has no effect, whereas the toolkit
            // control sets only its DefaultStyleKey and lets styles supply the template.
            Template = _template ??= (ControlTemplate)XamlReader.Load(TemplateXaml);

            Compositor compositor = ElementCompositionPreview.GetElementVisual(this).Compositor;
            _shadowVisual = compositor.CreateSpriteVisual();
            _dropShadow = compositor.CreateDropShadow();
            _shadowVisual.Shadow = _dropShadow;
            UpdateShadow();
        }

        public double BlurRadius { get => (double)GetValue(BlurRadiusProperty); set => SetValue(BlurRadiusProperty, value); }

        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }

        public double OffsetX { get => (double)GetValue(OffsetXProperty); set => SetValue(OffsetXProperty, value); }

        public double OffsetY { get => (double)GetValue(OffsetYProperty); set => SetValue(OffsetYProperty, value); }

        public double OffsetZ { get => (double)GetValue(OffsetZProperty); set => SetValue(OffsetZProperty, value); }

        public double ShadowOpacity { get => (double)GetValue(ShadowOpacityProperty); set => SetValue(ShadowOpacityProperty, value); }

        /// <summary>Whether the shadow takes the content's shape (image, shape or text) rather than its box.</summary>
        public bool IsMasked { get => (bool)GetValue(IsMaskedProperty); set => SetValue(IsMaskedProperty, value); }

        public DropShadow DropShadow => _dropShadow;

        public CompositionBrush Mask
        {
            get => _dropShadow.Mask;
            set => _dropShadow.Mask = value;
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (_border != null)
            {
                ElementCompositionPreview.SetElementChildVisual(_border, null);
            }
            if (_contentPresenter != null)
            {
                _contentPresenter.SizeChanged -= OnContentSizeChanged;
            }

            _border = GetTemplateChild("ShadowElement") as Border;
            _contentPresenter = GetTemplateChild("ContentPresenter") as FrameworkElement;

            if (_border != null)
            {
                ElementCompositionPreview.SetElementChildVisual(_border, _shadowVisual);
            }
            if (_contentPresenter != null)
            {
                _contentPresenter.SizeChanged += OnContentSizeChanged;
            }
            UpdateShadowMask();
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            UpdateShadowMask();
        }

        private void OnContentSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _shadowVisual.Size = new Vector2((float)e.NewSize.Width, (float)e.NewSize.Height);
            if (_border != null)
            {
                _border.Width = e.NewSize.Width;
                _border.Height = e.NewSize.Height;
            }
            UpdateShadowMask();
        }

        private static void OnShadowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var panel = (DropShadowPanel)d;
            if (e.Property == IsMaskedProperty)
            {
                panel.UpdateShadowMask();
            }
            else
            {
                panel.UpdateShadow();
            }
        }

        private void UpdateShadow()
        {
            _dropShadow.BlurRadius = (float)BlurRadius;
            _dropShadow.Color = Color;
            _dropShadow.Offset = new Vector3((float)OffsetX, (float)OffsetY, (float)OffsetZ);
            _dropShadow.Opacity = (float)ShadowOpacity;
        }

        private void UpdateShadowMask()
        {
            if (!IsMasked)
            {
                _dropShadow.Mask = null;
                return;
            }

            switch (Content)
            {
                case Image image:
                    _dropShadow.Mask = image.GetAlphaMask();
                    break;
                case Shape shape:
                    _dropShadow.Mask = shape.GetAlphaMask();
                    break;
                case TextBlock textBlock:
                    _dropShadow.Mask = textBlock.GetAlphaMask();
                    break;
                default:
                    _dropShadow.Mask = null;
                    break;
            }
        }
    }
}
