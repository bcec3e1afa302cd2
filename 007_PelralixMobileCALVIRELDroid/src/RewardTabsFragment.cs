/*
 * Hosts the reward pages in a ViewPager and keeps them in step with the reward collection. The
 * adapter builds one child fragment per loaded reward and picks its type from the reward's
 * promotion type and whether it has products. The adapter is created on the first visible call.
 * Page selection and later visibility calls both tell the current child fragment that it became
 * visible. Collection updates refresh the adapter on the UI thread, and the subscription lasts
 * from OnCreate to OnDestroy.
 */
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using AndroidX.ViewPager.Widget;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class RewardTabsFragment : BaseFragment, IFragmentVisible
    {
        ViewPager _pager;
        RewardTabsAdapter _adapter;
        /// <summary>
        /// Holds the last selected page index, starting at 0; BecameVisible restores the pager to
        /// it.
        /// </summary>
        int _selectedViewPager;

        public static RewardTabsFragment NewInstance()
        {
            var fragment = new RewardTabsFragment
            {
                Arguments = new Bundle()
            };

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // This subscription is paired with the removal in OnDestroy, so the handler stops
            // receiving updates once the fragment is destroyed.
            RewardCollection.Updated += RewardCollection_Updated;
        }

        void RewardCollection_Updated(object sender, RewardCollectionUpdatedEventArgs e)
        {
            // Updates are marshalled to the UI thread before touching the adapter; the adapter is
            // null before the first visible call and after OnDestroy, so the refresh is skipped
            // then.
            RunOnUIThread(new Action(() =>
            {
                _adapter?.NotifyDataSetChanged();
            }));
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            RewardCollection.Updated -= RewardCollection_Updated;

            _adapter = null;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_tabs, container, false);
            Cheeseknife.Inject(this, view);

            return view;
        }

        public override async void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            if (IsVisible) { await BecameVisible(true); }
        }

        public override async System.Threading.Tasks.Task BecameVisible(bool shouldReload = false)
        {
            await base.BecameVisible(shouldReload);

            if (!IsVisible)
            {
                return;
            }

            Activity?.RunOnUiThread(new Action(() =>
            {
                // The adapter and the page-selection handler are created only once; later calls
                // reuse them. The pager is looked up through the activity, not the fragment's own
                // view.
                if (_adapter == null)
                {
                    _adapter = new RewardTabsAdapter(Context, ChildFragmentManager);

                    _pager = Activity.FindViewById<ViewPager>(Resource.Id.viewPager);

                    _pager.Adapter = _adapter;
                    // Setting the limit to the reward count keeps every page built; with 5
                    // rewards, all 5 fragments stay alive while swiping.
                    _pager.OffscreenPageLimit = RewardCollection.Count;

                    _pager.PageSelected += (object sender, ViewPager.PageSelectedEventArgs args) =>
                    {
                        // InstantiateItem returns the fragment already held for that position or
                        // creates it; its BecameVisible task is started but not awaited.
                        _selectedViewPager = args.Position;
                        (_adapter.InstantiateItem(_pager, args.Position) as IFragmentVisible)?.BecameVisible(false);
                    };
                }

                // This notify is skipped while no rewards are loaded, because the adapter then has
                // no item at the saved position.
                if (_adapter.Count > 0)
                {
                    (_adapter.InstantiateItem(_pager, _selectedViewPager) as IFragmentVisible)?.BecameVisible(false);
                }
                
                _pager.SetCurrentItem(_selectedViewPager, true);
            }));
        }

        public override void OnAttachFragment(AndroidX.Fragment.App.Fragment childFragment)
        {
            base.OnAttachFragment(childFragment);
        }
    }

    class RewardTabsAdapter : AndroidX.Fragment.App.FragmentStatePagerAdapter
    {
        /// <summary>
        /// Count is 0 until the collection reports it is loaded and non-empty, so the pager shows
        /// nothing before the first load.
        /// </summary>
        public override int Count => GetCount();

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            // Each tab title is the reward's promotion id as text, taken from the same order as
            // GetRewards().
            return new Java.Lang.String(GetTitles()[position]);
        }

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            // ElementAtOrDefault yields null for an out-of-range position, which leads to
            // returning a null fragment.
            var reward = RewardCollection.GetRewards().ElementAtOrDefault(position);

            if (reward == null)
            {
                return null;
            }

            // The page type is chosen in this order: promotion type "S" gives
            // HSBenefitsMainFragment, otherwise a reward with products gives BenefitsFragment, and
            // anything else gives RewardGenericFragment.
            if (reward.PromotionType == "S")
            {
                return HSBenefitsMainFragment.NewInstance(position);
            }
            else if (reward.HasProducts)
            {
                return BenefitsFragment.NewInstance(position);
            }
            else
            {
                return RewardGenericFragment.NewInstance(position);
            }
        }

        public override int GetItemPosition(Java.Lang.Object frag)
        {
            // Returning PositionNone makes the pager treat every page as changed, so
            // NotifyDataSetChanged rebuilds all pages against the updated collection.
            return PositionNone;
        }


        public RewardTabsAdapter(Android.Content.Context context, AndroidX.Fragment.App.FragmentManager fm) : base(fm)
        {
        }

        int GetCount()
        {
            if (RewardCollection.IsLoaded && RewardCollection.Count > 0)
            {
                return RewardCollection.Count;
            }
            else
            {
                return 0;
            }
        }

        string[] GetTitles()
        {
            if (RewardCollection.IsLoaded && RewardCollection.Count > 0)
            {
                return RewardCollection.GetRewards().Select(a => a.PromotionId.ToString()).ToArray();
            }
            else
            {
                return new string[] { };
            }
        }
    }
}
