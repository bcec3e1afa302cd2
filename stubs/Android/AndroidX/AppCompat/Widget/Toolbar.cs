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

    public virtual string Title { get; set; }

    /// <summary>The navigation (up) button was tapped.</summary>
    public event EventHandler<NavigationClickEventArgs> NavigationClick;

    public void PerformNavigationClick() => NavigationClick?.Invoke(this, new NavigationClickEventArgs(this));

    public class NavigationClickEventArgs(Android.Views.View view) : EventArgs
    {
        public Android.Views.View View { get; } = view;
    }
}
