// Stand-in for Win2D's text formatting (Microsoft.Graphics.Canvas.Text). See README.md, "Stand-ins".
namespace Microsoft.Graphics.Canvas.Text
{
    public enum CanvasHorizontalAlignment
    {
        Left = 0,
        Right = 1,
        Center = 2,
        Justified = 3,
    }

    public enum CanvasVerticalAlignment
    {
        Top = 0,
        Bottom = 1,
        Center = 2,
    }

    public sealed class CanvasTextFormat
    {
        public string FontFamily { get; set; } = "Segoe UI";

        public float FontSize { get; set; } = 20;

        public CanvasHorizontalAlignment HorizontalAlignment { get; set; }

        public CanvasVerticalAlignment VerticalAlignment { get; set; }
    }
}
