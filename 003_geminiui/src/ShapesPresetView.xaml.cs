/*
 * Shows circle, square and polygon preset containers and marks one as selected. The selected
 * container gets a border, and its icon and label foregrounds are bound to a highlight brush taken
 * from the application's ThemeManager resource. A tap clears every highlight, marks the tapped
 * container and raises BasicShapePresetTappedEvent with the preset named by that container's Tag.
 * Vertex-count changes from the embedded _polygonCounter are relayed through
 * PolygonVerticesChangedEvent. That subscription is added on Loaded and removed on Unloaded only
 * once the view has no parent. setPolygonVertexCount and UpdateSelectedShape let outside code push
 * the current state into the view.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using Windows.Foundation;
using Windows.Globalization;
using WinRT;

namespace gemini_ui
{
    public sealed partial class ShapesPresetView : RelativePanel, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps repeated Loaded events from subscribing the counter handler more than once. It is
        /// cleared again only when the unloaded handler detaches that handler.
        /// </summary>
        bool _loadedEvents = false;

        /// <summary>
        /// Container currently drawn as selected, or null after UpdateSelectedShape(-1) clears
        /// every highlight.
        /// </summary>
        RelativePanel _currentSelectedPanel;

        public event BasicShapePresetTappedHandler BasicShapePresetTappedEvent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event PolygonVerticesChangedHandler PolygonVerticesChangedEvent;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The ThemeManager resource is looked up when each instance is created, so it must already
        /// be in the application resources by then. The brush is then read from it through the
        /// binding path.
        /// </summary>
        private Microsoft.UI.Xaml.Data.Binding kSelectedStateBinding = new Microsoft.UI.Xaml.Data.Binding()
        {
            Path = new PropertyPath("SpectrumBlue600Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        private Microsoft.UI.Xaml.Data.Binding kNormalStateBinding = new Microsoft.UI.Xaml.Data.Binding()
        {
            Path = new PropertyPath("SpectrumGray800Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        private Thickness kSelectedStateThickness = new Thickness(6);

        public ShapesPresetView()
        {
            this.InitializeComponent();
            
            Loaded += ShapesPresetViewLoaded;
            Unloaded += ShapesPresetViewUnloaded;
        }

        void ShapesPresetViewLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for the same instance, so the flag decides whether
            // the handler still needs attaching.
            if(!_loadedEvents)
            {
                _polygonCounter.PolygonVerticesChangedEvent += PolygonVerticesChangedEventHandler;
                _loadedEvents = true;
            }
        }

        void ShapesPresetViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Unloaded can fire while the view still has a parent. Detaching only when Parent is
            // null keeps the relay working in that case.
            if (Parent == null)
            {
                _polygonCounter.PolygonVerticesChangedEvent -= PolygonVerticesChangedEventHandler;
                _loadedEvents = false;
            }
        }

        /// <summary>
        /// Passes the counter's vertex count on unchanged to this view's subscribers.
        /// </summary>
        public void PolygonVerticesChangedEventHandler(int vertexCount)
        {
            PolygonVerticesChangedEvent?.Invoke(vertexCount);
        }

        public void setPolygonVertexCount(int vertexCount)
        {
            // Counts outside 3 to 8 are ignored and leave both the icon and the counter as they
            // were. For example, 9 returns at once.
            if(vertexCount < 3 || vertexCount > 8)
            {
                return;
            }

            // Each case sets the icon image for that count and sets the counter to the same
            // number, so the two stay in step.
            switch(vertexCount)
            {
                case 3:
                    _polygonPresetIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon3_22_N.png", UriKind.Absolute);
                    _polygonCounter.SetPolygonVertexValues(3);
                    break;

                case 4:
                    _polygonPresetIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon4_22_N.png", UriKind.Absolute);
                    _polygonCounter.SetPolygonVertexValues(4);
                    break;

                case 5:
                    _polygonPresetIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon5_22_N.png", UriKind.Absolute);
                    _polygonCounter.SetPolygonVertexValues(5);
                    break;

                case 6:
                    _polygonPresetIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon6_22_N.png", UriKind.Absolute);
                    _polygonCounter.SetPolygonVertexValues(6);
                    break;

                case 7:
                    _polygonPresetIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon7_22_N.png", UriKind.Absolute);
                    _polygonCounter.SetPolygonVertexValues(7);
                    break;

                case 8:
                    _polygonPresetIcon.UriSource = new Uri("ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon8_22_N.png", UriKind.Absolute);
                    _polygonCounter.SetPolygonVertexValues(8);
                    break;
            }
        }

        /// <summary>
        /// Index -1 clears all three highlights, and 0, 1 and 2 highlight the circle, square and
        /// polygon. Any other index changes nothing. Cases 0 to 2 only add a highlight and never
        /// remove another one, so moving the selection takes a call with -1 first.
        /// </summary>
        public void UpdateSelectedShape(int index)
        {
            switch(index)
            {
                case -1:
                    _circleContainer.BorderThickness = new Thickness(0);
                    _squareContainer.BorderThickness = new Thickness(0);
                    _polygonContainer.BorderThickness = new Thickness(0);

                    _circleText.SetBinding(TextBlock.ForegroundProperty, kNormalStateBinding);
                    _squareText.SetBinding(TextBlock.ForegroundProperty, kNormalStateBinding);
                    _polygonText.SetBinding(TextBlock.ForegroundProperty, kNormalStateBinding);

                    _circlePresetIcon.SetBinding(BitmapIcon.ForegroundProperty, kNormalStateBinding);
                    _squarePresetIcon.SetBinding(BitmapIcon.ForegroundProperty, kNormalStateBinding);
                    _polygonPresetIcon.SetBinding(BitmapIcon.ForegroundProperty, kNormalStateBinding);

                    _currentSelectedPanel = null;
                    break;

                case 0:
                    _currentSelectedPanel = _circleContainer;

                    _currentSelectedPanel.BorderThickness = new Thickness(1);
                    _circleText.SetBinding(TextBlock.ForegroundProperty, kSelectedStateBinding);
                    _circlePresetIcon.SetBinding(BitmapIcon.ForegroundProperty, kSelectedStateBinding);
                    break;

                case 1:
                    _currentSelectedPanel = _squareContainer;

                    _currentSelectedPanel.BorderThickness = new Thickness(1);
                    _squareText.SetBinding(TextBlock.ForegroundProperty, kSelectedStateBinding);
                    _squarePresetIcon.SetBinding(BitmapIcon.ForegroundProperty, kSelectedStateBinding);
                    break;

                case 2:
                    _currentSelectedPanel = _polygonContainer;

                    _currentSelectedPanel.BorderThickness = new Thickness(1);
                    _polygonText.SetBinding(TextBlock.ForegroundProperty, kSelectedStateBinding);
                    _polygonPresetIcon.SetBinding(BitmapIcon.ForegroundProperty, kSelectedStateBinding);
                    break;
            }
        }

        void BasicShapePresetTapped(object sender, TappedRoutedEventArgs e)
        {
            // Clearing everything first leaves the tapped container as the only one highlighted.
            UpdateSelectedShape(-1);

            // The handler is expected to be wired only to the RelativePanel preset containers,
            // because the lines below use the sender as one.
            _currentSelectedPanel = sender as RelativePanel;
            _currentSelectedPanel.BorderThickness = new Thickness(1);

            // Relies on each container's child order: the BitmapIcon at index 0 and the TextBlock
            // at index 1.
            BitmapIcon icon = (sender as RelativePanel).Children[0] as BitmapIcon;
            icon.SetBinding(BitmapIcon.ForegroundProperty, kSelectedStateBinding);

            TextBlock text = (sender as RelativePanel).Children[1] as TextBlock;
            text.SetBinding(TextBlock.ForegroundProperty, kSelectedStateBinding);

            // The Tag is parsed as an integer that uses the same numbering as UpdateSelectedShape:
            // "2" raises Polygon. A numeric Tag outside 0 to 2 is still highlighted but raises no
            // event. A non-numeric Tag makes int.Parse throw after the highlight has already been
            // applied.
            switch (int.Parse(((sender as RelativePanel).Tag).ToString()))
            {
                case 0:
                    BasicShapePresetTappedEvent?.Invoke(BasicShapePreset.Circle);
                    break;

                case 1:
                    BasicShapePresetTappedEvent?.Invoke(BasicShapePreset.Square);
                    break;

                case 2:
                    BasicShapePresetTappedEvent?.Invoke(BasicShapePreset.Polygon);
                    break;
            }
        }
    }
}
