// Stand-in for the Android platform (see README): views and view groups, the bases of bound views.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/View", DoNotGenerateAcw = true)]
public class View : Java.Lang.Object
{
    public View(Content.Context context)
    {
    }

    protected View(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>What an absent Java view answers: visible, Android's zero.</summary>
    public virtual ViewStates Visibility => ViewStates.Visible;

    public virtual void DispatchWindowVisibilityChanged(ViewStates visibility)
    {
    }
}

[Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
public abstract class ViewGroup : View
{
    protected ViewGroup(Content.Context context)
        : base(context)
    {
    }

    protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public virtual void AddView(View child)
    {
    }

    public virtual void RemoveView(View view)
    {
    }
}
