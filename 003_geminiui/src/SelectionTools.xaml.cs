/*
 * Shows a strip of selection-tool buttons and reports which one the user picks. A click goes
 * through ButtonClick, which raises SelectionToolSelectEvent with the matching tool type and then
 * calls SetSelectedButton to record that button as the selected one. UpdateState then rebinds
 * every tool icon's foreground to either the highlight brush or the normal theme brush. The panel
 * registers itself with LearnLessonElementReferencesManager under its automation id when loaded
 * and deregisters when unloaded.
 */
using Adobe.SpectrumComponents.Controls;
using Microsoft.Graphics.Canvas.Effects;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class SelectionTools : StackPanel
    {
        /// <summary>
        /// Static, so every instance shares these two bindings. Their Source is read from
        /// Application.Current.Resources when the type is first initialized, so the ThemeManager
        /// resource must already exist by then.
        /// </summary>
        private static readonly Binding normalBrushBinding = new()
        {
            Path = new PropertyPath(nameof(ThemeManager.SpectrumGray700Brush)),
            Source = Application.Current.Resources[nameof(ThemeManager)]
        };
        private static readonly Binding selectionBrushBinding = new()
        {
            Path = new PropertyPath(nameof(ThemeManager.SpectrumStaticBlue600Brush)),
            Source = Application.Current.Resources[nameof(ThemeManager)]
        };
        /// <summary>
        /// Stays null until SetSelectedButton runs. While it is null, UpdateState gives every icon
        /// the normal brush.
        /// </summary>
        private Button _selectedButton;
        /// <summary>
        /// ButtonClick raises this before updating the highlight, so handlers still see the
        /// previously selected button.
        /// </summary>
        public event SelectionToolSelectHandler SelectionToolSelectEvent;

        public SelectionTools()
        {
            this.InitializeComponent();
            
            this.Loaded += (sender, e) =>
            {
                // Registers under the automation id, and the Unloaded handler uses the same id to
                // deregister. A panel that is loaded again registers again.
                LearnLessonElementReferencesManager.RegisterElement(
                    AutomationProperties.GetAutomationId(this), this);
                // Always show Wand tool
                this._selectionWand.Visibility = Visibility.Visible;
            };
            this.Unloaded += (sender, e) =>
            {
                LearnLessonElementReferencesManager.DeregisterElement(
                    AutomationProperties.GetAutomationId(this));
            };
        }

        #region S_ToolBar/S_LoadPreviousSelection

        /// <summary>
        /// The divider and the button are shown or collapsed together, so the divider never appears
        /// on its own.
        /// </summary>
        public void UpdateLoadPreviousSelectionVisibility(bool isVisible)
        {
            _toolsDivider.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            _loadPreviousSelection.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        public void SetLoadPreviousSelectionButtonText(string text)
        {
            _loadPreviousSelectionText.Text = text;
        }

        #endregion

        /// <summary>
        /// A tool type with no case here, such as LoadPreviousSelection, leaves _selectedButton
        /// unchanged, but the icons are still refreshed.
        /// </summary>
        public void SetSelectedButton(SelectionToolType toolType)
        {
            switch (toolType)
            {
                case SelectionToolType.Wand:
                    _selectedButton = _selectionWand;
                    break;
                case SelectionToolType.Lasso:
                    _selectedButton = _selectionLasso;
                    break;
                case SelectionToolType.SelectionDraw:
                    _selectedButton = _selectionDraw;
                    break;
                case SelectionToolType.RectangleMarquee:
                    _selectedButton = _rectangleMarquee;
                    break;
                case SelectionToolType.EllipseMarquee:
                    _selectedButton = _ellipseMarquee;
                    break;
                case SelectionToolType.PolygonMarquee:
                    _selectedButton = _polygonMarquee;
                    break;
            }
            UpdateState();
        }

        /// <summary>
        /// Rebinds all six icons on every call, so the highlight follows _selectedButton without
        /// tracking which icon was highlighted before. At most one button matches, and none matches
        /// while _selectedButton is null.
        /// </summary>
        public void UpdateState()
        {
            Binding sw_binding = this._selectionWand == this._selectedButton ? SelectionTools.selectionBrushBinding : SelectionTools.normalBrushBinding;
            (_selectionWand.Content as BitmapIcon).SetBinding(IconElement.ForegroundProperty, sw_binding);
            Binding sl_binding = this._selectionLasso == this._selectedButton ? SelectionTools.selectionBrushBinding : SelectionTools.normalBrushBinding;
            (_selectionLasso.Content as BitmapIcon).SetBinding(IconElement.ForegroundProperty, sl_binding);
            Binding d_binding = this._selectionDraw == this._selectedButton ? SelectionTools.selectionBrushBinding : SelectionTools.normalBrushBinding;
            (_selectionDraw.Content as BitmapIcon).SetBinding(IconElement.ForegroundProperty, d_binding);
            Binding rect_binding = this._rectangleMarquee == this._selectedButton ? SelectionTools.selectionBrushBinding : SelectionTools.normalBrushBinding;
            (_rectangleMarquee.Content as BitmapIcon).SetBinding(IconElement.ForegroundProperty, rect_binding);
            Binding e_binding = this._ellipseMarquee == this._selectedButton ? SelectionTools.selectionBrushBinding : SelectionTools.normalBrushBinding;
            (_ellipseMarquee.Content as BitmapIcon).SetBinding(IconElement.ForegroundProperty, e_binding);
            BitmapIcon p_icon = _polygonMarquee.Content as BitmapIcon;
            // The vertex count is read from app settings on each call and becomes part of the icon
            // file name. For example, a count of 5 loads S_SelectPolygon5_22_N.png, so the icon
            // changes when the setting changes and UpdateState runs again.
            int polygonSelectionVerticesCount = AppSettingsBridge.PolygonSelectionVerticesCount();
            _polygonMarqueeIcon.UriSource = new Uri($"ms-appx:///Assets/Tools/S_SelectPolygon{polygonSelectionVerticesCount}_22_N.png");
            // The polygon icon's source is replaced before its foreground binding is reapplied.
            Binding p_binding = this._polygonMarquee == this._selectedButton ? SelectionTools.selectionBrushBinding : SelectionTools.normalBrushBinding;
            (_polygonMarquee.Content as BitmapIcon).SetBinding(IconElement.ForegroundProperty, p_binding);
        }

        /// <summary>
        /// Chooses the tool by the clicked button's XAML name, so each case string must match a
        /// name in the markup. A name that matches no case does nothing.
        /// </summary>
        private void ButtonClick(object sender, RoutedEventArgs e)
        {
            string name;
            // The sender is cast with "as", so this handler expects to be wired only to Button
            // clicks.
            switch (name = (sender as Button).Name)
            {
                case "_selectionLasso":
                    // The event is raised first and the highlight is updated afterwards. This
                    // order is the same in every tool case.
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.Lasso);
                    SetSelectedButton(SelectionToolType.Lasso);
                    break;

                case "_selectionWand":
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.Wand);
                    SetSelectedButton(SelectionToolType.Wand);
                    break;

                case "_selectionDraw":
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.SelectionDraw);
                    SetSelectedButton(SelectionToolType.SelectionDraw);
                    break;

                case "_rectangleMarquee":
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.RectangleMarquee);
                    SetSelectedButton(SelectionToolType.RectangleMarquee);
                    break;

                case "_ellipseMarquee":
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.EllipseMarquee);
                    SetSelectedButton(SelectionToolType.EllipseMarquee);
                    break;

                case "_polygonMarquee":
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.PolygonMarquee);
                    SetSelectedButton(SelectionToolType.PolygonMarquee);
                    break;
                
                // Only raises the event. Loading a previous selection does not change which tool
                // is highlighted.
                case "_loadPreviousSelection":
                    SelectionToolSelectEvent?.Invoke(SelectionToolType.LoadPreviousSelection);
                    break;
            }
        }
    }
}
