/*
 * Which values define a size: both dimensions, or one dimension together with an aspect ratio.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry
{
    public enum SizingMode
    {
        WidthAndHeight,
        WidthAndAspectRatio,
        HeightAndAspectRatio,
        ShorterDimensionAndAspectRatio
    }
}
