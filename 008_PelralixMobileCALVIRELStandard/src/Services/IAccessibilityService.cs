/*
 * Reports whether a screen reader is enabled on the device.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services
{
    public interface IAccessibilityService
    {
        bool IsScreenReaderEnabled();
    }
}
