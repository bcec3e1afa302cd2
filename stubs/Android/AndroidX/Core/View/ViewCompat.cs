// Stand-in for the Android platform (see README): AndroidX's view helpers.
using Android.Runtime;

namespace AndroidX.Core.View;

[Register("androidx/core/view/ViewCompat", DoNotGenerateAcw = true)]
public class ViewCompat : Java.Lang.Object
{
    /// <summary>The view's elevation above its siblings; it keeps the value.</summary>
    public static void SetTranslationZ(Android.Views.View view, float translationZ) => view.TranslationZ = translationZ;
}
