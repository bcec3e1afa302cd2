using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// The device's biometrics, as the login pages offer them.
/// </summary>
public partial class BaseViewModel<T>
{
    AuthenticationType _biometricType;

    public AuthenticationType BiometricType
    {
        get => _biometricType;
        set
        {
            if (_biometricType == value) return;
            _biometricType = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Reads which biometrics the device has and whether they can be used now; the answer is also
    /// kept in AppData.AreBiometricsAvailable.
    /// </summary>
    public async Task<bool> EstablishBiometricsAvailability()
    {
        BiometricType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
        AppData.AreBiometricsAvailable = await CrossFingerprint.Current.IsAvailableAsync(true);
        return AppData.AreBiometricsAvailable;
    }
}
