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

    /// <summary>The colour the drawable is tinted with, once the app sets one.</summary>
    public Color? Tint { get; private set; }

    public virtual void SetTint(int tintColor) => Tint = new Color(tintColor);
}

[Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
public class BitmapDrawable : Drawable
{
    protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>The drawable of the app's image resource (Context.GetDrawable).</summary>
    internal BitmapDrawable(int resourceId)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        ResourceId = resourceId;
    }

    public int ResourceId { get; }

    /// <summary>What an absent Java drawable answers: no bitmap.</summary>
    public Bitmap Bitmap => null;

    public override void Draw(Canvas canvas)
    {
    }
}
