/*
 * Lists past benefits, one row each, showing the original amount as currency and the start and end
 * dates. SetBenefits only swaps the array, so the caller must refresh the adapter afterwards. Rows
 * have no click handling.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class BenefitHistoryAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// ItemCount reads Length from this field, so it must not be null while the list is
        /// attached.
        /// </summary>
        public Benefit[] Benefits;

        public BenefitHistoryAdapter(Benefit[] benefits)
        {
            Benefits = benefits;
        }

        public void SetBenefits(Benefit[] benefits)
        {
            Benefits = benefits;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_row_benefit_history, parent, false);
            return new BenefitHistoryHolder(itemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Benefit benefit = Benefits[position];
            (holder as BenefitHistoryHolder).BindBenefit(benefit);
        }

        public override int ItemCount => Benefits.Length;
    }

    public class BenefitHistoryHolder : RecyclerView.ViewHolder
    {
        #region InjectViews
        [InjectView(Resource.Id.textview_benefit_amount)]
        private TextView textviewBenefitAmount;
        [InjectView(Resource.Id.textview_benefit_dates)]
        private TextView textviewBenefitDates;
        #endregion

        Benefit _benefit;

        public BenefitHistoryHolder(View itemView) : base(itemView)
        {
            global::Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
        }

        public void BindBenefit(Benefit benefit)
        {
            // The "c" format and the short date strings follow the current culture. The two dates
            // are passed as the arguments of the Profile_Benefits_Dates format string.
            textviewBenefitAmount.Text = benefit.OriginalAmount.ToString("c");
            textviewBenefitDates.Text = string.Format(Text.Profile_Benefits_Dates, benefit.StartDate.ToShortDateString(), benefit.EndDate.ToShortDateString());

            _benefit = benefit;
        }
    }
}
