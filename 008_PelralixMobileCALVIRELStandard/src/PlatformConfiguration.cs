namespace Pelralix.Mobile.CALVIREL.Standard;

public static class PlatformConfiguration
{
    /// <summary>
    /// The platform's part of the app's set-up: on Android, Firebase is initialized as each
    /// activity is created.
    /// </summary>
    public static MauiAppBuilder UsePlatformConfiguration(this MauiAppBuilder builder)
    {
#if ANDROID
        builder.RegisterFirebase();
#endif
        return builder;
    }
}
