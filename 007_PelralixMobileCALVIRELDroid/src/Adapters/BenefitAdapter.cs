/*
 * Turns a list of benefits into RecyclerView rows and can group the rows under department section
 * headers. SetBenefits stores the list and marks each benefit that starts a new run of department
 * names by setting IsFirst. AddAll marks an appended page the same way, starting from the
 * department of the last row already held, so a run that carries across pages gets no second
 * header. BenefitHolder fills one row from a benefit and loads its image with Picasso. It shows
 * the section header only on rows flagged IsFirst, and reports row taps to the adapter's OnClick
 * with the holder's current position.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Resources;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Linq;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class BenefitAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// Set only through SetBenefits. It decides whether IsFirst flags are computed at all and
        /// how the holder lays out the header view.
        /// </summary>
        private bool _showDepartmentHeader;

        public List<Benefit> Benefits { get; set; }

        public BenefitAdapter(List<Benefit> benefits, bool showDepartmentHeader)
        {
            SetBenefits(benefits, showDepartmentHeader);
        }

        public void SetBenefits(List<Benefit> benefits, bool showDepartmentHeader)
        {
            _showDepartmentHeader = showDepartmentHeader;
            Benefits = benefits;
            HandleBenefitsHeader(Benefits, string.Empty);
        }

        /// <summary>
        /// Walks the benefits in order and flags a benefit when its department differs from the one
        /// before it, or when no earlier name is known. With an empty seed, departments A, A, B, A
        /// flag items 0, 2 and 3. It only ever sets IsFirst to true and never clears it. A benefit
        /// with an empty department name makes the seed empty again, so the benefit after it is
        /// flagged too.
        /// </summary>
        private void HandleBenefitsHeader(List<Benefit> benefits, string lastDeptName)
        {
            var lastDepartmentName = lastDeptName;
            if (_showDepartmentHeader)
            {
                foreach (var benefit in benefits)
                {
                    if (string.IsNullOrEmpty(lastDepartmentName) || benefit.DepartmentName != lastDepartmentName)
                    {
                        benefit.IsFirst = true;
                        lastDepartmentName = benefit.DepartmentName;
                    }
                }
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_row_benefit, parent, false);
            return new BenefitHolder(itemView, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Position must be below ItemCount, which is the list's Count.
            Benefit benefit = Benefits[position];
            (holder as BenefitHolder).BindOffer(benefit, _showDepartmentHeader);
        }

        public override int ItemCount => Benefits.Count;

        /// <summary>
        /// Does nothing for an empty list, so no refresh is posted. It throws if benefits or the
        /// held list is null.
        /// </summary>
        public void AddAll(List<Benefit> benefits)
        {
            if (benefits.Any())
            {
                // Flags must be computed before AddRange, because only the new items are walked
                // and they are seeded with the department of the last existing row.
                HandleBenefitsHeader(benefits, Benefits.LastOrDefault()?.DepartmentName ?? string.Empty);
                Benefits.AddRange(benefits);

                // The refresh is posted to the current activity's UI thread so that AddAll can be
                // called from a background thread. This needs a current activity.
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() => NotifyDataSetChanged());
            }

        }
    }

    public class BenefitHolder : RecyclerView.ViewHolder
    {
        #region InjectViews
        [InjectView(Resource.Id.imageview_offer)]
        private ImageView _imageViewOffer;
        [InjectView(Resource.Id.textview_name)]
        private TextView _textViewName;
        [InjectView(Resource.Id.textview_brand)]
        private TextView _textViewBrand;
        [InjectView(Resource.Id.textview_availability)]
        private TextView _textViewAvailability;
        [InjectView(Resource.Id.textview_section_header)]
        private TextView _textviewSectionHeader;
        #endregion

        Benefit _benefit;

        public BenefitHolder(View itemView, Action<RecyclerClickEventArgs> clickListener) : base(itemView)
        {
            global::Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
            // AdapterPosition is read when the tap happens, not when the holder is built, so a
            // recycled holder reports the row it currently shows.
            itemView.Click += (sender, e) => {
                var args = new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition };
                clickListener(args);
            };
        }

        public void BindOffer(Benefit benefit, bool showDepartmentHeader)
        {
            _textViewBrand.Text = benefit.Brand;
            _textViewName.Text = benefit.ProductName; //ProductName

            // With no URL, any pending load is cancelled and the generic image is shown instead.
            if (!string.IsNullOrEmpty(benefit.ImageUrl))
            {
                // The generic offer image is used both while loading and when the load fails.
                Picasso.Get().Load(benefit.ImageUrl).Placeholder(Resource.Drawable.calvirel_generic_offer).Error(Resource.Drawable.calvirel_generic_offer).Into(_imageViewOffer);
            }
            else
            {
                Picasso.Get().CancelRequest(_imageViewOffer);
                _imageViewOffer.SetImageResource(Resource.Drawable.calvirel_generic_offer);
            }

            _textViewAvailability.Text = benefit.AvailableAtValue;

            // Invisible keeps the header's space so that every row in a grouped list has the same
            // height. Gone removes the space when grouping is off.
            if (showDepartmentHeader)
            {
                if (benefit.IsFirst)
                {
                    _textviewSectionHeader.Text = benefit.DepartmentName;
                    _textviewSectionHeader.Visibility = ViewStates.Visible;
                }
                else
                {
                    _textviewSectionHeader.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                _textviewSectionHeader.Visibility = ViewStates.Gone;
            }

            _benefit = benefit;
        }
    }
}
