/*
 * Header for the color palette accordion that tracks the selected tab (All or Recents) and whether
 * the section is expanded. A tab click sets SelectedTab, which moves the highlight element between
 * grid columns, and then raises SelectedTabChanged. SetExpanded stores the expanded flag, can
 * rotate the arrow with an animation, and raises PropertyChanged. While the header is loaded it
 * listens for the app theme notification and switches between the light and dark themes.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.ComponentModel;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace gemini_ui.colorPanel
{
    public sealed partial class ColorPaletteAccordionHeader : RelativePanel, INotifyPropertyChanged
    {
        public delegate void SelectedTabChangedHandler(ColorPaletteAccordionHeader sender, ColorPaletteAccordionHeader.Tab tab);

        public event PropertyChangedEventHandler PropertyChanged;
        public event SelectedTabChangedHandler SelectedTabChanged;

        private Tab _selectedTab;
        public Tab SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                // The setter only moves the highlight and raises no event; only the click handlers
                // notify SelectedTabChanged listeners.
                if (value != _selectedTab)
                {
                    _selectedTab = value;
                    // The Recents highlight sits in grid column 2 and the All highlight in column
                    // 0.
                    Microsoft.UI.Xaml.Controls.Grid.SetColumn(_selectedTabHighlight, _selectedTab == Tab.Recents ? 2 : 0);
                }
            }
        }

        public ColorPaletteAccordionHeader()
        {
            this.InitializeComponent();
            Loaded += ColorHistoryAccordionHeader_Loaded;
            Unloaded += ColorHistoryAccordionHeader_Unloaded;

            _expanded = false;
            // The field starts as All, the enum default, so this call moves the highlight to
            // Recents. No handlers can be attached yet, so the event reaches no one.
            _recentsPalettesTab_Click(null, null);
        }

        public void UpdateTheme(object isLightTheme)
        {
            // The argument must be a boxed bool, because any other type makes the cast throw.
            RequestedTheme = (bool)isLightTheme ? ElementTheme.Light : ElementTheme.Dark;
        }

        private bool _expanded;

        public void SetExpanded(bool expanded, bool animateHeader)
        {
            _expanded = expanded;

            if (animateHeader)
            {
                UpdateArrow(expanded);
            }
            // This is raised on every call, even when the value did not change.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("_expanded"));
        }

        public bool IsExpanded()
        {
            return _expanded;
        }

        private void UpdateArrow(bool inversionFactor)
        {
            RotateTransform newTransform = new RotateTransform();
            _arrow.RenderTransformOrigin = new Point(0.5, 0.5);

            // The starting angle is 0 from the fresh transform unless the arrow already has a
            // RotateTransform, so the animation begins where the arrow currently points.
            double oldVal = newTransform.Angle;
            if (_arrow.RenderTransform is RotateTransform)
            {
                oldVal = (_arrow.RenderTransform as RotateTransform).Angle;
            }
            // Expanded points the arrow at 0 degrees and collapsed at -90; collapsing after
            // expanding animates from 0 to -90.
            newTransform.Angle = inversionFactor ? 0 : -90;

            _arrow.RenderTransform = newTransform;

            AnimationExtensions.AnimateDoubleProperty(
                _arrow,
                "(UIElement.RenderTransform).(RotateTransform.Angle)",
                oldVal,
                newTransform.Angle).Begin();
        }

        private void ColorHistoryAccordionHeader_Loaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);

            // On first load with the header collapsed and no RotateTransform on the arrow, this
            // animates from 0 to -90.
            UpdateArrow(_expanded);
        }

        private void ColorHistoryAccordionHeader_Unloaded(object sender, RoutedEventArgs e)
        {
            // This undoes the subscription made in Loaded, so theme changes stop reaching a
            // detached header.
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);
        }


        private void _allPalettesTab_Click(object sender, RoutedEventArgs e)
        {
            SelectedTab = Tab.All;
            SelectedTabChanged?.Invoke(this, _selectedTab);
        }

        private void _recentsPalettesTab_Click(object sender, RoutedEventArgs e)
        {
            SelectedTab = Tab.Recents;
            SelectedTabChanged?.Invoke(this, _selectedTab);
        }

        public enum Tab
        {
            All,
            Recents
        }
    }
}
