// Stand-in for the Android platform (see README): a drawable held by Java. No Java runs: an absent
// drawable has no intrinsic size (zero) and draws nothing.
using Android.Runtime;

namespace Android.Graphics.Drawables;

[Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
public abstract class Drawable : Java.Lang.Object
{
    protected Drawable(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public virtual int IntrinsicWidth => 0;

    public virtual int IntrinsicHeight => 0;

    public virtual void SetBounds(int left, int top, int right, int bottom)
    {
    }

    public abstract void Draw(Canvas canvas);
}

[Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
public class BitmapDrawable : Drawable
{
    protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>What an absent Java drawable answers: no bitmap.</summary>
    public Bitmap Bitmap => null;

    public override void Draw(Canvas canvas)
    {
    }
}
