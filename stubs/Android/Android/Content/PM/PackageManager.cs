// Stand-in for the Android platform (see README): what Android knows of the installed app: its
// version name and code, as the host installed it (MAUI's AppInfo reports the same).
using Android.Runtime;
using Microsoft.Maui.ApplicationModel;

namespace Android.Content.PM;

[Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
public class PackageManager : Java.Lang.Object
{
    internal static readonly PackageManager Instance = new PackageManager();

    /// <summary>The installed app's package; another package is not installed here.</summary>
    public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
    {
        if (packageName != AppInfo.PackageName)
        {
            throw new NameNotFoundException(packageName);
        }
        var code = int.TryParse(AppInfo.BuildString, out var build) ? build : 0;
        return new PackageInfo { PackageName = packageName, VersionName = AppInfo.VersionString, VersionCode = code, LongVersionCode = code };
    }

    public virtual PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

    [Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
    public class NameNotFoundException : Java.Lang.Exception
    {
        public NameNotFoundException(string name)
            : base(name)
        {
        }
    }
}

[Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
public class PackageInfo : Java.Lang.Object
{
    public string PackageName { get; set; }

    public string VersionName { get; set; }

    public int VersionCode { get; set; }

    public long LongVersionCode { get; set; }
}

[Flags]
public enum PackageInfoFlags
{
    None = 0,
}
