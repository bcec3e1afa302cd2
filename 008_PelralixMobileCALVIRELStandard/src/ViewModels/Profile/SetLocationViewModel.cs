/*
 * Handles the location prompt popup. It logs the tap, then asks the user to allow location access.
 * Only when the user accepts does it check for and request the location permission. The top popup
 * is closed whether the user accepted or declined.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

public class SetLocationViewModel : BaseViewModel<BaseModel>
{
    public ICommand SetLocationCommand => new AsyncRelayCommand(async () => await SetLocationCommandInternalAsync());

    private async Task SetLocationCommandInternalAsync()
    {
        LogEvent(new AppTrackingEvent { Category = AppResources.SetLocation, Action = nameof(SetLocationCommand), Event = nameof(SetLocationCommand), EventLabel = nameof(SetLocationCommand) });
        // Deny returns false, which skips the permission request but still reaches the popup close
        // below.
        if( await UserDialogs.Instance.ConfirmAsync(AppResources.Location_Prompt, AppResources.Location_Header, AppResources.Allow, AppResources.Deny)) {
            await LocationManager.CheckAndRequestLocationPermission();
        }
        await PopupNavigationService.Instance.PopAsync();
    }
}
