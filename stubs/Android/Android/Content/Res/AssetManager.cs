// Stand-in for the Android platform (see README): the app's assets, the files it ships under assets/
// (beside the app here).
using Android.Runtime;

namespace Android.Content.Res;

[Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
public sealed class AssetManager : Java.Lang.Object
{
    internal static readonly AssetManager Instance = new AssetManager();

    static string Root => Path.Combine(AppContext.BaseDirectory, "assets");

    /// <summary>The names of the assets in that folder; none when it is not shipped.</summary>
    public string[] List(string path)
    {
        var folder = Path.Combine(Root, path ?? "");
        return Directory.Exists(folder) ? Directory.GetFileSystemEntries(folder).Select(Path.GetFileName).ToArray() : [];
    }

    public Stream Open(string fileName) => File.OpenRead(Path.Combine(Root, fileName));
}
