/*
 * Lists transactions in a single-column list that is reloaded each time the screen resumes. The
 * card kind comes from the IsVisaCard boolean extra of the starting intent. It is passed to the
 * history request along with two fixed arguments, and the fetch runs behind the base class's
 * activity indicator. The adapter is built on the first load and reused later, with new data
 * pushed in and the list notified.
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
    public class TransactionHistoryActivity : BaseActivity
    {
        protected RecyclerView recyclerViewTransactions;
        protected TransactionAdapter transactionAdapter;

        [InjectView(2131297014)]
        private Toolbar toolbar;

        protected override int LayoutResource => Resource.Layout.fragment_transactions;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // This field has no InjectView attribute, so it is looked up directly after injection.
            recyclerViewTransactions = FindViewById<RecyclerView>(Resource.Id.recyclerviewtransactions);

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

            await LoadTransactions();
        }

        private async Task LoadTransactions()
        {
            // Because of ConfigureAwait(false), the code after the await may run off the UI
            // thread, so the list update is posted below. A null result leaves the list as it was.
            var transactions = await InvokeWithActivityIndicator(NetworkService.Current.GetTransactionHistory(0, false, this.IsVisaCard())).ConfigureAwait(false);
            if (transactions == null) return;

            RunOnUiThread(() => {
                // The first load creates the adapter; later loads replace its array and keep the
                // same instance.
                if (transactionAdapter == null) {
                    transactionAdapter = new TransactionAdapter(transactions.ToArray());
                } else {
                    transactionAdapter.SetTransactions(transactions.ToArray());
                }

                var layoutManager = new GridLayoutManager(this, 1);
                recyclerViewTransactions.SetLayoutManager(layoutManager);
                // The adapter is attached only once; on later loads NotifyDataSetChanged redraws
                // every row.
                if (recyclerViewTransactions.GetAdapter() == null) {
                    recyclerViewTransactions.SetAdapter(transactionAdapter);
                } else {
                    transactionAdapter.NotifyDataSetChanged();
                }
            });
        }

        protected bool IsVisaCard()
        {
            // A missing extra, or an intent with no extras at all, gives false.
            return Intent.GetBooleanExtra("IsVisaCard", false);
        }
    }
}
