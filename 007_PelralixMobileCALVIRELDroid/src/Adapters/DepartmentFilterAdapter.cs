/*
 * Shows department names as filter chips in a RecyclerView. Each DepartmentFilterHolder is styled
 * as selected when its position equals the adapter's selected position. The list and the selected
 * position are plain public members, so a change to either shows only after the caller makes the
 * RecyclerView rebind.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Square.Picasso;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class DepartmentFilterAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// Defaults to 0, so the first department shows as selected until another position is set.
        /// </summary>
        public int _selectedPosition;
        private Context _context;
        public IReadOnlyList<string> Departments;

        public DepartmentFilterAdapter(Context context, IReadOnlyList<string> departments)
        {
            _context = context;
            Departments = departments;
        }

        /// <summary>
        /// Replaces the department names that rows read by position, and sends no change
        /// notification.
        /// </summary>
        public void SetMerchants(IReadOnlyList<string> departments)
        {
            Departments = departments;
        }

        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_department_filter, parent, false);

            return new DepartmentFilterHolder(view, OnClick);
        }

        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            // The selected position is passed alongside the row's own position so the holder can
            // choose between the two styles.
            var department = Departments[position];

            (holder as DepartmentFilterHolder).BindDepartmentFilter(_context, department, _selectedPosition, position);
        }

        public int SelectedPosition
        {
            get => _selectedPosition;
            set => _selectedPosition = value;
        }

        public override int ItemCount => Departments.Count;
    }
}
