/*
 * Hosts the profile pages in a ViewPager tied to the activity's tab layout, and builds them lazily
 * the first time the fragment becomes visible. The adapter serves the program, personal info,
 * password and notifications pages, and drops the notifications title when AuthorizationService
 * reports no settings. Selecting a page, or reloading the current one, calls BecameVisible on that
 * page's fragment. AuthorizationService property changes force the pages to be rebuilt.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Com.Lilarcor.Cheeseknife;
using Google.Android.Material.Tabs;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Services;
using static Pelralix.Mobile.CALVIREL.Services.AuthorizationService;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class ProfileTabsFragment : BaseFragment, IFragmentVisible
    {
        private ViewPager _pager;
        private ProfileTabsAdapter _adapter;
        private int _selectedViewPager;

        public static ProfileTabsFragment NewInstance() => new ProfileTabsFragment { Arguments = new Android.OS.Bundle() };

        public ProfileTabsFragment()
        {
            // Subscribed in the constructor and removed in OnDestroy. Until the first visible
            // pass, _adapter is null, so an event arriving earlier is ignored.
            OnPropertySet += AuthorizationService_OnPropertySet;
        }

        /// <summary>
        /// Because GetItemPosition returns PositionNone, this notification makes the pager discard
        /// and recreate its pages rather than only refresh titles.
        /// </summary>
        private void AuthorizationService_OnPropertySet(object sender, EventArgs e)
        {
            _adapter?.NotifyDataSetChanged();
        }

        public override async Task BecameVisible (bool shouldReload = false) {
            await base.BecameVisible(shouldReload);

            // A call made while the fragment is hidden does nothing, not even tracking.
            if(!this.IsVisible) { return; }

            // The pager and tab layout are looked up on the activity, not on this fragment's view,
            // and they are wired only once. Later visible passes reuse them.
            if (_adapter == null)
            {
                _adapter = new ProfileTabsAdapter(Context, ChildFragmentManager);

                _pager = this.Activity.FindViewById<ViewPager>(Resource.Id.pager);
                var tabLayout = this.Activity.FindViewById<TabLayout>(Resource.Id.mainTabs);

                _pager.Adapter = _adapter;
                tabLayout.SetupWithViewPager(_pager);

                // Keeps three pages on either side alive, so with four tabs every page stays
                // created once it has been built.
                _pager.OffscreenPageLimit = 3;

                _pager.PageSelected += (sender, args) =>
                {
                    _selectedViewPager = args.Position;
                    // InstantiateItem hands back the fragment the adapter already holds for that
                    // position, so the page being shown is the one notified.
                    var view = _adapter.InstantiateItem(_pager, args.Position);
                    (view as IFragmentVisible)?.BecameVisible();
                };

                Helpers.FontHelper.ChangeTabsFont(Context, tabLayout);
            }
            else if (shouldReload)
            {
                var view = _adapter.InstantiateItem(_pager, _selectedViewPager);
                await (view as IFragmentVisible)?.BecameVisible(shouldReload);
            }

            AppTrackingService.Track(TrackingEvent.AccountViewProgram);
        }

        public override View OnCreateView(Android.Views.LayoutInflater inflater,
                Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.profile_tabs, container, false);
            Cheeseknife.Inject(this, view);

            return view;
        }

        public override async void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            if (this.IsVisible)
            {
                // Runs the lazy setup with shouldReload true, then posts NotifyDataSetChanged to
                // the UI thread so pages and titles reflect the current settings.
                await BecameVisible(true);

                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    _adapter.NotifyDataSetChanged();
                });
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            OnPropertySet -= AuthorizationService_OnPropertySet;
        }
    }

    class ProfileTabsAdapter : FragmentStatePagerAdapter
    {
        private string[] _titles;
        private Android.Content.Context _context;
        /// <summary>
        /// Count follows the filtered titles. It is one fewer when there are no settings and the
        /// array holds the notifications title, so the last position is then never requested.
        /// </summary>
        public override int Count => GetTitles().Length;

        public ProfileTabsAdapter(Android.Content.Context context, FragmentManager fm) : base(fm)
        {
            _context = context;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return GetTitle(position);
        }

        private Java.Lang.ICharSequence GetTitle(int position)
        {
            return new Java.Lang.String(GetTitles()[position]);
        }

        private string[] GetTitles()
        {
            // Titles are read again from resources on every call, so a change to HasSettings shows
            // up on the next Count or title lookup.
            var titles = _context.Resources.GetTextArray(Resource.Array.profile_titles);
            if (!AuthorizationService.HasSettings)
            {
                return titles.Where(w => w != Resources.Text.Tab_Title_Notifications).ToArray();
            }

            return titles;
        }

        /// <summary>
        /// Positions map to fixed fragments, and a position outside 0 to 3 gets an empty Fragment.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            switch (position)
            {
                case 0:
                    return ProfileProgramFragment.NewInstance();
                case 1:
                    return ProfileInfoFragment.NewInstance();
                case 2:
                    return ProfilePasswordFragment.NewInstance();
                case 3:
                    return ProfileNotificationsFragment.NewInstance();
            }

            return new Fragment();
        }

        /// <summary>
        /// Reporting every page as gone makes NotifyDataSetChanged recreate all pages, which is how
        /// the tab set follows HasSettings.
        /// </summary>
        public override int GetItemPosition(Java.Lang.Object frag)
        {
            return PositionNone;
        }
    }
}
