/*
 * Shows a row of stencil choices (straight edge, circle, square, polygon) that are highlighted one
 * at a time and reported to listeners. A tap on a button highlights it and raises
 * StencilOptionTappedEvent with the stencil type and an icon path. A change from the polygon
 * counter updates the polygon icon, raises PolygonSidesChangedEvent and selects the polygon entry
 * if it is not already selected. Highlighting is shared state: _currentSelectedPanel plus the
 * border and foreground bindings that UpdateSelectedStencil sets. The handlers for the counter and
 * for key presses are attached on Loaded and detached on Unloaded, so they only run while the view
 * is in the tree.
 */
#pragma warning disable 1591

namespace gemini_ui
{
    public sealed partial class StencilOptionsView : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// The button drawn as selected, or null after UpdateSelectedStencil(-1) clears every
        /// highlight.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Button _currentSelectedPanel;

        /// <summary>
        /// Raised on a tap with the chosen stencil type and the path of the icon that stands for
        /// it.
        /// </summary>
        public event StencilOptionTappedHandler StencilOptionTappedEvent;
        
        /// <summary>
        /// Raised with the new side count and the matching polygon icon path when the counter
        /// changes.
        /// </summary>
        public event PolygonSidesChangedHandler PolygonSidesChangedEvent;

        /// <summary>
        /// Foreground binding for the selected entry, read from the ThemeManager application
        /// resource so the colour follows that object's brush property. The one Binding instance is
        /// applied to many elements.
        /// </summary>
        private Microsoft.UI.Xaml.Data.Binding kSelectedState = new Microsoft.UI.Xaml.Data.Binding()
        {
            Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumBlue500Brush"),
            Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]
        };

        /// <summary>
        /// Foreground binding for unselected entries, taken from the same ThemeManager resource as
        /// kSelectedState.
        /// </summary>
        private Microsoft.UI.Xaml.Data.Binding kNormalState = new Microsoft.UI.Xaml.Data.Binding()
        {
            Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray700Brush"),
            Source = Microsoft.UI.Xaml.Application.Current.Resources["ThemeManager"]
        };

        public StencilOptionsView()
        {
            this.InitializeComponent();
            
            // Need to unsubscribe from events on unload, otherwise there will be memory leaks
            Loaded += StencilOptionsViewLoaded;
            Unloaded += StencilOptionsViewUnloaded;
        }

        private void StencilOptionsViewLoaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // The counter subscription is made here rather than in the constructor so that the
            // Unloaded handler can remove it again.
            _polygonCounter.PolygonSidesChangedEvent += PolygonVerticesChangedEventHandler;

            KeyDown += OnKeyDown;
            // Takes focus programmatically so that arrow keys reach OnKeyDown without a click
            // first.
            Focus(Microsoft.UI.Xaml.FocusState.Programmatic);
        }

        private void OnKeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            // Handle arrow keys
            var focusedElement = Microsoft.UI.Xaml.Input.FocusManager.GetFocusedElement(XamlUtils.RootElement);

            // Up from the straight-edge button and Down from the polygon button do not move focus,
            // so the arrow keys stop at the two ends of the list. The key is still marked handled
            // in those cases, which stops it from routing further.
            if (e.Key == Windows.System.VirtualKey.Up)
            {
                // The search is limited to the root content, so the next focus target is chosen
                // within the window content.
                var findNextElementOptions = new Microsoft.UI.Xaml.Input.FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };

                if(!(focusedElement is Microsoft.UI.Xaml.Controls.Button) || ((focusedElement as Microsoft.UI.Xaml.Controls.Button).Name != "_straightEdgeContainerButton"))
                {
                    Microsoft.UI.Xaml.Input.FocusManager.TryMoveFocus(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Up, findNextElementOptions);
                }

                e.Handled = true;
            }
            else if (e.Key == Windows.System.VirtualKey.Down)
            {
                var findNextElementOptions = new Microsoft.UI.Xaml.Input.FindNextElementOptions()
                {
                    SearchRoot = XamlUtils.RootElement.Content
                };

                if (!(focusedElement is Microsoft.UI.Xaml.Controls.Button) || ((focusedElement as Microsoft.UI.Xaml.Controls.Button).Name != "_polygonContainerButton"))
                {
                    Microsoft.UI.Xaml.Input.FocusManager.TryMoveFocus(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Down, findNextElementOptions);
                }
                e.Handled = true;
            }
        }

        private void StencilOptionsViewUnloaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            _polygonCounter.PolygonSidesChangedEvent -= PolygonVerticesChangedEventHandler;
            KeyDown -= OnKeyDown;
        }

        /// <summary>
        /// Updates the icon and the counter only. PolygonSidesChangedEvent is not raised and the
        /// selection does not change, so outside code can set the count without side effects.
        /// </summary>
        public void SetPolygonTextAndIcon(int vertexCount)
        {
            UpdatePolygonIcon(vertexCount);
        }

        public void PolygonVerticesChangedEventHandler(int vertexCount)
        {
            // The icon is updated before listeners are told, so the view already matches the count
            // they receive.
            UpdatePolygonIcon(vertexCount);
            PolygonSidesChangedEvent?.Invoke(vertexCount, GetPolygonIcon(vertexCount));

            // Clears all highlights and then selects the polygon entry (index 3), because changing
            // the sides implies the user wants the polygon. No StencilOptionTappedEvent is raised
            // on this path.
            if (_currentSelectedPanel != _polygonContainerButton)
            {
                UpdateSelectedStencil(-1);
                UpdateSelectedStencil(3);
            }
        }

        /// <summary>
        /// Cases 0 to 3 only add a highlight and leave the others as they are, so callers call with
        /// -1 first. Any index outside -1 to 3 does nothing.
        /// </summary>
        public void UpdateSelectedStencil(int index)
        {
            switch (index)
            {
                // Resets every border to zero and rebinds every text and icon to the normal brush.
                case -1: // Set to off state
                    {
                        _straightEdgeContainerButton.BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                        _circleContainerButton.BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                        _squareContainerButton.BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
                        _polygonContainerButton.BorderThickness = new Microsoft.UI.Xaml.Thickness(0);

                        _straightEdgeText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kNormalState);
                        _circleText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kNormalState);
                        _squareText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kNormalState);
                        _polygonText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kNormalState);

                        _straightEdgePresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kNormalState);
                        _circlePresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kNormalState);
                        _squarePresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kNormalState);
                        _polygonPresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kNormalState);

                        _currentSelectedPanel = null;
                    }
                break;

                case 0: // Set to Straight Edge
                    {
                        _currentSelectedPanel = _straightEdgeContainerButton;
                        _currentSelectedPanel.BorderThickness = new Microsoft.UI.Xaml.Thickness(1);

                        _straightEdgeText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kSelectedState);
                        _straightEdgePresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kSelectedState);
                    }
                break;

                case 1: // Set to Circle
                    {
                        _currentSelectedPanel = _circleContainerButton;
                        _currentSelectedPanel.BorderThickness = new Microsoft.UI.Xaml.Thickness(1);

                        _circleText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kSelectedState);
                        _circlePresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kSelectedState);
                    }
                break;

                case 2: // Set to Square
                    {
                        _currentSelectedPanel = _squareContainerButton;
                        _currentSelectedPanel.BorderThickness = new Microsoft.UI.Xaml.Thickness(1);

                        _squareText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kSelectedState);
                        _squarePresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kSelectedState);
                    }
                break;

                case 3: // Set to Polygon
                    {
                        _currentSelectedPanel = _polygonContainerButton;
                        _currentSelectedPanel.BorderThickness = new Microsoft.UI.Xaml.Thickness(1);

                        _polygonText.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kSelectedState);
                        _polygonPresetIcon.SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kSelectedState);
                    }
                break;
            }
        }

        /// <summary>
        /// Counts from 3 to 8 map to their own icons. Any other count, for example 10, keeps the
        /// initial value and returns the three-sided icon.
        /// </summary>
        private string GetPolygonIcon(int vertexCount)
        {
            string iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon3_22_N.png";

            switch (vertexCount)
            {
                case 3:
                    iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon3_22_N.png";
                    break;
                case 4:
                    iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon4_22_N.png";
                    break;
                case 5:
                    iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon5_22_N.png";
                    break;
                case 6:
                    iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon6_22_N.png";
                    break;
                case 7:
                    iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon7_22_N.png";
                    break;
                case 8:
                    iconPath = "ms-appx:///gemini_ui/Assets/drawingAids/S_Polygon8_22_N.png";
                    break;
            }

            return iconPath;
        }
        private void UpdatePolygonIcon(int vertexCount)
        {
            string iconPath = GetPolygonIcon(vertexCount);

            // The path is an absolute ms-appx URI, so UriKind.Absolute is used.
            _polygonPresetIcon.UriSource = new System.Uri(iconPath, System.UriKind.Absolute);
            // Writes the count back to the counter, so the counter and the icon show the same
            // number even when the call starts from the counter's own event.
            _polygonCounter.SetPolygonVertexValues(vertexCount);
        }

        /// <summary>
        /// Requires the sender to be a Button whose Content is a RelativePanel with a BitmapIcon as
        /// child 0 and a TextBlock as child 1. The cast and indexing code depends on that layout.
        /// </summary>
        private void StencilOptionTapped(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            if (_currentSelectedPanel != null)
            {
                _currentSelectedPanel.BorderThickness = new Microsoft.UI.Xaml.Thickness(0);
            }

            // Clears all highlights before the tapped button is marked, so only one entry appears
            // selected.
            UpdateSelectedStencil(-1);
            _currentSelectedPanel = sender as Microsoft.UI.Xaml.Controls.Button;
            _currentSelectedPanel.BorderThickness = new Microsoft.UI.Xaml.Thickness(1);

            (((_currentSelectedPanel.Content as Microsoft.UI.Xaml.Controls.RelativePanel).Children[0]) as Microsoft.UI.Xaml.Controls.BitmapIcon).SetBinding(Microsoft.UI.Xaml.Controls.BitmapIcon.ForegroundProperty, kSelectedState);
            (((_currentSelectedPanel.Content as Microsoft.UI.Xaml.Controls.RelativePanel).Children[1]) as Microsoft.UI.Xaml.Controls.TextBlock).SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty, kSelectedState);

            // The button's Tag must hold the integer text of a StencilType value, or int.Parse
            // throws. A number that matches no case still highlights the button but raises no
            // event.
            int selectedStencil = int.Parse(_currentSelectedPanel.Tag.ToString());

            switch (selectedStencil)
            {
                case (int)gemini_uwp_bridge.StencilType.straightEdge:
                    StencilOptionTappedEvent?.Invoke(gemini_uwp_bridge.StencilType.straightEdge, "ms-appx:///gemini_ui/Assets/TaskBar/stencil.png");
                    break;

                case (int)gemini_uwp_bridge.StencilType.ellipse:
                    StencilOptionTappedEvent?.Invoke(gemini_uwp_bridge.StencilType.ellipse, "ms-appx:///gemini_ui/Assets/drawingAids/S_Circle_22_N.png");
                    break;

                case (int)gemini_uwp_bridge.StencilType.square:
                    StencilOptionTappedEvent?.Invoke(gemini_uwp_bridge.StencilType.square, "ms-appx:///gemini_ui/Assets/drawingAids/S_Square_22_N.png");
                    break;

                case (int)gemini_uwp_bridge.StencilType.polygon:
                    // Reads the current side count from the counter so that the reported icon
                    // matches it. For example, a count of 5 gives the five-sided icon.
                    int vertexCount = _polygonCounter.GetPolygonVertexValues();
                    StencilOptionTappedEvent?.Invoke(gemini_uwp_bridge.StencilType.polygon, GetPolygonIcon(vertexCount));
                    break;
            }
        }
    }
}

#pragma warning restore 1591
