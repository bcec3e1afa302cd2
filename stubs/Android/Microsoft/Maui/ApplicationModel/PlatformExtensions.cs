// Stand-in for the Android platform (see README): the Android-only members of MAUI's Platform,
// which MAUI's net10.0 build leaves out. The device starts no app actions and asks for no
// permissions, so a new intent, a resume and a permission answer have nothing to complete here.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Microsoft.Maui.ApplicationModel;

public static class PlatformExtensions
{
    static Activity currentActivity;

    extension(Platform)
    {
        public static Context AppContext => Application.Context;

        public static Activity CurrentActivity => currentActivity;

        public static void Init(Activity activity, Bundle bundle) => currentActivity = activity;

        public static void OnResume(Activity activity = null)
        {
        }

        public static void OnNewIntent(Intent intent)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
