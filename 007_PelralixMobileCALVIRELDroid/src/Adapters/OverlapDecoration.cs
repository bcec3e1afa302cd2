/*
 * Makes RecyclerView items overlap vertically: each item except the one at adapter position 0 gets
 * a negative top offset, which pulls it up over the item before it.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class OverlapDecoration : RecyclerView.ItemDecoration
    {
        /// <summary>
        /// Offsets are in pixels, so the visible overlap varies with screen density.
        /// </summary>
        private static int _verticalOverlap = -240;

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            if (parent.GetChildAdapterPosition(view) == 0)
            {
                outRect.Set(0, 0, 0, 0);
            }
            else
            {
                outRect.Set(0, _verticalOverlap, 0, 0);
            }
        }
    }
}
