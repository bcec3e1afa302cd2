namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// Margins on the four sides, in the order left, top, right, bottom; each side has its own unit.
    /// </summary>
    public readonly record struct MarginsWithUnit(FloatWithUnit Left, FloatWithUnit Top, FloatWithUnit Right, FloatWithUnit Bottom)
    {
        /// <summary>
        /// No margin on any side, in dips.
        /// </summary>
        public static MarginsWithUnit Zero => default;
    }
}
