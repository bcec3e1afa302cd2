namespace Evsanix.DataCapture.Core.Common.Geometry
{
    /// <summary>
    /// A size given in one of four ways; SizingMode tells which one is set.
    /// </summary>
    public readonly record struct SizeWithUnitAndAspect(
        SizeWithUnit? WidthAndHeight,
        SizeWithAspect? WidthAndAspectRatio,
        SizeWithAspect? HeightAndAspectRatio,
        SizeWithAspect? ShorterDimensionAndAspectRatio,
        SizingMode SizingMode);
}
