/*
 * Draws an eyedropper loupe with a circular preview of the sampled bitmap, arcs for the current
 * and sampled colors, a rotatable offset triangle and a progress ring. Init must run before
 * EyedropperViewUpdateAsyncHandler, because the handler reads the weak reference that Init
 * creates. The image source is held weakly, so an update that arrives after the source has been
 * collected changes nothing. A ShowBusy update starts the ring, and an UpdateAvailable update
 * repaints from the source and stops it.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using System;
using Windows.Foundation;
using Windows.UI;

namespace gemini_ui
{
    /// <summary>
    /// A UserControl representing an eyedropper tool.
    /// </summary>
    public sealed partial class EyedropperView : UserControl
    {
        /// <summary>
        /// Null until Init runs. Being weak, it does not by itself keep the image source alive.
        /// </summary>
        private WeakReference<IEyedropperImageDataSource> _eyedropperImageDataSource;
        /// <summary>
        /// Filled by TryGetTarget on each update, so it keeps a strong reference to the last source
        /// found.
        /// </summary>
        private IEyedropperImageDataSource _targetImageDataSource;
            public static readonly Color kEyedropperDefaultColor = (Color)(Application.Current.Resources["SpectrumStaticGray300"]);

        public EyedropperView()
        {
            InitializeComponent();
            _previewImageBackground.Fill = new SolidColorBrush
            {
                Color = EyedropperView.kEyedropperDefaultColor
            };
        }

        public void Init(FrameworkElement canvasFrameworkElement, IColorData color, IEyedropperImageDataSource imageDataSource)
        {
            _currentColorPreviewArc.Fill = brushForColor(color);
            _eyedropperImageDataSource = new WeakReference<IEyedropperImageDataSource>(imageDataSource);
            _eyedropperImageDataSource.SetTarget(imageDataSource);
        }

        public void ApplyRotateTrasform(double transformAngle, double centerX, double centerY)
        {
            if (_offsetTriangleRotateTransform == null)
            {
                // The pivot is always (49, 49), from the half-size constant. Later calls change
                // only the angle of the same transform.
                _offsetTriangleRotateTransform = new RotateTransform() { Angle = transformAngle, CenterX = EYEDROPPER_SIZE_HALF, CenterY = EYEDROPPER_SIZE_HALF };
            }
            else
            {
                _offsetTriangleRotateTransform.Angle = transformAngle;
            }
            _offsetTriagle.RenderTransform = _offsetTriangleRotateTransform;
        }


        public Ellipse GetPreviewImage()
        {
            return _previewImage;
        }

        public void SetOffsetTriangleVisibility(Visibility val)
        {
            _offsetTriagle.Visibility = val;
        }

        public void EyedropperViewUpdateAsyncHandler(EyedropperUpdateType updatetype)
        {
            switch (updatetype)
            {
                case EyedropperUpdateType.ShowBusy:
                    ShowProgressRing();
                    break;
                case EyedropperUpdateType.UpdateAvailable:
                    // If the source is gone, the ring keeps spinning and neither arc nor the
                    // preview changes.
                    if (_eyedropperImageDataSource.TryGetTarget(out _targetImageDataSource))
                    {
                        // The bitmap is shown when the triangle is visible or the source is not in
                        // multi-color mode. Otherwise both preview layers go fully transparent,
                        // but the sampled-color arc below still updates.
                        if (_offsetTriagle.Visibility == Visibility.Visible || !_targetImageDataSource.IsMultiColorMode())
                        {
                            _previewImage.Fill = new ImageBrush
                            {
                                ImageSource = _targetImageDataSource.GetSamplebitmap(),
                                Stretch = Stretch.Fill
                            };
                            _previewImageBackground.Opacity = 1;
                            _previewImage.Opacity = 1;
                        }
                        else
                        {
                            _previewImage.Opacity = 0;
                            _previewImageBackground.Opacity = 0;
                        }

                        IColorData col = _targetImageDataSource.GetSampleColor();
                        _selectedColorPreviewArc.Fill = brushForColor(col);
                        _previewImageBackground.Visibility = Visibility.Visible;
                        _progressRing.IsActive = false;
                    }
                    break;
                default:
                    break;
            }
        }

        private void ShowProgressRing()
        {
            // Sets IsActive only when the ring is not already spinning, so repeated ShowBusy
            // updates leave it as it is.
            if (!_progressRing.IsActive)
                _progressRing.IsActive = true;
        }

        private Brush brushForColor(IColorData color)
        {
            // The color's own ImageBrush wins when it returns one. Otherwise a solid brush is
            // built from its UI color.
            ImageBrush image = color.Image();
            if (image != null)
            {
                return image;
            }
            else
            {
                return new SolidColorBrush(color.ColorToUIColor());
            }
        }

        const int EYEDROPPER_SIZE_HALF = 49;
        RotateTransform _offsetTriangleRotateTransform;
    }
}
