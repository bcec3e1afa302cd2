// Stand-in for the Android platform (see README): Material's message bar at the bottom of a view,
// with an action the user can tap. A shown bar is the latest in Shown, which the host shows.
using Android.Runtime;
using Android.Views;

namespace Google.Android.Material.Snackbar;

[Register("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw = true)]
public sealed class Snackbar : Java.Lang.Object
{
    static readonly List<Snackbar> shown = new List<Snackbar>();

    public const int LengthIndefinite = -2;

    public const int LengthShort = -1;

    public const int LengthLong = 0;

    Snackbar(View view, string text, int duration)
    {
        View = view;
        Text = text;
        Duration = duration;
    }

    public static IReadOnlyList<Snackbar> Shown
    {
        get
        {
            lock (shown)
            {
                return shown.ToList();
            }
        }
    }

    public View View { get; }

    public string Text { get; }

    public int Duration { get; }

    public string ActionText { get; private set; }

    Action<View> action;

    public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text, duration);

    public Snackbar SetAction(string text, Action<View> clickHandler)
    {
        ActionText = text;
        action = clickHandler;
        return this;
    }

    /// <summary>A tap on the bar's action runs it and the bar goes.</summary>
    public void PerformAction()
    {
        action?.Invoke(View);
        Dismiss();
    }

    public void Show()
    {
        lock (shown)
        {
            shown.Add(this);
        }
    }

    public void Dismiss()
    {
        lock (shown)
        {
            shown.Remove(this);
        }
    }
}
