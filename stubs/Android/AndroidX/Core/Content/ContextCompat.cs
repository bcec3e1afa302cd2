// Stand-in for the Android platform (see README): AndroidX's context helpers.
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.Content;

[Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
public class ContextCompat : Java.Lang.Object
{
    /// <summary>The colour of that resource id, as an ARGB value.</summary>
    public static int GetColor(Context context, int id) => context.Resources.GetColor(id, null);

    public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => AndroidX.Core.App.ActivityCompat.CheckSelfPermission(context, permission);
}
