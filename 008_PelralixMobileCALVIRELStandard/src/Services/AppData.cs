using CommunityToolkit.Mvvm.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// The signed-in member's state for this run of the app, shared by every page. Only the biometric
/// token's expiry outlives the run (it is kept in Preferences, beside the token itself).
/// </summary>
public static class AppData
{
    public static bool IsAuthenticated { get; set; }
    public static bool IsReAuthenticated { get; set; }
    public static bool MustReauthenticate { get; set; }
    public static bool MustUseLoginPassword { get; set; }
    public static bool AppJustLoggedOut { get; set; }
    public static bool ShouldCleanSession { get; set; }
    public static bool FromRegistration { get; set; }

    public static bool IsDioFeatureEnabled { get; set; }
    public static bool PreferLegacyExperience { get; set; }
    public static bool AreBiometricsAvailable { get; set; }
    public static bool IsRecardVerificationEnabled { get; set; }
    public static FeatureFlag FeatureFlags { get; set; }

    /// <summary>
    /// The signed-in member's log-in. Setting it keeps the kind of the member's site in Preferences
    /// ("CurrentSiteKeyEnum"), which the landing page reads; a site of no known kind is ENHANCEDC2.
    /// </summary>
    public static LoginModel LoginModel
    {
        get => _loginModel;
        set
        {
            _loginModel = value;
            Enum.TryParse(value?.ContentSiteKey, out SiteKeyEnum siteKind);
            Preferences.Set("CurrentSiteKeyEnum", (int)siteKind);
        }
    }

    static LoginModel _loginModel;
    public static SiteKey ContentSiteKey { get; set; }
    public static string FirstName { get; set; }
    public static string LastName { get; set; }
    public static DateTime RefreshTokenExpirationTime { get; set; }

    public static DateTime BiometricRefreshTokenExpirationTime
    {
        get => new(Preferences.Get(nameof(BiometricRefreshTokenExpirationTime), 0L), DateTimeKind.Utc);
        set => Preferences.Set(nameof(BiometricRefreshTokenExpirationTime), value.ToUniversalTime().Ticks);
    }

    /// <summary>
    /// Sent to the server on logout; one value for the whole run.
    /// </summary>
    public static string CorrelationId { get; } = Guid.NewGuid().ToString();

    public static Account CurrentAccount { get; set; }
    public static string LastCardId { get; set; }

    /// <summary>
    /// All of the member's cards; PhysicalCards leaves out the digital ones.
    /// </summary>
    public static List<Card> Cards { get; set; }
    public static List<Card> PhysicalCards => Cards?.Where(t => !t.IsDigitalCard()).ToList();
    public static int CardCount => Cards?.Count ?? 0;
    public static int PhysicalCardCount => PhysicalCards?.Count ?? 0;
    public static bool DoesGoogleWalletCardExist { get; set; }

    public static ShoppingCart ShoppingCart { get; set; }
    public static bool GrabOfferEvent { get; set; }
    public static DateTime LastMessageCheck { get; set; }

    public static string HomeAddress { get; set; }
    public static string HomeZipCode { get; set; }

    /// <summary>
    /// The zip code of the location the member chose last. Each change is announced under the
    /// token "LastZipCode" so open pages reread it.
    /// </summary>
    public static string LastZipCode
    {
        get => _lastZipCode;
        set
        {
            if (_lastZipCode == value) return;
            _lastZipCode = value;
            WeakReferenceMessenger.Default.Send<string, string>(value ?? string.Empty, nameof(LastZipCode));
        }
    }

    static string _lastZipCode;
}
