/*
 * Shows the user's notification preferences as two lists and saves each toggle to the server. When
 * the fragment becomes visible, BecameVisible runs SetupAdapters under the activity's progress
 * indicator. SetupAdapters fetches every setting, then on the UI thread sends those with Code "P"
 * to the push list and those with Code "E" to the email list. Each list's adapter is built once
 * and refilled on later loads. A tap on either list goes through UpdatePreference, which flips the
 * row locally and sends only that one changed preference. Views must be injected in OnCreateView
 * before any load or tap touches them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Widget;
using Android.App;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class ProfileNotificationsFragment : BaseFragment, IFragmentVisible
    {
        #region Private Fields

        [InjectView(Resource.Id.recyclerViewPushPreferences)] RecyclerView _recyclerViewPushPreferences;
        [InjectView(Resource.Id.recyclerViewEmailPreferences)] RecyclerView _recyclerViewEmailPreferences;
        [InjectView(Resource.Id.textviewPushPreferences)] TextView _textviewPushPreferences;
        [InjectView(Resource.Id.textviewEmailPreferences)] TextView _textviewEmailPreferences;

        #endregion

        #region Protected Fields

        /// <summary>
        /// Null until the first load that returns a "P" preference; after that the same instance is
        /// reused, so its ItemClick handler is attached only once.
        /// </summary>
        protected PreferenceAdapter _pushPreferenceAdapter;
        /// <summary>
        /// Same lifecycle as the push adapter, for the "E" preferences.
        /// </summary>
        protected PreferenceAdapter _emailPreferenceAdapter;

        #endregion

        #region Constructor

        public static ProfileNotificationsFragment NewInstance()
        {
            return new ProfileNotificationsFragment() { Arguments = new Bundle() };
        }

        #endregion

        #region Lifecycle Methods

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_profile_account_notifications, container, false);
            Cheeseknife.Inject(this, view);

            return view;
        }

        // IFragmentVisible Method
        public async override Task BecameVisible(bool shouldReload = false)
        {
            // One token source goes to both the load and the indicator wrapper, so both see the
            // same cancellation; tracking runs only after the load has finished.
            var cancellationTokenSource = CancellationTokenSource;

            await ((BaseActivity)Activity).InvokeWithActivityIndicator(SetupAdapters(cancellationTokenSource), cancellationTokenSource);

            AppTrackingService.Track(TrackingEvent.AccountSettings);
        }

        #endregion

        #region Event Handlers

        async void PushPreferenceAdapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            await UpdatePreference(_pushPreferenceAdapter, e);
        }

        async void EmailPreferenceAdapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            await UpdatePreference(_emailPreferenceAdapter, e);
        }

        #endregion

        #region Methods
        async Task UpdatePreference(PreferenceAdapter adapter, RecyclerClickEventArgs e)
        {
            // The adapter's array holds only this list's group, so e.Position maps straight to the
            // tapped row.
            Models.User.Preference pref = adapter._preferences[e.Position];
            // Worked case: a row with EnabledFlag true gives isEnabled false, the local flag
            // becomes false, and the request carries false, so the sent value matches what the row
            // now shows.
            bool isEnabled = !pref.EnabledFlag;
            pref.EnabledFlag = !pref.EnabledFlag;
            // The list is redrawn before the network call, so the toggle shows at once; the local
            // change stays whatever UpdateSettings returns.
            adapter.NotifyDataSetChanged();
            var preferences = new List<Models.User.Preference>();
            // Only Id and the new flag are sent, in a one-item list, leaving other preferences out
            // of the request.
            preferences.Add(new Models.User.Preference { Id = pref.Id, EnabledFlag = isEnabled });
            await NetworkService.Current.UpdateSettings(preferences);
        }

        protected async Task SetupAdapters(CancellationTokenSource tokenSource = null)
        {
            // ConfigureAwait(false) lets the rest run on a pool thread, which is why all view work
            // below is posted with RunOnUiThread.
            var preferences = await NetworkService.Current.GetSettingsAsync(tokenSource.Token).ConfigureAwait(false);

            // A null result leaves both lists and labels as they were.
            if (preferences == null)
            {
                return;
            }

            // If the fragment is detached, Activity is null and the update is dropped.
            Activity?.RunOnUiThread(() =>
            {
                // A group is handled only if at least one preference has its code; a label is only
                // ever made visible here, so a group missing from the result keeps its earlier
                // state.
                if (preferences.Any(w => w.Code == "P"))
                {
                    _textviewPushPreferences.Visibility = ViewStates.Visible;
                    // The first load creates the adapter and attaches the handler; later loads
                    // reuse it through SetPreferences, so handlers never stack.
                    if (_pushPreferenceAdapter == null)
                    {
                        _pushPreferenceAdapter = new PreferenceAdapter(preferences.Where(w => w.Code == "P").ToArray());
                        _pushPreferenceAdapter.ItemClick += PushPreferenceAdapter_ItemClick;
                    }
                    else
                    {
                        _pushPreferenceAdapter.SetPreferences(preferences.Where(w => w.Code == "P").ToArray());
                    }

                    // The layout manager and adapter are reapplied on every load, which also
                    // covers a RecyclerView injected after the adapter was built.
                    _recyclerViewPushPreferences.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Vertical, false));
                    // Nested scrolling is off so the list scrolls with the surrounding page
                    // instead of on its own.
                    _recyclerViewPushPreferences.NestedScrollingEnabled = false;
                    _recyclerViewPushPreferences.SetAdapter(_pushPreferenceAdapter);
                    _pushPreferenceAdapter.NotifyDataSetChanged();
                }

                if (preferences.Any(w => w.Code == "E"))
                {
                    _textviewEmailPreferences.Visibility = ViewStates.Visible;
                    if (_emailPreferenceAdapter == null)
                    {
                        _emailPreferenceAdapter = new PreferenceAdapter(preferences.Where(w => w.Code == "E").ToArray());
                        _emailPreferenceAdapter.ItemClick += EmailPreferenceAdapter_ItemClick;
                    }
                    else
                    {
                        _emailPreferenceAdapter.SetPreferences(preferences.Where(w => w.Code == "E").ToArray());
                    }

                    _recyclerViewEmailPreferences.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Vertical, false));
                    _recyclerViewEmailPreferences.NestedScrollingEnabled = false;
                    _recyclerViewEmailPreferences.SetAdapter(_emailPreferenceAdapter);
                    _emailPreferenceAdapter.NotifyDataSetChanged();
                }
            });
        }
        #endregion
    }
}
