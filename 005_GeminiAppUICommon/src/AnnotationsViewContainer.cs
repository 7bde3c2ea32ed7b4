/*
 * Keeps a layer of annotation pin views in step with the annotation data delivered by the bridge,
 * one AnnotationsView per AnnotationPin, each placed at its pin's coordinates. Bridge events
 * rebuild the pins, move them when the canvas transform changes, and show or hide them. View
 * notifications track whether the comments panel is visible and which comment is selected.
 * Children and the stored annotation list are kept parallel by index, so a pin's view and its data
 * sit at the same position. Selecting a pin or a comment gives that pin a highlight color and
 * restores every other pin to its own color; tapping a pin also broadcasts its comment id.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;

namespace GeminiAppUICommon
{
    public sealed partial class AnnotationsViewContainer : RelativePanel
    {
        /// <summary>
        /// Posted with the CommentId of the tapped pin.
        /// </summary>
        public const string KAnnotationPinClickedNotification = "ANNOTATION_PIN_CLICKED_NOTIFICATION";
        /// <summary>
        /// Posted with the whole annotation list after each rebuild or reposition that leaves at
        /// least one pin.
        /// </summary>
        public const string kCheckForRemapNotification = "CHECK_REMAP_NOTIFICATION";

        private BridgeContainer? _bridgeContainer;
        /// <summary>
        /// Entry i describes the pin view at Children[i]. OnAnnotationsDataChanged builds both in
        /// the same order, and every other handler relies on that pairing. The field stays null
        /// until the first data event.
        /// </summary>
        private IList<AnnotationPin> _annotationsData;

        /// <summary>
        /// False until the first comments-panel notification arrives, so pins built before then
        /// start collapsed.
        /// </summary>
        private bool _commentsPanelVisible;

        public AnnotationsViewContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            // Handlers are attached on Loaded and detached on Unloaded, so the container reacts to
            // bridge events and notifications only while it is in the visual tree. The two lists
            // must stay symmetric, or a handler would keep firing after unload.
            Loaded += (sender, e) => {
                _bridgeContainer.AnnotationViewContainerBridge((bridge) => {
                    bridge.AnnotationsDataChangedEvent += OnAnnotationsDataChanged;
                    bridge.CanvasTransformChangedEvent += OnCanvasTransformChanged;
                    bridge.AnnotationsVisibilityChangedEvent += OnAnnotationsVisibilityChanged;
                    bridge.ShowHideAnnotationsEvent += ShowHideAnnotations;
                });

                ViewNotifications.Subscribe("COMMENT_CLICKED_NOTIFICATION", OnCommentClicked);
                ViewNotifications.Subscribe("COMMENTS_PANEL_VISIBLE_NOTIFICATION", OnCommentsPanelVisibilityChanged);
            };

            Unloaded += (sender, e) => {
                _bridgeContainer.AnnotationViewContainerBridge((bridge) => {
                    bridge.AnnotationsDataChangedEvent -= OnAnnotationsDataChanged;
                    bridge.CanvasTransformChangedEvent -= OnCanvasTransformChanged;
                    bridge.AnnotationsVisibilityChangedEvent -= OnAnnotationsVisibilityChanged;
                    bridge.ShowHideAnnotationsEvent -= ShowHideAnnotations;
                });

                ViewNotifications.UnSubscribe("COMMENT_CLICKED_NOTIFICATION", OnCommentClicked);
                ViewNotifications.UnSubscribe("COMMENTS_PANEL_VISIBLE_NOTIFICATION", OnCommentsPanelVisibilityChanged);
            };
        }

        /// <summary>
        /// Hiding collapses every child unconditionally. Showing rechecks each pin: it becomes
        /// visible only if it lies inside the canvas, the comments panel is visible, and the bridge
        /// still reports annotations visible. For example, with areVisible true, a pin outside the
        /// canvas stays collapsed.
        /// </summary>
        private void OnAnnotationsVisibilityChanged(bool areVisible)
        {
            var visibility = areVisible ? Visibility.Visible : Visibility.Collapsed;

            for (int i = 0; i < Children.Count; i++)
            {
                var childVisibility = visibility;
                // Show/hide only if child elements are visible
                if (visibility == Visibility.Visible)
                {
                    if (_bridgeContainer.AnnotationViewContainerBridge<bool>((bridge) => bridge.CheckPinInsideCanvas(_annotationsData[i]) && _commentsPanelVisible && bridge.AreAnnotationsVisible()))
                    {
                        childVisibility = Visibility.Visible;
                    }
                    else
                    {
                        childVisibility = Visibility.Collapsed;
                    }
                }
                Children[i].Visibility = childVisibility;
            }
        }

        /// <summary>
        /// This second bridge event follows exactly the same rules as the visibility-change event.
        /// </summary>
        private void ShowHideAnnotations(bool visible)
        {
            OnAnnotationsVisibilityChanged(visible);
        }

        private void OnAnnotationsDataChanged(IList<AnnotationPin> annotationsData)
        {
            // Rebuilds from scratch: the old views are dropped before the new list replaces the
            // stored one.
            Children.Clear();
            _annotationsData = annotationsData;
            foreach (var pin in _annotationsData)
            {
                Visibility pinVisibility;
                // Visibility uses the same three conditions as OnAnnotationsVisibilityChanged. It
                // is captured per pin so the Loaded handler below can apply it.
                if (_bridgeContainer.AnnotationViewContainerBridge<bool>((bridge) => bridge.CheckPinInsideCanvas(pin) && _commentsPanelVisible && bridge.AreAnnotationsVisible()))
                {
                    pinVisibility = Visibility.Visible;
                }
                else
                {
                    pinVisibility = Visibility.Collapsed;
                }

                var annotationsPin = new AnnotationsView(pin.ColorCode);
                // The tap handler and the computed visibility are applied once the view has
                // loaded. The tap handler is removed again when the view leaves the tree.
                annotationsPin.Loaded += (sender, e) => {
                    ((AnnotationsView)sender).Tapped += OnAnnotationPinTapped;
                    ((AnnotationsView)sender).Visibility = pinVisibility;
                };
                annotationsPin.Unloaded += (sender, e) => {
                    ((AnnotationsView)sender).Tapped -= OnAnnotationPinTapped;
                };

                annotationsPin.PlacePinAtCoordinates(pin.Coordinates);
                Children.Add(annotationsPin);
            }

            if (_annotationsData.Count > 0)
            { 
                ViewNotifications.Notify(kCheckForRemapNotification, _annotationsData);
            }
        }

        private void OnAnnotationPinTapped(object sender, TappedRoutedEventArgs e)
        {
            // First restore every pin to its own ColorCode, so only the tapped pin ends up
            // highlighted.
            for (int i = 0; i < _annotationsData.Count; i++)
            {
                ((AnnotationsView)Children[i]).ChangeAnnotationsColor(_annotationsData[i].ColorCode);
            }

            ((AnnotationsView)sender).ChangeAnnotationsColor((Windows.UI.Color)Application.Current.Resources["SpectrumStaticBlue500"]);

            // The sender's position in Children gives the index of its data, by the parallel-order
            // rule.
            ViewNotifications.Notify(KAnnotationPinClickedNotification, _annotationsData[Children.IndexOf((AnnotationsView)sender)].CommentId);
        }

        /// <summary>
        /// Moves the existing views in place instead of rebuilding them. The incoming list must
        /// match Children in length and order, and visibility is not recomputed here.
        /// </summary>
        private void OnCanvasTransformChanged(IList<AnnotationPin> annotationsData)
        {
            _annotationsData = annotationsData;
            for (int i = 0; i < annotationsData.Count; i++)
            {
                ((AnnotationsView)Children[i]).PlacePinAtCoordinates(annotationsData[i].Coordinates);
            }

            if (_annotationsData.Count > 0)
            {
                ViewNotifications.Notify(kCheckForRemapNotification, _annotationsData);
            }
        }

        private void OnCommentClicked(object? commentId)
        {
            // No pins exist before the first data event, so there is nothing to recolor.
            if (_annotationsData == null)
            {
                return;
            }
            for (int i = 0; i < _annotationsData.Count; i++)
            {
                if ((string)commentId == _annotationsData[i].CommentId) // Check if the annotation is matching the selected comment
                {
                    ((AnnotationsView)Children[i]).ChangeAnnotationsColor((Windows.UI.Color)Application.Current.Resources["SpectrumStaticBlue500"]); // Chage color to signify selection
                }
                else
                {
                    ((AnnotationsView)Children[i]).ChangeAnnotationsColor(_annotationsData[i].ColorCode); // Set back color if other comments are clicked
                }
            }
        }

        private void OnCommentsPanelVisibilityChanged(object? visible)
        {
            // The payload must be a bool. Unlike OnAnnotationsVisibilityChanged, the resulting
            // visibility is applied to every child without checking whether each pin lies inside
            // the canvas.
            _commentsPanelVisible = (bool)visible;
            var visibility = (_commentsPanelVisible && (_bridgeContainer.AnnotationViewContainerBridge<bool>((bridge) => bridge.AreAnnotationsVisible()))) ? Visibility.Visible : Visibility.Collapsed;

            for (int i = 0; i < Children.Count; i++)
            {
                Children[i].Visibility = visibility;
            }
        }
    }
}
