/*
 * Holds one benefit summary row. When the holder is built, Cheeseknife fills the two TextView
 * fields from the item view's ids, and BindTransaction then copies the summary's DisplayName and
 * Description into them.
 */
using Android.Content;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Models.User;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class BenefitSummaryHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.textview_benefit_name)]
        private TextView textviewBenefitName;

        [InjectView(Resource.Id.textview_benefit_description)]
        private TextView textviewBenefitDescription;

        public BenefitSummaryHolder(Android.Views.View itemView) : base(itemView)
        {
            // Has to run before BindTransaction, because the injected text views stay null until
            // then.
            Cheeseknife.Inject(this, itemView);
        }

        public void BindTransaction(CALVIREL.Models.Benefit.BenefitSummary benefitSummary)
        {
            textviewBenefitName.Text = benefitSummary.DisplayName;
            textviewBenefitDescription.Text = benefitSummary.Description;
        }
    }
}
