/*
 * Holds configuration values, most as plain settable strings, plus paired per-variant values that
 * are resolved through IsCalvirel on every read rather than once. The two Scanner properties
 * choose between the CALVIREL and HS fields of this same instance. The four Get methods instead
 * read from the shared AppSettingsManager.Settings object, so they return null while that object
 * is null and ignore values held on any other AppSettings instance.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Values that differ by app variant pick the CALVIREL or HS set at read time, based on the installed
/// package name.
/// </summary>
public class AppSettings()
{
    public string BaseUrl { get; set; }
    public string VaultServiceUrl { get; set; }
    public string ContactUsUrl { get; set; }
    public string BaseContentUrl { get; set; }
    public string BaseLoginUrl { get; set; }
    public string DioBaseUrl { get; set; }
    /// <summary>
    /// Checks the package name again on each read, and returns the chosen field from this instance.
    /// </summary>
    public string ScannerIos => IsCalvirel ? CALVIRELScannerIos : HSScannerIos;
    public string ScannerAndroid => IsCalvirel ? CALVIRELScannerAndroid : HSScannerAndroid;
    public string CALVIRELScannerIos { get; set; }
    public string CALVIRELScannerAndroid { get; set; }
    public string HSScannerIos { get; set; }
    public string HSScannerAndroid { get; set; }
    public string FeatureFlagUrl { get; set; }
    public string HsIdLogoutUrl { get; set; }

    public string CALVIRELAndroidClientToken { get; set; }
    public string CALVIRELAndroidAppId { get; set; }

    public string HBPiOsClientToken { get; set; }
    public string HBPiOsAppId { get; set; }

    public string HSAndroidClientToken { get; set; }
    public string HSAndroidAppId { get; set; }

    public string HSiOsClientToken { get; set; }
    public string HSiOsAppId { get; set; }

    public string Environment { get; set; }

    /// <summary>
    /// Example: a package name containing "calvirel" returns Settings.CALVIRELAndroidClientToken,
    /// while any name with neither "otc" nor "calvirel" returns Settings.HSAndroidClientToken.
    /// </summary>
    public string GetAndroidClientToken()
    {
        return IsCalvirel ? 
            AppSettingsManager.Settings?.CALVIRELAndroidClientToken : 
            AppSettingsManager.Settings?.HSAndroidClientToken;
    }

    /// <summary>
    /// Case-sensitive match: any package name without "otc" or "calvirel" gets the HS values, so
    /// renaming a package can switch variants.
    /// </summary>
    private bool IsCalvirel => 
        Microsoft.Maui.ApplicationModel.AppInfo.PackageName.Contains("otc") ||
        Microsoft.Maui.ApplicationModel.AppInfo.PackageName.Contains("calvirel");

    public string GetAndroidAppId()
    {
        return IsCalvirel ?
            AppSettingsManager.Settings?.CALVIRELAndroidAppId :
            AppSettingsManager.Settings?.HSAndroidAppId;
    }

    /// <summary>
    /// For the CALVIREL variant the Apple token and app id come from the HBPiOs fields, because
    /// there is no CALVIREL-prefixed iOS pair.
    /// </summary>
    public string GetAppleClientToken()
    {
        return IsCalvirel ? 
            AppSettingsManager.Settings?.HBPiOsClientToken :
            AppSettingsManager.Settings?.HSiOsClientToken;
    }

    public string GetAppleAppId()
    {
        return IsCalvirel ? 
            AppSettingsManager.Settings?.HBPiOsAppId :
            AppSettingsManager.Settings?.HSiOsAppId;
    }
}
