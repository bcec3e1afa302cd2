/*
 * Lists benefits in a two-column grid and handles opening them and marking them as favorites.
 * OnCreateView inflates the subclass layout and calls SetupAdapter, and BecameVisible calls it
 * again. SetupAdapter takes the list from PrepareHSBenefits and either builds a new
 * HSBenefitAdapter (on the first call or on a reload) or pushes the array into the existing
 * adapter. A tap opens the detail activity with the benefit serialized as JSON in the OfferDetail
 * extra, and Refresh reads that same extra back to copy unlock and favorite state onto the
 * matching item. A long press toggles the favorite locally, redraws the list, then saves the
 * change through NetworkService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Services;
using static Pelralix.Mobile.CALVIREL.Services.AuthenticationService;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public abstract class HSBenefitsBaseFragment : BaseFragment, IFragmentVisible, IFragmentRefresh
    {
        /// <summary>
        /// Replaced whenever SetupAdapter runs with shouldReload; each new instance gets its own
        /// handler subscriptions.
        /// </summary>
        protected HSBenefitAdapter _offerAdapter;
        protected RecyclerView _recyclerViewOffers;

        public abstract IReadOnlyList<Benefit> PrepareHSBenefits();
        public abstract int GetLayout();
        public abstract bool HasHeader();
        /// <summary>
        /// Passed to the adapter together with HasHeader when the adapter is built.
        /// </summary>
        public abstract int HeaderLayout { get; }
        public abstract HSBenefitCollectionType GetOfferCollectionType();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflate the layout for this fragment
            var view = inflater.Inflate(GetLayout(), container, false);
            Cheeseknife.Inject(this, view);

            _recyclerViewOffers = view.FindViewById<RecyclerView>(Resource.Id.recyclerViewOffers);

            SetupAdapter();

            return view;
        }

        private void Adapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            // e.Position is mapped through the adapter's GetPosition before indexing _benefits, so
            // the lookup uses the adapter's own index rather than the raw row.
            var benefit = _offerAdapter._benefits[_offerAdapter.GetPosition(e.Position)];
            var intent = new Intent(Activity, typeof(HSBenefitDetailActivity));
            // The OfferDetail key must match the one Refresh reads back.
            intent.PutExtra("OfferDetail", JsonConvert.SerializeObject(benefit));
            Activity.StartActivity(intent);
        }

        private async void Adapter_FavoriteClick(object sender, RecyclerClickEventArgs e)
        {
            var benefit = _offerAdapter._benefits[_offerAdapter.GetPosition(e.Position)];
            // Flips the current state; the local item is updated and redrawn before the network
            // call, so the list shows the new state before the save completes.
            var isFavorite = !benefit.GetIsFavorite();
            benefit.SetIsFavorite(isFavorite);

            Activity?.RunOnUiThread(() =>
            {
                _offerAdapter.NotifyDataSetChanged();
            });

            await NetworkService.Current.SetFavorite(benefit.BenefitId, isFavorite);
        }

        protected void SetupAdapter(bool shouldReload = false)
        {
            var offers = PrepareHSBenefits();

            // A reload forces a fresh adapter even when one exists, and the attach step below then
            // swaps it into the recycler view.
            if (_offerAdapter == null || shouldReload)
            {
                _offerAdapter = new HSBenefitAdapter(offers.ToArray(), HasHeader(), HeaderLayout, ShowDepartmentHeader);
                _offerAdapter.ItemClick += Adapter_ItemClick;
                _offerAdapter.ItemLongClick += Adapter_FavoriteClick;
            }
            else
            {
                _offerAdapter.SetOffers(offers.ToArray());
            }

            var manager = new GridLayoutManager(Context, 2);
            manager.SetSpanSizeLookup(new CustomSpanSizeLookup(position =>
            {
                var viewType = _offerAdapter.GetItemViewType(position);
                switch (viewType)
                {
                    // Here view types 1 and 2 span both columns, unlike the department fragment,
                    // which widens types 0 and 1.
                    case 1:
                    case 2:
                        return 2;
                    default:
                        return 1;
                }
            }));
            _recyclerViewOffers.SetLayoutManager(manager);
            // Uses the same reload condition as above: a new adapter from a reload must be
            // attached, otherwise the current adapter is only notified.
            if (_recyclerViewOffers.GetAdapter() == null || shouldReload)
            {
                _recyclerViewOffers.SetAdapter(_offerAdapter);
            }
            else
            {
                _offerAdapter.NotifyDataSetChanged();
            }
        }

        private int FullGridCount(IReadOnlyList<Benefit> preparedBenefits)
        {
            // Counts benefits that need unlocking or are tiles, plus one for the header; for
            // example, 3 such benefits with HasHeader true give 4.
            int fullCount = preparedBenefits.Count(o => o.UnlockRequired || o.IsTileOffer);
            if (HasHeader())
            {
                return fullCount + 1;
            }
            return fullCount;
        }

        /// <summary>
        /// Off by default; the all-benefits fragment overrides this to show department headers.
        /// </summary>
        public virtual bool ShowDepartmentHeader => false;

        public override void OnStart()
        {
            base.OnStart();
        }

        public override void OnStop()
        {
            base.OnStop();
        }

        public override async Task BecameVisible(bool shouldReload = false)
        {
            SetupAdapter(shouldReload);
        }

        public virtual async Task Refresh(Intent intent)
        {
            Activity?.RunOnUiThread(() =>
            {
                var updatedBenefitJSONString = intent?.GetStringExtra("OfferDetail");

                // A null intent or a missing extra leaves updatedBenefit null, so only the redraw
                // happens.
                Benefit updatedBenefit = updatedBenefitJSONString == null ? null : JsonConvert.DeserializeObject<Benefit>(updatedBenefitJSONString);
                if (updatedBenefit != null)
                {
                    // Matches by BenefitId and copies only IsUnlocked and the favorite state;
                    // other fields from the detail screen are not applied.
                    var currentBenefit = _offerAdapter._benefits.FirstOrDefault(w => w.BenefitId == updatedBenefit.BenefitId);
                    if (currentBenefit != null)
                    {
                        currentBenefit.IsUnlocked = updatedBenefit.IsUnlocked;
                        currentBenefit.SetIsFavorite(updatedBenefit.GetIsFavorite());
                    }
                }

                _offerAdapter.NotifyDataSetChanged();
            });
        }
    }
}
