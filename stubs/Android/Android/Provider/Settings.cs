// Stand-in for the Android platform (see README): the actions that open the system settings.
namespace Android.Provider;

public static class Settings
{
    public const string ActionManageApplicationsSettings = "android.settings.MANAGE_APPLICATIONS_SETTINGS";
}
