// Stand-in for the Android platform (see README): AndroidX's toolbar view.
using Android.Runtime;

namespace AndroidX.AppCompat.Widget;

[Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
public class Toolbar : Android.Views.ViewGroup
{
    public Toolbar(Android.Content.Context context)
        : base(context)
    {
    }
}
