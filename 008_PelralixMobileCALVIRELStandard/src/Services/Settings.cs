/*
 * Each property reads and writes MAUI Preferences under a key equal to its own name, supplied by
 * CallerMemberName through Get and Set, with the default given in each getter. Renaming a property
 * therefore changes its key, and a value saved under the old name is no longer read.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// The member's choices and the app's switches, kept in Preferences so they outlive the run.
/// </summary>
public static class Settings
{
    public static bool IsEnrolledInBiometrics { get => Get(false); set => Set(value); }
    public static bool UserChoseNoToBiometrics { get => Get(false); set => Set(value); }
    public static bool ShowPromptAboutEnrollingInBiometrics { get => Get(true); set => Set(value); }
    public static bool SaveUserName { get => Get(true); set => Set(value); }

    public static bool DataTrackingEnabled { get => Get(false); set => Set(value); }
    public static bool ShowDataTrackingPrompt { get => Get(true); set => Set(value); }
    public static bool PushNotificationEnabled { get => Get(false); set => Set(value); }
    public static bool ShowPushNotification { get => Get(true); set => Set(value); }
    public static bool ContactUsEnabled { get => Get(false); set => Set(value); }
    public static bool NotificationSettingsEnabled { get => Get(false); set => Set(value); }
    public static bool DoNowShowAddAccount { get => Get(false); set => Set(value); }

    /// <summary>
    /// The int and long values call Preferences directly with nameof, because Get and Set only
    /// handle bools.
    /// </summary>
    public static int AppLaunchCount { get => Preferences.Get(nameof(AppLaunchCount), 0); set => Preferences.Set(nameof(AppLaunchCount), value); }
    /// <summary>
    /// Kept as a tick count in a long, read as 0 when nothing has been saved.
    /// </summary>
    public static long LastReviewPromptedTicks { get => Preferences.Get(nameof(LastReviewPromptedTicks), 0L); set => Preferences.Set(nameof(LastReviewPromptedTicks), value); }
    public static bool IsAppReviewComplete { get => Get(false); set => Set(value); }

    /// <summary>
    /// Whether pages show the shopping cart button.
    /// </summary>
    public static bool ShowCart { get => Get(true); set => Set(value); }

    /// <summary>
    /// Whether logout also ends the session on the server.
    /// </summary>
    public static bool InvalidateCorrelationId => Get(true);

    /// <summary>
    /// When key is left out, CallerMemberName fills it with the calling property's name, e.g.
    /// 'SaveUserName'. A key passed explicitly would replace it.
    /// </summary>
    static bool Get(bool defaultValue, [System.Runtime.CompilerServices.CallerMemberName] string key = null) => Preferences.Get(key, defaultValue);

    static void Set(bool value, [System.Runtime.CompilerServices.CallerMemberName] string key = null) => Preferences.Set(key, value);
}
