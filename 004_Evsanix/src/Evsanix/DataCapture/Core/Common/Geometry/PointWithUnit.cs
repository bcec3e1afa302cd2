namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// A point whose coordinates each carry their own unit.
    /// </summary>
    public readonly record struct PointWithUnit(FloatWithUnit X, FloatWithUnit Y)
    {
        /// <summary>
        /// Zero on both axes, in dips.
        /// </summary>
        public static PointWithUnit Zero => default;
    }
}
