using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    /// <summary>
    /// Where the sign-in pages send the member back to after an account change: the host the web
    /// views recognise as the app's (WebViewHelpers).
    /// </summary>
    protected static string _multipleAccountsRedirectUrl => WebViewHelpers.MultipleAccountsRedirectUrl;

    /// <summary>
    /// A short notice that does not wait for the member.
    /// </summary>
    protected static void ShowToast(string message) => UserDialogs.Instance.ShowToast(message);

    /// <summary>
    /// Whether the member signs in through the legacy sign-in page rather than HS ID.
    /// </summary>
    public bool PreferLegacyExperience
    {
        get => AppData.PreferLegacyExperience;
        set
        {
            if (AppData.PreferLegacyExperience == value) return;
            AppData.PreferLegacyExperience = value;
            OnPropertyChanged();
        }
    }

    public bool UserChoseNoToBiometrics => Settings.UserChoseNoToBiometrics;

    /// <summary>
    /// The screen's height in device-independent units.
    /// </summary>
    protected static double DeviceHeight => DeviceDisplay.MainDisplayInfo.Height / Math.Max(DeviceDisplay.MainDisplayInfo.Density, 1);
}
