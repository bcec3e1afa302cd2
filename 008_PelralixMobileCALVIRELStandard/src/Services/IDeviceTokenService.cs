/*
 * Gets or renews a device token and checks or requests notification permission, reporting through
 * a bool callback.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services
{
    public interface IDeviceTokenService
    {
        Task<string> GetToken();
        Task RequestNewToken();
        Task<bool> IsNotificationPermissionGranted();
        Task RequestNotificationPermission(Action<bool> callback);
    }
}
