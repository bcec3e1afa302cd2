/*
 * Scan intention values, named like the constants of the Java ScanIntention binding.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum ScanIntention
    {
        Manual,
        Smart,
        SmartSelection
    }
}
