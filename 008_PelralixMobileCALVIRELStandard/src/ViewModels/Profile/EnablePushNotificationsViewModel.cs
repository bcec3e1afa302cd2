/*
 * Drives the prompt that asks the user to turn on push notifications. The enable command resolves
 * the user name, then either asks the token service for a new token or fetches the current one.
 * The skip command only logs and closes the popup. A one-shot messenger handler, registered in the
 * constructor, also fetches the token when a push-notification-set message arrives, then
 * unregisters and marks the setting enabled. Each token fetch clears IsBusy, then closes the popup
 * on success or shows a retry/cancel dialog on failure.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

public class EnablePushNotificationsViewModel : BaseViewModel<BaseModel>
{
    /// <summary>
    /// Set by each token fetch, and true only when the service returned a non-empty token.
    /// </summary>
    private bool _tokenRecievedSuccessfully;
    private readonly IDeviceTokenService? _tokenService;

    public ICommand EnablePushNotificationsCommand => new AsyncRelayCommand(async () =>
        await ExecuteEnablePushNotificationsCommand());

    public ICommand SkipCommand => new AsyncRelayCommand(ExecuteSkipCommand);
    

    public EnablePushNotificationsViewModel() : base()
    {
        _tokenService = ServiceProvider?.GetService<IDeviceTokenService>();

        // The string payload is ignored, because the handler only triggers a fresh token fetch.
        // Unregistering afterwards means it runs for the first message only.
        WeakReferenceMessenger.Default.Register<string, string>(this, AppResources.PushNotificationSet, async void (_, token) =>
        {
            if (_tokenService != null)
                await GetAndRegisterToken(_tokenService);

            WeakReferenceMessenger.Default.Unregister<string, string>(this, AppResources.PushNotificationSet);
            Settings.PushNotificationEnabled = true;
        });
    }

    private async Task ExecuteEnablePushNotificationsCommand()
    {
        IsBusy = true;

        string? userName = await SecureSettings.GetUserNameAsync();
        // When no user name is stored, the profile email is used instead and cached in both secure
        // settings and UserName.
        if (string.IsNullOrWhiteSpace(userName))
        {
            var profile = await (Api?.FetchProfile(await SecureSettings.GetAccessTokenAsync()) ?? Task.FromResult<UserProfileResponse?>(null));
            userName = profile?.Profile?.Email;
            if (userName != null)
            {
                await SecureSettings.SetUserNameAsync(userName);
                UserName = userName;
            }
        }
        
        // A user name fetched just above was also copied to UserName, so this branch runs only
        // when the stored name differs from UserName. IsBusy then stays true until the messenger
        // handler fetches the token.
        if (userName != UserName)
        {
            if (!string.IsNullOrEmpty(userName))
                await _tokenService?.RequestNewToken();
        }
        else if (_tokenService != null)
        {
            await GetAndRegisterToken(_tokenService);
        }

        LogEvent(new AppTrackingEvent
        {
            Category = AppResources.EnablePushNotifications_Title,
            Action = AppResources.EnablePushNotifications_Title,
            Event = AppResources.EnablePushNotifications_Title,
            EventLabel = AppResources.EnablePushNotifications_Title
        });
    }

    private async Task GetAndRegisterToken(IDeviceTokenService tokenService)
    {
        // Runtime permission is checked only on Android. The request callback does nothing, so
        // GetToken runs whatever the user chose.
        if (OperatingSystem.IsAndroid())
        {
            bool granted = await tokenService.IsNotificationPermissionGranted();
            if (!granted)
                await tokenService.RequestNotificationPermission(_ => { });
        }

        string? token = await tokenService.GetToken();
        _tokenRecievedSuccessfully = !string.IsNullOrEmpty(token);
        
        if (IsBusy)
        {
            IsBusy = false;
        }

        if (_tokenRecievedSuccessfully)
        {
            await PopupNavigationService.Instance.PopAsync();
        }
        else
        {
            await ShowErrorDialog();
        }
    }

    private static async Task ShowErrorDialog()
    {
        // Choosing OK keeps the popup open so the user can retry, while Cancel closes it.
        if (!await UserDialogs.Instance.ConfirmAsync(AppResources.UnableTo_Enroll_Push_Notifications, AppResources.Error, AppResources.OK, AppResources.Cancel))
        {
            await PopupNavigationService.Instance.PopAsync();
        }
    }
    
    private async Task ExecuteSkipCommand()
    {
        LogEvent(new AppTrackingEvent
        {
            Category = AppResources.EnablePushNotifications_Title,
            Action = nameof(ExecuteSkipCommand),
            Event = nameof(ExecuteSkipCommand),
            EventLabel = nameof(ExecuteSkipCommand)
        });
        
        await PopupNavigationService.Instance.PopAsync();
    }
}
