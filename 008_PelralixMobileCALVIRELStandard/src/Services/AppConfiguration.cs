/*
 * Compile-time constants shared by services: source tag, client header name, default site key,
 * cache hours.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services;

public class AppConfiguration {
    public const string AppSource = "CALVIREL-HS-APP";
    public const string CustomCalvirelClientHeader = "X-CALVIREL-Client";
    public const string DefaultSiteKey = "S3HSOTC";
    public const int CacheDurationInHours = 24;
}
