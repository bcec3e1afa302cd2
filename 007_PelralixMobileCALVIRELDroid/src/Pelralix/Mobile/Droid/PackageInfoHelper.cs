/*
 * Reads the app's label from its string resources and its version name and code from the package
 * manager, which is queried again on every call.
 */
using Android.App;
using Android.OS;

namespace Pelralix.Mobile.Droid.Helpers
{
    /// <summary>
    /// The installed app's name, version and build, as its package says.
    /// </summary>
    public static class PackageInfoHelper
    {
        static Android.Content.PM.PackageInfo PackageInfo => Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0);

        public static string AppName() => Application.Context.GetString(Pelralix.Mobile.CALVIREL.Droid.Resource.String.app_name);

        public static string AppVersion() => PackageInfo.VersionName;

        /// <summary>
        /// API 28 and later read the long version code; older systems read the int one.
        /// </summary>
        public static string BuildVersion() => (int)Build.VERSION.SdkInt >= 28 ? PackageInfo.LongVersionCode.ToString() : PackageInfo.VersionCode.ToString();
    }
}
