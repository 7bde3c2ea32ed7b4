namespace gemini_ui
{
    /// <summary>
    /// Where a popup that the engine draws is placed on the page: the horizontal alignment handed
    /// to the engine. A palette view is centred on the page; any other popup is aligned left.
    /// </summary>
    public class PopupPlacement
    {
        private bool _paletteView;

        public void setDefaultValues(double horizontalOffset, double verticalOffset, bool paletteView = false)
        {
            _paletteView = paletteView;
        }

        public Microsoft.UI.Xaml.HorizontalAlignment PopupHorizontalAlignment() => _paletteView ? Microsoft.UI.Xaml.HorizontalAlignment.Center : Microsoft.UI.Xaml.HorizontalAlignment.Left;
    }
}
