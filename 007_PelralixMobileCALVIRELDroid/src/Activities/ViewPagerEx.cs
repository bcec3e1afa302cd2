/*
 * A ViewPager whose swiping depends on Enabled: when it is false, touch and intercept handling
 * both return false, so drags never change the page, while SetCurrentItem calls still do.
 */
using System;
using AndroidX.ViewPager.Widget;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Pelralix.Mobile.CALVIREL.Droid.Activities
{
    public class ViewPagerEx: ViewPager
    {
        /// <summary>
        /// Used by the runtime when wrapping an existing Java instance. It leaves Enabled at the
        /// view's default.
        /// </summary>
        public ViewPagerEx(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public ViewPagerEx(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Enabled = true;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The && short-circuits, so the base pager never sees the event while paging is
            // disabled.
            return Enabled && base.OnTouchEvent(e);
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return Enabled && base.OnInterceptTouchEvent(ev);
        }

        public void SetPagingEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }
    }
}
