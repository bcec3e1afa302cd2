// Stand-in for the Android platform (see README): a short message over the screen. A shown toast is
// the latest in Shown, which the host shows until its time is up.
using Android.Runtime;

namespace Android.Widget;

[Register("android/widget/Toast", DoNotGenerateAcw = true)]
public class Toast : Java.Lang.Object
{
    static readonly List<Toast> shown = new List<Toast>();

    Toast(Content.Context context, string text, ToastLength duration)
    {
        Context = context;
        Text = text;
        Duration = duration;
    }

    /// <summary>The toasts shown, the latest last.</summary>
    public static IReadOnlyList<Toast> Shown
    {
        get
        {
            lock (shown)
            {
                return shown.ToList();
            }
        }
    }

    public Content.Context Context { get; }

    public string Text { get; private set; }

    public ToastLength Duration { get; set; }

    public static Toast MakeText(Content.Context context, string text, ToastLength duration) => new Toast(context, text, duration);

    public static Toast MakeText(Content.Context context, int resId, ToastLength duration) => new Toast(context, context.GetString(resId), duration);

    public virtual void SetText(string s) => Text = s;

    public virtual void Show()
    {
        lock (shown)
        {
            shown.Add(this);
        }
    }
}

public enum ToastLength
{
    Short = 0,
    Long = 1,
}
