/*
 * Wraps one UserSetting for display: its name and description pass straight through, and it counts
 * as enabled only when its flag is set and the device is connected.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile
{
    public class NotificationSettingViewModel
    {
        public NotificationSettingViewModel(UserSetting setting)
        {
            Setting = setting;
        }

        public UserSetting Setting { get; }
        public string Name => Setting.Name;
        public string Description => Setting.Description;
        public bool IsEnabled => Setting.EnabledFlag && ConnectivityManager.IsConnected;
    }
}
