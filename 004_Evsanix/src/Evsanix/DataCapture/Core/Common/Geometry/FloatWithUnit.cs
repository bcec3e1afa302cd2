namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// A length and the unit it is measured in. Two values are equal when both number and unit are.
    /// </summary>
    public readonly record struct FloatWithUnit(float Value, MeasureUnit Unit);
}
