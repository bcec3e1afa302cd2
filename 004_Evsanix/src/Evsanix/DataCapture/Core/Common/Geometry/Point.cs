namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// A point without a unit, in the coordinates of the frame or of the view.
    /// </summary>
    public readonly record struct Point(float X, float Y)
    {
        /// <summary>
        /// The origin.
        /// </summary>
        public static Point Zero => default;
    }
}
