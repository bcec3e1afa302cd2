/*
 * Shows a list of benefits in a single-column list that is reloaded each time the screen comes
 * back to the foreground. OnCreate binds the views and makes the toolbar's back arrow close the
 * screen. OnResume fetches benefits with an empty search object and hands them to the adapter on
 * the UI thread. The adapter is created once and kept, so later resumes only swap in the new data
 * and notify the list.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Android.Views;
using AndroidX.RecyclerView.Widget;

using Com.Lilarcor.Cheeseknife;

using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Services;
using System.Linq;
using System.Threading.Tasks;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Constants.ActivityConfigChanges, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BenefitScheduleActivity : BaseActivity
    {
        [InjectView(Resource.Id.recyclerviewBenefits)]
        private RecyclerView recyclerViewBenefits;
        protected BenefitHistoryAdapter benefitAdapter;

        [InjectView(2131297003)]
        private Toolbar toolbar;

        protected override int LayoutResource => Resource.Layout.activity_benefit_schedule;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Cheeseknife fills the InjectView fields from the inflated layout, so it runs after
            // base.OnCreate; if no view matches, toolbar stays null and the toolbar setup below is
            // skipped.
            Cheeseknife.Inject(this);
            recyclerViewBenefits = FindViewById<RecyclerView>(Resource.Id.recyclerviewBenefits);

            if (toolbar != null) {
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) => { Finish(); };
            }
        }

        protected override async void OnResume()
        {
            base.OnResume();

            await SetBenefitData();
        }

        private async Task SetBenefitData()
        {
            // ConfigureAwait(false) lets the code after the await run off the UI thread, which is
            // why all view work below is posted through RunOnUiThread. A null result leaves the
            // list exactly as it was.
            var benefits = await NetworkService.Current.GetBenefits(new BenefitSearch()).ConfigureAwait(false);
            if (benefits == null) return;

            RunOnUiThread(() => {
                // The first load builds the adapter; later loads replace its array in place, so
                // the same instance stays attached to the list.
                if (benefitAdapter == null) {
                    benefitAdapter = new BenefitHistoryAdapter(benefits.ToArray());
                } else {
                    benefitAdapter.SetBenefits(benefits.ToArray());
                }

                // A span count of 1 puts one item per row, which gives a plain vertical list.
                var layoutManager = new GridLayoutManager(this, 1);
                recyclerViewBenefits.SetLayoutManager(layoutManager);
                // The adapter is attached only once; after that, NotifyDataSetChanged makes the
                // list redraw every row from the array it was just given.
                if (recyclerViewBenefits.GetAdapter() == null) {
                    recyclerViewBenefits.SetAdapter(benefitAdapter);
                } else {
                    benefitAdapter.NotifyDataSetChanged();
                }
            });
        }
    }
}
