/*
 * A layer properties panel that stacks mask, adjustment, blending, text and motion-effects
 * sub-views inside a scroll viewer and exposes forwarding methods that set their visibility and
 * values. The text view is supplied by the caller and the motion-effects view is created on first
 * demand; both are inserted into the stack panel after the mask view, so every method touching
 * them checks for null first. Loaded subscribes to the toolbar-position notification and to the
 * mask view's density events, which are re-raised through this control's own events, and Unloaded
 * removes the same handlers. The data source is held weakly and also handed to the header.
 */
using System;
using System.Numerics;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Adobe.SpectrumComponents.Utils;
using gemini_uwp_bridge;
using Windows.UI.Core;
using Windows.System;
using WinRT.Interop;
using Microsoft.UI.Windowing;
using Microsoft.UI;
using Adobe.SpectrumComponents;
using Windows.Graphics;
using Windows.Foundation.Metadata;

namespace gemini_ui.layers
{
    public sealed partial class PropertiesView : UserControl
    {
        /// <summary>
        /// Extra space reserved below the scroll viewer when UpdateContent computes its height.
        /// </summary>
        private const int _kBottomOffset = 70;

        /// <summary>
        /// Stays null until AddTextPropertiesView supplies an element.
        /// </summary>
        private TextPropertiesView _textPropertiesView = null;
        /// <summary>
        /// Stays null until SetMotionPathPropertiesVisible is first called with true.
        /// </summary>
        private MotionEffectsView _motionEffectsView = null;

        public bool IsLeftToolbar { get; set; }

        /// <summary>
        /// Weak reference, so this panel does not keep the data source alive; the DataSource getter
        /// returns null when nothing was set or the target has been collected.
        /// </summary>
        private WeakReference<ILayersDataSource> _dataSource;

        public event MaskDensityValueChangeStartingHandler MaskDensityValueChangeStartingEvent;
        public event MaskDensityValueChangedHandler MaskDensityValueChangedEvent;
        public event MaskDensityValueChangeCompletedHandler MaskDensityValueChangeCompletedEvent;

        public ILayersDataSource DataSource
        {
            get
            {
                if (_dataSource is not null && _dataSource.TryGetTarget(out var result))
                {
                    return result;
                }
                else return null;
            }
            set
            {
                // The header receives the strong reference directly, while this panel keeps only
                // the weak one.
                _propertiesHeader.DataSource = value;
                _dataSource = new WeakReference<ILayersDataSource>(value);
            }
        }

        public PropertiesView()
        {
            this.InitializeComponent();
            _scrollViewer.Style = (Style)SpectrumResourceProvider.GetValue("SpectrumScrollViewer");
            // Subscriptions are made in Loaded rather than here so that each one is paired with
            // its removal in Unloaded, even if the control is loaded and unloaded several times.
            this.Loaded += PropertiesView_Loaded;
            this.Unloaded += PropertiesView_UnLoaded;
        }

        public void UpdateContent()
        {
            _propertiesHeader.RefreshThumbnails();
            // We need to update the layers panel height when the text view or motion effect view is visible.
            if ((_textPropertiesView != null && _textPropertiesView.Visibility == Visibility.Visible)
                || (_motionEffectsView != null && _motionEffectsView.Visibility == Visibility.Visible))
            {
                // For example, a page height of 900, a header text height of 40 and a header
                // actual height of 200 give 900 - 40 - 200 - 70 = 590. When neither view is
                // visible the height is left unchanged.
                _scrollViewer.Height = XamlUtils.PageHeight - _headerTextBlock.Height
                                            - _propertiesHeader.ActualHeight - _kBottomOffset;
            }
        }

