/*
 * Draws one layer's thumbnail tile: a rendition image over a checkerboard, a type badge, a status
 * icon with a translucent overlay, optional group separator lines, a motion icon or frame number,
 * and a solid fill for mask layers. Most public setters store a backing field and then call a
 * refresh method (UpdateThumbnailView, UpdateBordersAndBadge or ModifyLayerBadge,
 * ModifyLayerStatusIcon, UpdateClippingStatus), which reads the fields and writes properties of
 * the XAML elements. Margins that depend on size are computed only in the Loaded handler, so any
 * layout refresh that runs earlier uses the default group margin. The highlight flag picks between
 * two shared theme brushes, used for the border, badge stroke, badge image and group lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.Graphics.Canvas;
using Microsoft.Graphics.Canvas.Brushes;
using Microsoft.Graphics.Canvas.UI;
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.Graphics.Canvas.Geometry;
using Microsoft.Graphics.Canvas.Text;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.UI;
using Microsoft.UI.Xaml;
using gemini_ui;
using gemini_uwp_bridge;

namespace gemini_ui.layers
{
    public sealed partial class ThumbnailView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// These brushes are static, so their colors are read from the application resources once,
        /// when the type is first initialized, and then shared by every thumbnail; the resource
        /// keys must resolve at that moment.
        /// </summary>
        private static readonly SolidColorBrush
            _blurRectHighlightedColor = new SolidColorBrush((Color)Application.Current.Resources["SpectrumStaticBlue500"]);

        private static readonly SolidColorBrush
            _redColor = new SolidColorBrush(Microsoft.UI.Colors.Red);

        private static readonly SolidColorBrush
            _blackColor = new SolidColorBrush(Microsoft.UI.Colors.Black);

        private static readonly SolidColorBrush
            _whiteColor = new SolidColorBrush(Microsoft.UI.Colors.White);

        private static readonly SolidColorBrush
            _transparentColor = new SolidColorBrush(Microsoft.UI.Colors.Transparent);

        private static readonly SolidColorBrush
            _spectrumHighlightedColor = new SolidColorBrush((Color)Application.Current.Resources["SpectrumStaticBlue600"]);

        private static readonly SolidColorBrush
            _spectrumUnhighlightedColor = new SolidColorBrush((Color)Application.Current.Resources["SpectrumGray600"]);

        /// <summary>
        /// Backing store for Rendition; the image itself reaches the screen through _imageBrush.
        /// </summary>
        BitmapSource _renditionProperty;
        ImageBrush _imageBrush;
        LayerType _layerTypeAttributeProperty;
        /// <summary>
        /// Public field behind LayerBadgeTypeAttribute; writing it directly stores the value but
        /// skips ModifyLayerBadge, so the badge is not redrawn until something else calls it.
        /// </summary>
        public LayerBadgeType _layerBadgeTypeAttribute = LayerBadgeType.untyped;
        bool _isMaskLayer = false;
        bool _isMotionLayer = false;
        double _backgroundColorOpacity;
        LayerStatus _layerStatus;
        bool _isHighlighted;
        bool _isClipped;
        /// <summary>
        /// Either an Ellipse or a rounded Rectangle, chosen by ModifyLayerBadge from the badge
        /// type; it is added to and removed from the badge panel together with _badgeImage.
        /// </summary>
        Shape _badgeBorder;
        BitmapIcon _badgeImage;
        bool _isBlurRectHighlighted;
        bool _showMaskOverlay;
        bool _isFrameOnMotionTimeline = false;
        /// <summary>
        /// Kept so that IsFrameOnMotionTimeline can copy the latest number into the text element
        /// when it is switched on.
        /// </summary>
        private string _frameNumber = "";

        /// <summary>
        /// Size of the badge panel, its border shape and its image, so all three overlap exactly.
        /// </summary>
        const double kBadgeSize = 18.0;
        const double kSquareBadgeCornerRadius = 3.0;
        /// <summary>
        /// Used as the left margin of the badge panel, pulling it 5 units left of its layout slot.
        /// </summary>
        const double kBadgeMargin = -5.0; // negative values are intentional
        /// <summary>
        /// Shared by the status overlay and the blur highlight, so both show at the same strength.
        /// </summary>
        const double kBlurRectOpacity = 0.3;  // this is a constant value specified by design
                                              // to be copied.
        public const double kClippedHeight = 54.0;  // Clipped layer height is at 85% of height.
        /// <summary>
        /// Height of a thumbnail that is not clipped; UpdateClippingStatus switches between this
        /// and kClippedHeight.
        /// </summary>
        public const double kHeight = 64.0;

        /// <summary>
        /// Multiplied by the control height in the Loaded handler: at height 64 it gives a group
        /// margin of 8.
        /// </summary>
        const double kGroupMarginRatio = 0.125; // Makes the Top margin for group and no
                                                // group thumbnails the same.

        const double kGroupSeparatorTopMarginRatio = 0.03125;  // Top margin on visual separator lines
                                                               // between group and ungrouped thumbnails.

        const double kGroupSeparatorHeightRatio = 0.03125; // Height of visual separator lines between
                                                           // group and ungrouped thumbnails.

        const double kRenditionRectMargin = 0.0625;    // Margin of ungrouped thumbnails.
        /// <summary>
        /// Fraction of the control width used as left and right inset of the longer separator line.
        /// </summary>
        const double kLongerGroupLineSideSeparatorRatio = 0.0625;
        /// <summary>
        /// Twice the inset of the longer line, which is what makes the second separator line
        /// shorter.
        /// </summary>
        const double kSmallerGroupLineSideSeparatorRatio = 0.125;

        /// <summary>
        /// Left indent applied to _container for clipped layers.
        /// </summary>
        const double kClippedLeftMargin = 10.0;

        /// <summary>
        /// Placeholder until Loaded replaces it with Height * kGroupMarginRatio; any group layout
        /// done before Loaded subtracts only 1.
        /// </summary>
        private double _groupMargin = 1; // Top margin for group and no group thumbnails.

        /// <summary>
        /// Call order matters: SetUpBadge creates _badgeImage, which UpdateBordersAndBadge (through
        /// ModifyLayerBadge) needs for its automation properties, and UpdateClippingStatus sets
        /// Height to 64 or 54 before Loaded scales margins from it.
        /// </summary>
        public ThumbnailView()
        {
            InitializeComponent();
            Loaded += ThumbnailViewLoaded;
            SetUpLayerStatusIcon();
            SetUpBadge();
            UpdateBordersAndBadge();
            SetUpBlurRect();
            UpdateClippingStatus();

            // Created last but still before any property setter can run, so Rendition always has a
            // brush to write into; Uniform keeps the image's aspect ratio inside the rectangle.
            _imageBrush = new ImageBrush();
            _imageBrush.Stretch = Microsoft.UI.Xaml.Media.Stretch.Uniform;
            _renditionRectangle.Fill = _imageBrush;
        }

        /// <summary>
        /// Runs once the control is in the visual tree; every margin and height here is a fraction
        /// of the current Width and Height, so it is computed here and not in the constructor.
        /// </summary>
        private void ThumbnailViewLoaded(object sender, RoutedEventArgs e)
        {
            _imageRect.Source = AppIconResources.layerThumbnailBackground;
            // Update size-related properties
            _groupMargin = this.Height * kGroupMarginRatio;
            // With Height 64 the top margin is 64 * 0.03125 = 2; the side insets are 6.25% of the
            // width for this line and 12.5% for the shorter one.
            _longerGroupLine.Margin = new Thickness(this.Width * kLongerGroupLineSideSeparatorRatio,
                                                    this.Height * kGroupSeparatorTopMarginRatio,
                                                    this.Width * kLongerGroupLineSideSeparatorRatio,
                                                    0);
            _smallerGroupLine.Margin = new Thickness(this.Width * kSmallerGroupLineSideSeparatorRatio,
                                                     this.Height * kGroupSeparatorTopMarginRatio,
                                                     this.Width * kSmallerGroupLineSideSeparatorRatio,
                                                     0);
            // Height 64 gives 2-unit separator lines.
            _longerGroupLine.Height = this.Height * kGroupSeparatorHeightRatio;
            _smallerGroupLine.Height = this.Height * kGroupSeparatorHeightRatio;

            // Insets the image by 6.25% on each side, 4 units vertically at Height 64;
            // _backgroundRect gets the same margin so the mask fill covers exactly the image area.
            _renditionRectangle.Margin = new Thickness(this.Width * kRenditionRectMargin,
                                                        this.Height * kRenditionRectMargin,
                                                        this.Width * kRenditionRectMargin,
                                                        this.Height * kRenditionRectMargin);
            _backgroundRect.Margin = new Thickness(kRenditionRectMargin * this.Width,
                                                    kRenditionRectMargin * this.Height,
                                                    kRenditionRectMargin * this.Width,
                                                    kRenditionRectMargin * this.Height);

            // Applies the now-known _groupMargin and heights to the group lines and checkerboard.
            UpdateThumbnailView();
        }

        /// <summary>
        /// Returns 58 whatever layerType is passed; the float literal is widened to double.
        /// </summary>
        public static double HeightOfThumbnailView(LayerType layerType)
        {
            return 58.0f; // default height
        }

        /// <summary>
        /// Recomputes visibility and size from the current layer type, mask flag and motion flag;
        /// setters call it after each relevant change, so it must stay free of side effects other
        /// than writing element properties.
        /// </summary>
        private void UpdateThumbnailView()
        {
            // Background layers get a gray checkerboard fill and no background image, and mask
            // layers also hide that image.
            bool isBackgroundLayer = _layerTypeAttributeProperty == LayerType.LayerBackgroundType;
            _imageRect.Visibility = isBackgroundLayer || _isMaskLayer ? Visibility.Collapsed : Visibility.Visible;
            _checkerBoardGrid.Background = isBackgroundLayer ? new SolidColorBrush(
                (Color)Application.Current.Resources["SpectrumGray200"]) : _whiteColor;

            // A mask layer never shows the motion icon, even when _isMotionLayer is true.
            _motionIcon.Visibility = _isMotionLayer && !_isMaskLayer ? Visibility.Visible : Visibility.Collapsed;
            switch (_layerTypeAttributeProperty)
            {
                // Both section start and section end types share the group layout.
                case LayerType.LayerSectionStartType:
                case LayerType.LayerSectionEndType:
                    // Show separators between group and no group layers.
                    _longerGroupLine.Visibility = Visibility.Visible;
                    _smallerGroupLine.Visibility = Visibility.Visible;

                    // Fill is set here as well as in UpdateBordersAndBadge, because that method
                    // only recolors lines that are already visible.
                    _longerGroupLine.Fill = GetThemeColor();
                    _smallerGroupLine.Fill = GetThemeColor();


                    // Shorten the thumbnail preview of group layers
                    // so the group vs no group thumbnail height ratio is 85:100.
                    _checkerBoardGrid.Height = this.Height - _groupMargin - _checkerBoardGrid.Margin.Top - _checkerBoardGrid.Margin.Bottom;
                    break;
                default:
                    _longerGroupLine.Visibility = Visibility.Collapsed;
                    _smallerGroupLine.Visibility = Visibility.Collapsed;

                    // Normal layers use the full height minus the grid's own margins.
                    _checkerBoardGrid.Height = this.Height - _checkerBoardGrid.Margin.Top - _checkerBoardGrid.Margin.Bottom;
                    break;
            }
        }

        /// <summary>
        /// Centers the status icon in its slot; its source and size are set later by
        /// ModifyLayerStatusIcon.
        /// </summary>
        private void SetUpLayerStatusIcon()
        {
            _layerStatusIcon.HorizontalAlignment = HorizontalAlignment.Center;
            _layerStatusIcon.VerticalAlignment = VerticalAlignment.Center;
        }

        /// <summary>
        /// Sizes the badge panel and creates the single badge image that is reused for every badge
        /// type; only its UriSource changes afterwards.
        /// </summary>
        private void SetUpBadge()
        {
            _badgeContainerPanel.Height = kBadgeSize;
            _badgeContainerPanel.Width = kBadgeSize;
            _badgeContainerPanel.Margin = new Thickness(kBadgeMargin, 0, 0, 0);

            _badgeImage = new BitmapIcon
            {
                Width = kBadgeSize,
                Height = kBadgeSize,
            };
        }

        /// <summary>
        /// Collapses first so a return to the normal status hides the icon; for any other status it
        /// fetches the icon (which also sets the automation id) and applies the matching square
        /// size.
        /// </summary>
        private void ModifyLayerStatusIcon(LayerStatus layerStatus)
        {
            _layerStatusIcon.Visibility = Visibility.Collapsed;

            if (layerStatus != LayerStatus.layerStatusNormal)
            {
                _layerStatusIcon.Visibility = Visibility.Visible;

                _layerStatusIcon.Source = GetBitmapForLayerStatus(layerStatus);
                double iconSize = IconsSizeForLayerStatus(layerStatus);
                _layerStatusIcon.Width = iconSize;
                _layerStatusIcon.Height = iconSize;
            }
        }

        /// <summary>
        /// Returns the icon for a status and, as a side effect, sets the automation id of
        /// _layerStatusIcon; for normal or unknown statuses it returns null and leaves the id as it
        /// was.
        /// </summary>
        private Microsoft.UI.Xaml.Media.ImageSource GetBitmapForLayerStatus(LayerStatus layerStatus)
        {
            switch (layerStatus)
            {
                case LayerStatus.layerStatusExplicitlyHidden:
                    // Mask layers use the same mask icon for explicit and implicit hiding, but
                    // keep distinct automation ids so the two cases can still be told apart.
                    if (_isMaskLayer)
                    {
                        // this is for LayerStatus Masking 
                        AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusExpicitMask");
                        return AppIconResources.layerStatusMaskIcon;
                    }
                    else
                    {
                        AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusExplicitHide");
                        return AppIconResources.layerStatusHideIcon;
                    }

                case LayerStatus.layerStatusImplicitlyHidden:
                    if (_isMaskLayer)
                    {
                        // this is for LayerStatus Masking 
                        AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusImplicitMask");
                        return AppIconResources.layerStatusMaskIcon;
                    }
                    else
                    {
                        AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusImplicitHideIcon");
                        return AppIconResources.layerStatusHideImplicitIcon;
                    }

                case LayerStatus.layerStatusExplicitlyLocked:
                    AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusExplicitLock");
                    return AppIconResources.layerStatusLockIcon;

                case LayerStatus.layerStatusImplicitlyLocked:
                    AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusImplicitLock");
                    return AppIconResources.layerStatusLockImplicitIcon;

                case LayerStatus.layerStatusLockedTransparency:
                    AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusTransparency");
                    return AppIconResources.layerStatusTransparencyIcon;

                case LayerStatus.layerStatusReferenceLayer:
                    AutomationProperties.SetAutomationId(_layerStatusIcon, "GEMLayerStatusReferenceLayer");
                    return AppIconResources.referenceLayerIcon;


                case LayerStatus.layerStatusNormal:
                default:
                    return null;
            }
        }

        /// <summary>
        /// Lock, hide and reference icons are 22 square, the transparency icon 16; normal and
        /// unknown statuses get 0, which ModifyLayerStatusIcon never applies since it skips the
        /// normal status.
        /// </summary>
        private double IconsSizeForLayerStatus(LayerStatus layerStatus)
        {
            switch (layerStatus)
            {
                case LayerStatus.layerStatusExplicitlyLocked:
                case LayerStatus.layerStatusImplicitlyLocked:
                case LayerStatus.layerStatusImplicitlyHidden:
                case LayerStatus.layerStatusExplicitlyHidden:
                case LayerStatus.layerStatusReferenceLayer:
                    return 22.0;
                case LayerStatus.layerStatusLockedTransparency:
                    return 16.0;
                case LayerStatus.layerStatusNormal:
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Two passes: the first makes sure _badgeBorder has the right shape for the badge type,
        /// the second names the badge and points it at the right image, or removes it for untyped
        /// and unknown types.
        /// </summary>
        private void ModifyLayerBadge()
        {
            switch (_layerBadgeTypeAttribute)
            {
                case LayerBadgeType.vector:
                case LayerBadgeType.pixel:
                case LayerBadgeType.image:
                case LayerBadgeType.adjustment:
                case LayerBadgeType.availableFontText:
                case LayerBadgeType.missingFontText:
                case LayerBadgeType.unavailableFontText:
                    // An existing Ellipse is reused; any other shape is taken off the panel first,
                    // so AddLayerBadgeWithURI then finds the new border missing and adds the
                    // border and image again.
                    if (this._badgeBorder == null || !(this._badgeBorder is Ellipse))
                    {
                        RemoveLayerBadge();
                        _badgeBorder = new Ellipse
                        {
                            Width = kBadgeSize,
                            Height = kBadgeSize,
                            Fill = _whiteColor
                        };
                    }
                    break;

                case LayerBadgeType.smartObject:
                case LayerBadgeType.glob:
                    // Smart object and glob badges use a square with 3-unit rounded corners
                    // instead of a circle.
                    if (this._badgeBorder == null || !(this._badgeBorder is Microsoft.UI.Xaml.Shapes.Rectangle))
                    {
                        RemoveLayerBadge();
                        _badgeBorder = new Microsoft.UI.Xaml.Shapes.Rectangle
                        {
                            Width = kBadgeSize,
                            Height = kBadgeSize,
                            RadiusX = kSquareBadgeCornerRadius,
                            RadiusY = kSquareBadgeCornerRadius,
                            Fill = _whiteColor
                        };
                    }
                    break;
            }

            // The three text badge kinds share one accessible name but use different images, so
            // only the picture tells available, missing and unavailable fonts apart.
            switch (_layerBadgeTypeAttribute)
            {
                case LayerBadgeType.vector:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_VECTOR_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/vector_layer_badge.png"));
                    break;

                case LayerBadgeType.pixel:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_PIXEL_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/pixel_layer_badge.png"));
                    break;

                case LayerBadgeType.image:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_IMAGE_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/image_layer_badge.png"));
                    break;

                case LayerBadgeType.smartObject:
                case LayerBadgeType.glob:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_GLOB_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/smart_object_badge.png"));
                    break;

                case LayerBadgeType.availableFontText:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/text_layer_badge.png"));
                    break;

                case LayerBadgeType.missingFontText:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/missing_font_text_layer_badge.png"));
                    break;

                case LayerBadgeType.unavailableFontText:
                    AutomationProperties.SetName(_badgeImage, LocalizationUtils.GetLocalizedString("GEMUI_TEXT_BADGE_IMAGE_AUTOMATION_NAME_LABEL"));
                    AddLayerBadgeWithURI(new Uri("ms-appx:///gemini_ui/Assets/Layers/unavailable_font_text_layer_badge.png"));
                    break;

                // Untyped and any other type reach here; the badge pair is taken off the panel but
                // _badgeBorder keeps its last shape for reuse.
                default:
                    RemoveLayerBadge();
                    break;
            }

            // Set on every call, including when the badge was just removed.
            AutomationProperties.SetAutomationId(_badgeImage, "GEMLayerThumbnailBadge");
        }

        /// <summary>
        /// Puts the border and image into the panel if needed and restyles them from the current
        /// highlight state; it expects _badgeBorder to be non-null, which the first switch in
        /// ModifyLayerBadge guarantees for every type that reaches it.
        /// </summary>
        private void AddLayerBadgeWithURI(Uri uriSource)
        {
            // Border and image are added and removed as a pair, so checking the border alone tells
            // whether both are present; the border is added first so the image draws on top of it.
            if (!_badgeContainerPanel.Children.Contains(_badgeBorder))
            {
                _badgeContainerPanel.Children.Add(_badgeBorder);
                _badgeContainerPanel.Children.Add(_badgeImage);
            }
            
            _badgeBorder.Stroke = GetThemeColor(); ;
            // Matches the outer border: 2 when highlighted, 1 otherwise.
            _badgeBorder.StrokeThickness = _isHighlighted ? 2 : 1;
            RelativePanel.SetAlignVerticalCenterWithPanel(_badgeBorder, true);
            RelativePanel.SetAlignHorizontalCenterWithPanel(_badgeBorder, true);

            // Only assigned when the URI differs, so a restyle for a highlight change does not
            // reload the same bitmap.
            if (_badgeImage.UriSource != uriSource)
            {
                _badgeImage.UriSource = uriSource;
            }

            // The image's foreground color follows the same theme brush as the border stroke.
            _badgeImage.Foreground = GetThemeColor();
            RelativePanel.SetAlignVerticalCenterWithPanel(_badgeImage, true);
            RelativePanel.SetAlignHorizontalCenterWithPanel(_badgeImage, true);
        }

        /// <summary>
        /// Restyles everything that depends on _isHighlighted; called from the constructor and
        /// whenever IsHighlighted changes.
        /// </summary>
        private void UpdateBordersAndBadge()
        {
            _border.BorderBrush = GetThemeColor();
            _border.BorderThickness = GetThumbnailBorderThickness();

            // Hidden group lines are left alone; UpdateThumbnailView colors them when it makes
            // them visible.
            if (_longerGroupLine.Visibility == Visibility.Visible)
                _longerGroupLine.Fill = GetThemeColor();
            if (_smallerGroupLine.Visibility == Visibility.Visible)
                _smallerGroupLine.Fill = GetThemeColor();

            ModifyLayerBadge();
        }

        /// <summary>
        /// Clipped layers are drawn shorter (54 instead of 64), indented 10 units and marked with
        /// the clipped arrow.
        /// </summary>
        private void UpdateClippingStatus()
        {
            _clippedArrow.Visibility = _isClipped ? Visibility.Visible : Visibility.Collapsed;
            // Changes Height only; the margins computed from Height in the Loaded handler are not
            // recomputed here.
            Height = _isClipped ? kClippedHeight : kHeight;

            _container.Margin = new Thickness(_isClipped ? kClippedLeftMargin : 0, 0, 0, 0);
        }

        /// <summary>
        /// The overlay starts white and fully transparent; the status and blur highlight setters
        /// raise its opacity later.
        /// </summary>
        private void SetUpBlurRect()
        {
            _blurRect.Fill = _whiteColor;
            _blurRect.Opacity = 0;
        }

        private void RemoveLayerBadge()
        {
            if (_badgeContainerPanel.Children.Contains(_badgeBorder))
            {
                _badgeContainerPanel.Children.Remove(_badgeBorder);
                _badgeContainerPanel.Children.Remove(_badgeImage);
            }
        }

        /// <summary>
        /// Blue when highlighted, gray otherwise; both brushes are shared statics.
        /// </summary>
        private SolidColorBrush GetThemeColor()
        {
            if (_isHighlighted)
                return _spectrumHighlightedColor;
            else
                return _spectrumUnhighlightedColor;
        }

        private Thickness GetThumbnailBorderThickness()
        {
            return this._isHighlighted ? new Thickness(2.0) : new Thickness(1.0);
        }

        ///
        /// public members
        /// 
        public BitmapSource Rendition
        {
            get
            {
                return _renditionProperty;
            }
            set
            {
                _renditionProperty = value;
                _imageBrush.ImageSource = value;
                UpdateThumbnailView();
            }
        }

        public bool LayerMaskInverted { get; set; }

        public LayerType LayerTypeAttribute
        {
            get
            {
                return _layerTypeAttributeProperty;
            }
            set
            {
                // Unchanged values are ignored, so the layout is only recomputed on a real type
                // change.
                if (_layerTypeAttributeProperty != value)
                {
                    _layerTypeAttributeProperty = value;
                    UpdateThumbnailView();
                }
            }
        }

        public LayerBadgeType LayerBadgeTypeAttribute
        {
            get
            {
                return _layerBadgeTypeAttribute;
            }
            set
            {
                // Only a real change rebuilds the badge, so setting the same type twice does not
                // re-add children.
                if (_layerBadgeTypeAttribute != value)
                {
                    _layerBadgeTypeAttribute = value;
                    ModifyLayerBadge();
                }
            }
        }

        /// <summary>
        /// Only changes the opacity of _backgroundRect; its color comes from IsMaskLayer and
        /// ShowMaskOverlay, and for non-mask layers it is transparent anyway.
        /// </summary>
        public double BackgroundColorOpacity
        {
            get
            {
                return _backgroundColorOpacity;
            }
            set
            {
                _backgroundColorOpacity = value;
                _backgroundRect.Opacity = value;
            }
        }

        /// <summary>
        /// Applies on every set without a change check; it and IsFrameOnMotionTimeline both write
        /// the badge panel's visibility, so whichever is set last decides it.
        /// </summary>
        public bool IsMaskLayer
        {
            get
            {
                return _isMaskLayer;
            }
            set
            {
                _isMaskLayer = value;
                if (value)
                {
                    _badgeContainerPanel.Visibility = Visibility.Collapsed;
                    _imageRect.Visibility = Visibility.Collapsed;
                    // Picks the fill from the ShowMaskOverlay value stored earlier: red when the
                    // overlay is on, black when it is off.
                    if (_showMaskOverlay)
                    {
                        _backgroundRect.Fill = _redColor;
                    }
                    else
                    {
                        _backgroundRect.Fill = _blackColor;
                    }
                }
                else
                {
                    _badgeContainerPanel.Visibility = Visibility.Visible;
                    _imageRect.Visibility = Visibility.Visible;
                    _backgroundRect.Fill = _transparentColor;
                }
                // Rerun so the motion icon and background image also respect the new mask flag.
                UpdateThumbnailView();
            }
        }

        public bool IsMotionLayer
        {
            get
            {
                return _isMotionLayer;
            }
            set
            {
                // The icon image is loaded again on every change, false included; its visibility
                // is decided by UpdateThumbnailView.
                if (_isMotionLayer != value)
                {
                    _isMotionLayer = value;
                    _motionIcon.Source = new BitmapImage(new Uri(
                        "ms-appx:///gemini_ui/Assets/layers/S_BadgeAnimationLayerHUD_18_N.png"));
                    UpdateThumbnailView();
                }
            }
        }

        /// <summary>
        /// When true the frame number replaces the badge; the stored _frameNumber is copied in, so
        /// a number set earlier appears at once.
        /// </summary>
        public bool IsFrameOnMotionTimeline
        {
            get
            {
                return _isFrameOnMotionTimeline;
            }
            set
            {
                _isFrameOnMotionTimeline = value;
                if (value)
                {
                    _badgeContainerPanel.Visibility = Visibility.Collapsed;
                    _frameNumberBackground.Visibility = Visibility.Visible;
                    _frameNumberIcon.Visibility = Visibility.Visible;
                    _frameNumberIcon.Text = _frameNumber;
                }
                else
                {
                    _badgeContainerPanel.Visibility = Visibility.Visible;
                    _frameNumberBackground.Visibility = Visibility.Collapsed;
                    _frameNumberIcon.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Writes the text even while it is hidden, so turning IsFrameOnMotionTimeline on later
        /// shows it without another set.
        /// </summary>
        public string FrameNumber
        {
            get
            {
                return _frameNumber;
            }
            set
            {
                _frameNumber = value;
                _frameNumberIcon.Text = value;
            }
        }

        public LayerStatus LayerStatusAttribute
        {
            get
            {
                return _layerStatus;
            }
            set
            {
                // On a change the icon is swapped and the overlay set to 0 for normal or 0.3
                // otherwise; this opacity ignores HighlightBlurRect, so the later of the two
                // setters decides it.
                if (_layerStatus != value)
                {
                    _layerStatus = value;
                    ModifyLayerStatusIcon(_layerStatus);
                    _blurRect.Opacity = (value == LayerStatus.layerStatusNormal) ? 0 : kBlurRectOpacity;
                }
            }
        }

        public bool IsHighlighted
        {
            get
            {
                return _isHighlighted;
            }
            set
            {
                if (_isHighlighted != value)
                {
                    _isHighlighted = value;
                    UpdateBordersAndBadge();
                }
            }
        }

        public bool IsClipped
        {
            get
            {
                return _isClipped;
            }
            set
            {
                if (_isClipped != value)
                {
                    _isClipped = value;
                    UpdateClippingStatus();
                }
            }
        }

        /// <summary>
        /// When true the overlay turns blue at 0.3 opacity; when false it returns to white, visible
        /// at 0.3 only if the status is not normal.
        /// </summary>
        public bool HighlightBlurRect
        {
            get
            {
                return _isBlurRectHighlighted;
            }
            set
            {
                _isBlurRectHighlighted = value;
                if (_isBlurRectHighlighted)
                {
                    _blurRect.Opacity = kBlurRectOpacity;
                    _blurRect.Fill = _blurRectHighlightedColor;
                }
                else
                {
                    _blurRect.Fill = _whiteColor;
                    _blurRect.Opacity = (_layerStatus == LayerStatus.layerStatusNormal) ? 0 : kBlurRectOpacity;
                }
            }
        }

        /// <summary>
        /// The value is always stored, but the fill only changes for mask layers; for other layers
        /// IsMaskLayer applies it once the layer becomes a mask.
        /// </summary>
        public bool ShowMaskOverlay
        {
            get
            {
                return _showMaskOverlay;
            }
            set
            {
                _showMaskOverlay = value;
                if (_isMaskLayer)
                {
                    if (value)
                    {
                        _backgroundRect.Fill = _redColor;
                    }
                    else
                    {
                        _backgroundRect.Fill = _blackColor;
                    }
                }
            }
        }

        #region INotifyPropertyChanged - Property change notification
        /// <summary>
        /// Event raised when a property has changed on a layer.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when no argument is
        /// given, and the null-conditional call skips raising when there are no subscribers.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
#endregion
    }
}
