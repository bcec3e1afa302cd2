// Stand-in for the Android platform (see README): a view that shows text.
using Android.Runtime;

namespace Android.Widget;

[Register("android/widget/TextView", DoNotGenerateAcw = true)]
public class TextView : Views.View
{
    public TextView(Content.Context context)
        : base(context)
    {
    }

    public virtual string Text { get; set; }
}
