namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// One dimension with its unit, and the aspect ratio that gives the other.
    /// </summary>
    public readonly record struct SizeWithAspect(FloatWithUnit Size, float Aspect);
}
