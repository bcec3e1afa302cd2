// Stand-in for the Android platform (see README): AndroidX's card, a frame with rounded corners.
using Android.Runtime;

namespace AndroidX.CardView.Widget;

[Register("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
public class CardView : Android.Widget.FrameLayout
{
    public CardView(Android.Content.Context context)
        : base(context)
    {
    }

    public virtual float Radius { get; set; }

    public virtual float CardElevation { get; set; }
}