        public void SetMaskPropertiesVisible(bool visible)
        {
            _maskPropertiesView.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void SetTextPropertiesVisible(bool visible)
        {
            if(_textPropertiesView != null)
            {
                _textPropertiesView.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public void SetAdjustmentPropertiesVisible(bool visible)
        {
            _adjustmentPropertiesView.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void SetMotionPathPropertiesVisible(bool visible)
        {
            // A call with false before the view exists does nothing; the first call with true
            // creates the view, which keeps its default Visible state.
            if(visible && _motionEffectsView == null)
            {
                _motionEffectsView = new MotionEffectsView();
                _motionEffectsView.Margin = new Thickness(0, 0, 0, 8);

                // We want to add this view right after text properties, if there's any in view, else
                // after the mask properties view.
                var insertIndex = _propertiesStackPanel.Children.IndexOf(_maskPropertiesView);

                // AddTextPropertiesView places the text view right after the mask view, so
                // inserting after the text view keeps the order mask, text, motion.
                if(_textPropertiesView != null)
                {
                    insertIndex = _propertiesStackPanel.Children.IndexOf(_textPropertiesView);
                }

                _propertiesStackPanel.Children.Insert(insertIndex + 1, _motionEffectsView);
            }
            else if(_motionEffectsView != null)
            {
                // Once created, the view is only shown or collapsed and never removed from the
                // stack panel.
                _motionEffectsView.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public void SetAdjustmentConfiguration(AdjustmentConfig config)
        {
            _adjustmentPropertiesView.Configuration = config;
        }

        /// <summary>
        /// Forwards to the adjustment view.
        /// </summary>
        public void SetSlidersEvents()
        {
            _adjustmentPropertiesView.SetSlidersEvents();
        }

        public void SetAdjustmentSelectedGroupIndex(int groupIndex)
        {
           _adjustmentPropertiesView.SelectedGroupIndex = groupIndex;
        }

        public void SetAdjustmentParameterValue(LayerAdjustmentParameter parameter, int value)
        {
            _adjustmentPropertiesView.SetAdjustmentParameterValue(parameter, value);
        }

        public AdjustmentPropertiesView AdjustmentPropertiesViewSource 
        {
            get { return _adjustmentPropertiesView;}
        }

        public MotionEffectsView MotionEffectsViewSource
        {
            get { return _motionEffectsView; }
        }

        public TextPropertiesView TextPropertiesViewSource
        {
            get { return _textPropertiesView; }
        }

        public void SetMaskDensity(double maskDensity)
        {
            _maskPropertiesView.SetMaskDensity(maskDensity);
        }

        public void SetMotionEffectsValues(uint spriteNumber, double scatter, int speedOption, bool easeInOut,
                                          double velocity, double alignToPath,
                                          double perlinNoise, double oscillation, uint oscillationCount,
                                          bool rippleEnabled, double rippling, uint rippleCount,
                                          bool rotateEnabled, int rotateOption, bool counterclockwise)
        {
            // Values sent before the motion view is created are dropped, and they are not replayed
            // when it appears later.
            if(_motionEffectsView != null)
            {
                _motionEffectsView.SetMotionEffectsValues(spriteNumber, scatter, speedOption, easeInOut,
                                                           velocity, alignToPath,
                                                           perlinNoise, oscillation, oscillationCount,
                                                           rippleEnabled, rippling, rippleCount,
                                                           rotateEnabled, rotateOption, counterclockwise);
            }
        }

        public void ShowMixedStateForMotionBrushProperty(uint propertyIndex, bool showMixedState) 
        {
            // Like SetMotionEffectsValues, this does nothing until the motion view exists.
            if(_motionEffectsView != null)
            {
                _motionEffectsView.UpdateMixedStateForMotionBrushProperty(propertyIndex, showMixedState);
            }
        }

        // -------- Events handlers ----------- //

        private void PropertiesView_Loaded(object sender, RoutedEventArgs e)
        {
            // The key must match the one used by the sender; the payload arrives as an object and
            // is cast to bool in OnToolbarPositionSwitched.
            ViewNotifications.Subscribe("SWITCH_TOOLBAR_POSITION_NOTIFICATION", OnToolbarPositionSwitched);

            _maskPropertiesView.MaskDensityValueChangeStartingEvent += MaskDensityValueChangeStarting;
            _maskPropertiesView.MaskDensityValueChangedEvent += MaskDensityValueChanged;
            _maskPropertiesView.MaskDensityValueChangeCompletedEvent += MaskDensityValueChangeCompleted;
            // Applies the current IsLeftToolbar value, which may have been set before the control
            // loaded.
            UpdateStyle();
        }

        private void PropertiesView_UnLoaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.UnSubscribe("SWITCH_TOOLBAR_POSITION_NOTIFICATION", OnToolbarPositionSwitched);

            // Unsubscribing the same handler instances prevents duplicate forwarding after a later
            // Loaded.
            _maskPropertiesView.MaskDensityValueChangeStartingEvent -= MaskDensityValueChangeStarting;
            _maskPropertiesView.MaskDensityValueChangedEvent -= MaskDensityValueChanged;
            _maskPropertiesView.MaskDensityValueChangeCompletedEvent -= MaskDensityValueChangeCompleted;


            // Stops the generated x:Bind bindings from tracking changes while the control is
            // unloaded.
            Bindings.StopTracking();
        }

        private void MaskDensityValueChanged(uint pointerId, double maskDensity)
        {
            // The null-conditional invoke makes forwarding a no-op when nobody has subscribed to
            // this control.
            MaskDensityValueChangedEvent?.Invoke(pointerId, maskDensity);
        }

        private void MaskDensityValueChangeStarting()
        {
            MaskDensityValueChangeStartingEvent?.Invoke();
        }

        private void MaskDensityValueChangeCompleted()
        {
            MaskDensityValueChangeCompletedEvent?.Invoke();
        }

        private void UpdateStyle()
        {
            // The one-pixel border goes on the left edge when the toolbar is on the left, and on
            // the right edge otherwise.
            if (IsLeftToolbar)
            {
                _layerPropertiesViewBorder.BorderThickness = new Thickness(1, 0, 0, 0);
            }
            else
            {
                _layerPropertiesViewBorder.BorderThickness = new Thickness(0, 0, 1, 0);
            }
        }

        private void OnToolbarPositionSwitched(object isLeftToolbar)
        {
            // The unboxing cast throws if the notification payload is not a bool.
            IsLeftToolbar = (bool)isLeftToolbar;
            UpdateStyle();
        }

        public PropertiesHeader Header { get { return _propertiesHeader; } }

        public BlendingOptionsView BlendingOptionsViewSource { get { return _blendingOptionsView; } }
        public MaskPropertiesView MaskPropertiesViewSource { get { return _maskPropertiesView; } }

        public void ShowMaskOverlay(bool value) => _propertiesHeader.ShowMaskOverlay(value);

        public void AddTextPropertiesView(TextPropertiesView element)
        {
            // Replaces the stored reference; the element becomes the target of
            // SetTextPropertiesVisible and the anchor for inserting the motion view.
            _textPropertiesView = element;

            // Inserting directly after the mask view puts the text view ahead of any motion view
            // that was already inserted there.
            var insertIndex = _propertiesStackPanel.Children.IndexOf(_maskPropertiesView);
            _propertiesStackPanel.Children.Insert( insertIndex + 1, element );
        }

        public ScrollViewer ScrollViewer {
            get => _scrollViewer;
        }
    }

    /// <summary>
    /// Plain holder for per-pointer drag state: whether the list is pressed, where the pointer
    /// started, where it was last, and the current user action.
    /// </summary>
    public class DraggableListViewPointerSpecificProperties
    {
        public bool _isListPressed { get; set; }
        public Windows.Foundation.Point _startLocationOfPointer { get; set; }
        public Windows.Foundation.Point _previousLocationOfPointer { get; set; }
        public UserAction _userAction { get; set; }
    }

}
