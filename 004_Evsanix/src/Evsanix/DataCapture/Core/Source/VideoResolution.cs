/*
 * Preferred video resolutions: Auto, Hd, FullHd or Uhd4k.
 */
namespace Evsanix.DataCapture.Core.Source
{
    public enum VideoResolution
    {
        Auto,
        Hd,
        FullHd,
        Uhd4k
    }
}
