namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// The member's tokens and identity, kept in the device's secure storage. A value never stored
/// reads back as null (0 for the member id).
/// </summary>
public static class SecureSettings
{
    public static Task<string> GetUserNameAsync() => SecureStorage.Default.GetAsync("UserName");
    public static Task SetUserNameAsync(string userName) => SetAsync("UserName", userName);

    public static async Task<long> GetMemberIdAsync() =>
        long.TryParse(await SecureStorage.Default.GetAsync("MemberId"), out var memberId) ? memberId : 0;
    public static Task SetMemberIdAsync(long memberId) => SetAsync("MemberId", memberId.ToString());

    public static Task<string> GetAccessTokenAsync() => SecureStorage.Default.GetAsync("AccessToken");
    public static Task SetAccessTokenAsync(string token) => SetAsync("AccessToken", token);

    public static Task<string> GetRefreshTokenAsync() => SecureStorage.Default.GetAsync("RefreshToken");
    public static Task SetRefreshTokenAsync(string token) => SetAsync("RefreshToken", token);

    /// <summary>
    /// The refresh token saved when the member enrolled in biometric login, and which sign-in
    /// experience issued it ("BiometricTokenTypeDio" or "BiometricTokenTypeLegacy").
    /// </summary>
    public static Task<string> GetBiometricRefreshToken() => SecureStorage.Default.GetAsync("BiometricRefreshToken");
    public static Task SetBiometricRefreshToken(string token) => SetAsync("BiometricRefreshToken", token);
    public static Task<string> GetBiometricLoginType() => SecureStorage.Default.GetAsync("BiometricLoginType");
    public static Task SetBiometricLoginType(string loginType) => SetAsync("BiometricLoginType", loginType);

    /// <summary>
    /// The token the HS ID sign-in hands back; it is also the hint sent when signing out of HS ID.
    /// </summary>
    public static Task<string> GetHsIdRefreshToken() => SecureStorage.Default.GetAsync("HsIdRefreshToken");
    public static Task SetHsIdRefreshToken(string token) => SetAsync("HsIdRefreshToken", token);
    public static Task<string> GetHsIdLogoutToken() => GetHsIdRefreshToken();

    public static Task SetVaultTokenAsync(string token) => SetAsync("VaultToken", token);

    public static Task SetIsRedirectFromLogin(bool isRedirectFromLogin) =>
        SetAsync("IsRedirectFromLogin", isRedirectFromLogin.ToString());

    /// <summary>
    /// Secure storage holds no null, so a null value removes the entry.
    /// </summary>
    static Task SetAsync(string key, string value)
    {
        if (value is null)
        {
            SecureStorage.Default.Remove(key);
            return Task.CompletedTask;
        }

        return SecureStorage.Default.SetAsync(key, value);
    }
}
