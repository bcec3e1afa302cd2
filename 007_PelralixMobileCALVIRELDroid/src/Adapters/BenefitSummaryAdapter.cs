/*
 * Shows an array of BenefitSummary items in a RecyclerView. Each row inflates
 * item_benefit_summary, is wrapped in a BenefitSummaryHolder and is filled from the array element
 * at its position. SetBenefitSummaries swaps the array, and ItemCount reads its Length, so the
 * array must not be null whenever the list asks for its count.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class BenefitSummaryAdapter : BaseRecycleViewAdapter
    {
        public BenefitSummary[] BenefitSummaries;

        public BenefitSummaryAdapter(BenefitSummary[] benefitSummaries)
        {
            BenefitSummaries = benefitSummaries;
        }

        /// <summary>
        /// Only replaces the reference and calls no notify method, so rows keep their old content
        /// until the RecyclerView is told to rebind.
        /// </summary>
        public void SetBenefitSummaries(BenefitSummary[] benefitSummaries)
        {
            BenefitSummaries = benefitSummaries;
        }

        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_benefit_summary, parent, false);

            return new BenefitSummaryHolder(view);
        }

        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            // The RecyclerView passes positions from 0 up to ItemCount minus one, so this index
            // stays within the array that ItemCount measured.
            var benefitSummary = BenefitSummaries[position];

            (holder as BenefitSummaryHolder).BindTransaction(benefitSummary);
        }

        public override int ItemCount => BenefitSummaries.Length;
    }
}
