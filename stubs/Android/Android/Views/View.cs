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

    public virtual bool VerticalScrollBarEnabled { get; set; }

    public virtual bool HorizontalScrollBarEnabled { get; set; }

    /// <summary>What an absent Java view answers: no view with that id.</summary>
    public T FindViewById<T>(int id)
        where T : View
        => null;
}

/// <summary>Makes views from a layout resource. No Java runs, so it makes none.</summary>
[Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
public abstract class LayoutInflater : Java.Lang.Object
{
    public virtual View Inflate(int resource, ViewGroup root) => null;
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
