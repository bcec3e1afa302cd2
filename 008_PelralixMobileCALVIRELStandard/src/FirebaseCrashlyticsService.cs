/*
 * Sends a .NET exception to Firebase Crashlytics as a recorded non-fatal event by first wrapping
 * it in a Java throwable.
 */
using Android.Runtime;
using Firebase.Crashlytics;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard
{
    public class FirebaseCrashlyticsService : IFirebaseCrashlyticsService
    {
        public void Log(Exception ex)
        {
            FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
        }
    }
}
