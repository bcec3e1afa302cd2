/*
 * Shows one department filter chip. Cheeseknife binds the text and layout views, and clicks report
 * the holder's adapter position at click time. BindDepartmentFilter styles the chip as selected or
 * not by comparing the selected and actual positions, then sets the trimmed name.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class DepartmentFilterHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textview_department_filter)]
        private TextView textViewDepartmentFilter;

        [InjectView(Resource.Id.layout_department_filter)]
        private LinearLayout layoutDepartmentFilter;

        public DepartmentFilterHolder(Android.Views.View itemView, System.Action<RecyclerClickEventArgs> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Click += (sender, e) => clickListener(new RecyclerClickEventArgs
            {
                View = itemView,
                Position = AdapterPosition,
            });
        }

        public void BindDepartmentFilter(Context context, string departmentName, int selectPosition, int actualPosition)
        {
            if (selectPosition == actualPosition)
            {
                // ContextCompat.GetColor returns a packed ARGB int, which new Color wraps so
                // SetTextColor can take it.
                textViewDepartmentFilter.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.blue_123ebc)));
                layoutDepartmentFilter.SetBackgroundResource(Resource.Drawable.rounded_blue);
            }
            else
            {
                textViewDepartmentFilter.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.gray7)));
                // Resource id 0 clears the background, so a recycled chip that was previously
                // selected loses its rounded highlight.
                layoutDepartmentFilter.SetBackgroundResource(0);
            }
            // Trim affects only the displayed text; a null name throws here.
            textViewDepartmentFilter.Text = departmentName.Trim();
        }
    }
}
