namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// Four corners, clockwise from the top left.
    /// </summary>
    public readonly record struct Quadrilateral(Point TopLeft, Point TopRight, Point BottomRight, Point BottomLeft)
    {
        /// <summary>
        /// All four corners at the origin.
        /// </summary>
        public static Quadrilateral Zero => default;
    }
}
