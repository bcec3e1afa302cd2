using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace Pelralix.Mobile.Droid
{
    /// <summary>
    /// The main tabs' pager: its pages change by the tabs only, never by a swipe.
    /// </summary>
    public class LockedViewPager : ViewPager
    {
        public LockedViewPager(Context context)
            : base(context)
        {
        }

        public override bool OnTouchEvent(MotionEvent e) => false;
    }
}
