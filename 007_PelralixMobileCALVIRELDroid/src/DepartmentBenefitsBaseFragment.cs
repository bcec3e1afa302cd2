/*
 * Lists benefits grouped by department in a two-column grid. OnCreateView inflates the subclass
 * layout, finds the recycler view and calls SetupAdapter, and BecameVisible calls SetupAdapter
 * again whenever the fragment is shown. SetupAdapter asks the subclass for its offers. When there
 * are any, it builds a department-name-to-benefits dictionary from HSBenefitCollection. It then
 * creates the adapter once and, on later calls, hands the existing adapter the new dictionary.
 * Refresh only asks that adapter to redraw, so it depends on SetupAdapter having run first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public abstract partial class DepartmentBenefitsBaseFragment : BaseFragment, IFragmentVisible, IFragmentRefresh
    {
        /// <summary>
        /// Created on the first SetupAdapter call and kept across later calls, so its click
        /// handlers are subscribed only once.
        /// </summary>
        protected DepartmentBenefitAdapter _offerAdapter;
        protected RecyclerView _recyclerViewOffers;

        /// <summary>
        /// Supplied by subclasses; only whether the returned list is empty affects the grouping in
        /// SetupAdapter.
        /// </summary>
        public abstract IReadOnlyList<Benefit> PrepareOffers();
        public abstract int GetLayout();

        public override async void OnCreate(Bundle savedInstanceState)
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

        protected void SetupAdapter()
        {
            var offers = PrepareOffers();

            // Stays empty when PrepareOffers returns nothing, so the adapter then receives an
            // empty dictionary.
            var offersByDept = new Dictionary<string, List<Benefit>>();
            if (offers.Any())
            {
                var deptCollections = HSBenefitCollection.GetDepartmentsWithNames();
                foreach (var department in deptCollections)
                {
                    // Keeps the first department seen with a given name; a later department with
                    // the same name is skipped rather than making Add throw on a duplicate key.
                    if (!offersByDept.ContainsKey(department.Name))
                    {
                        offersByDept.Add(department.Name, department.Benefits.ToList());
                    }
                }
            }

            if (_offerAdapter == null)
            {
                _offerAdapter = new DepartmentBenefitAdapter(offersByDept);
                _offerAdapter.ItemClick += Adapter_ItemClick;
                _offerAdapter.ItemLongClick += Adapter_FavoriteClick;
            }
            else
            {
                _offerAdapter.SetOffers(offersByDept);
            }

            // Two columns: full-width rows take both spans and every other item takes one.
            var manager = new GridLayoutManager(Context, 2);
            manager.SetSpanSizeLookup(new CustomSpanSizeLookup(position =>
            {
                var viewType = _offerAdapter.GetItemViewType(position);
                switch (viewType)
                {
                    // View types 0 and 1 span the whole row; any other type fills half a row, so
                    // two such items sit side by side.
                    case 0:
                    case 1:
                        return 2;
                    default:
                        return 1;
                }
            }));
            _recyclerViewOffers.SetLayoutManager(manager);
            // Attaches the adapter only the first time; on later calls the same adapter is still
            // attached, so it is only told that its data changed.
            if (_recyclerViewOffers.GetAdapter() == null)
            {
                _recyclerViewOffers.SetAdapter(_offerAdapter);
            }
            else
            {
                _offerAdapter.NotifyDataSetChanged();
            }
        }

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
            SetupAdapter();
        }

        /// <summary>
        /// Ignores the intent and only redraws on the UI thread. It throws if called before
        /// SetupAdapter has created the adapter, and does nothing when the fragment has no
        /// activity.
        /// </summary>
        public async Task Refresh(Intent intent)
        {
            Activity?.RunOnUiThread(() =>
            {
                _offerAdapter.NotifyDataSetChanged();
            });
        }
    }
}
