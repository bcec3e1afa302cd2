/*
 * Units in which a measure can be given: Dip, Pixel or Fraction.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry
{
    public enum MeasureUnit
    {
        Dip,
        Pixel,
        Fraction
    }
}
