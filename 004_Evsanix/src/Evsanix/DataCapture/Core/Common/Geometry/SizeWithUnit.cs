namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// A width and a height, each with its own unit.
    /// </summary>
    public readonly record struct SizeWithUnit(FloatWithUnit Width, FloatWithUnit Height);
}
