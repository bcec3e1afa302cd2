namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// A width and a height without a unit.
    /// </summary>
    public readonly record struct Size(float Width, float Height);
}
