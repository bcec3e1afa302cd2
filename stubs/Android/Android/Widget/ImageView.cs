// Stand-in for the Android platform (see README): a view that shows an image, and the image button.
// It keeps what it was given to show (a resource, drawable, bitmap or address) and its tint.
using Android.Runtime;

namespace Android.Widget;

[Register("android/widget/ImageView", DoNotGenerateAcw = true)]
public class ImageView : Views.View
{
    public ImageView(Content.Context context)
        : base(context)
    {
    }

    public int ImageResource { get; private set; }

    public Graphics.Drawables.Drawable Drawable { get; private set; }

    public Graphics.Bitmap ImageBitmap { get; private set; }

    public Net.Uri ImageUri { get; private set; }

    public Graphics.ColorFilter ColorFilter { get; private set; }

    public virtual void SetImageResource(int resId)
    {
        ImageResource = resId;
        Drawable = null;
        ImageBitmap = null;
        ImageUri = null;
    }

    public virtual void SetImageDrawable(Graphics.Drawables.Drawable drawable)
    {
        SetImageResource(0);
        Drawable = drawable;
    }

    public virtual void SetImageBitmap(Graphics.Bitmap bm)
    {
        SetImageResource(0);
        ImageBitmap = bm;
    }

    public virtual void SetImageURI(Net.Uri uri)
    {
        SetImageResource(0);
        ImageUri = uri;
    }

    public virtual void SetColorFilter(Graphics.ColorFilter cf) => ColorFilter = cf;

    public virtual void SetColorFilter(Graphics.Color color) => ColorFilter = new Graphics.PorterDuffColorFilter(color, Graphics.PorterDuff.Mode.SrcAtop);

    public virtual void ClearColorFilter() => ColorFilter = null;
}

[Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
public class ImageButton : ImageView
{
    public ImageButton(Content.Context context)
        : base(context)
    {
        Clickable = true;
        Focusable = true;
    }
}
