/*
 * Reports, synchronously, whether the device is detected as rooted.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services;

public interface IRootChecker
{
    bool IsDeviceRooted();
}
