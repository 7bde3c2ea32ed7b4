namespace gemini_uwp_bridge
{
    /// <summary>
    /// A point in whole canvas pixels, as DocumentBridge.CanvasSize() gives it (X wide, Y high).
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public struct PixelPoint : global::System.IEquatable<PixelPoint>
    {
        public int X;
        public int Y;
        public PixelPoint(int _X, int _Y)
        {
            X = _X; Y = _Y;
        }
        public static bool operator ==(PixelPoint x, PixelPoint y) => x.X == y.X && x.Y == y.Y;
        public static bool operator !=(PixelPoint x, PixelPoint y) => !(x == y);
        public bool Equals(PixelPoint other) => this == other;
        public override bool Equals(object obj) => obj is PixelPoint that && this == that;
        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode();
    }
}
