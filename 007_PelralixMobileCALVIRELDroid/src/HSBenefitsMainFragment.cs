/*
 * Hosts the benefits screen: a tabbed pager of offer lists, a collapsible horizontal strip of
 * merchants used as a filter, a location label and a syndicated-offer counter. On first visibility
 * it starts the offer and merchant network loads as tasks kept in fields. UI initializers then
 * await those tasks and build adapters on the UI thread. Selecting a merchant or "show all" writes
 * the merchant filter into the benefit collection and replaces the tab adapter, so the tab
 * fragments are rebuilt against filtered data. A local broadcast receiver, registered in OnCreate
 * and removed in OnDestroy, routes offer, clip, location and push messages to refresh paths.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Java.Interop;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.PlatformInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AndroidX.LocalBroadcastManager.Content;
using Pelralix.Mobile.CALVIREL.Resources;
using Android.Views.InputMethods;
using Pelralix.Mobile.CALVIREL.Models;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class HSBenefitsMainFragment : RewardBaseFragment, IFragmentVisible
    {
        /// <summary>
        /// These views are bound by Cheeseknife.Inject in OnCreateView and stay null until then.
        /// </summary>
        [InjectView(Resource.Id.linearLayoutOffers)]
        LinearLayout _layoutOffers;

        [InjectView(Resource.Id.linearLayoutMerchants)]
        LinearLayout _layoutMerchants;

        [InjectView(Resource.Id.layoutUpdateMerchants)]
        RelativeLayout _layoutUpdateMerchants;

        /// <summary>
        /// Optional bindings stay null when the inflated layout lacks the view, which is why
        /// LoadSyndicatedOfferCount checks this one.
        /// </summary>
        [InjectOptionalView(Resource.Id.layoutSyndicatedOffers)]
        RelativeLayout _layoutSyndicatedOffers;

        [InjectView(Resource.Id.relativeLayoutSyndicatedOffers)]
        RelativeLayout _layoutSyndicatedOffersWrapper;

        [InjectView(Resource.Id.textViewMerchantsHeader)]
        TextView _textViewMerchantsHeader;

        [InjectView(Resource.Id.textViewMerchantsHeaderName)]
        TextView _textViewMerchantsHeaderName;

        [InjectView(Resource.Id.recyclerViewMerchants)]
        AndroidX.RecyclerView.Widget.RecyclerView _recyclerViewMerchants;

        [InjectView(Resource.Id.textViewUpdateLocation)]
        TextView _textViewUpdateLocation;

        [InjectView(Resource.Id.textViewMerchantsShowAll)]
        TextView _textViewMerchantsShowAll;

        [InjectView(Resource.Id.textViewNoMerchants)]
        TextView _textViewNoMerchants;

        [InjectView(Resource.Id.textViewSyndicatedOfferCount)]
        TextView _textViewSyndicatedOfferCount;

        [InjectView(Resource.Id.imageViewMerchantExpand)]
        ImageView _imageviewMerchantExpand;

        [InjectOptionalView(Resource.Id.tab_pager)]
        AndroidX.ViewPager.Widget.ViewPager _pager;

        [InjectOptionalView(Resource.Id.tabs)]
        Google.Android.Material.Tabs.TabLayout _departmentTabs;

        HSBenefitCollectionType _offerCollectionType;

        /// <summary>
        /// Page selected after offers first load; InitializeOffers both moves the pager and selects
        /// the tab at this index.
        /// </summary>
        public const int TrendingViewPagerPosition = 1;

        /// <summary>
        /// Last page index reported by PageSelected; ProcessOfferUpdate refreshes the fragment at
        /// this index.
        /// </summary>
        int _selectedViewPager;
        string _selectedDepartment;

        /// <summary>
        /// A null value means offers are not set up, which BecameVisible uses to choose full
        /// initialization over refresh. OnDestroy clears it.
        /// </summary>
        Adapters.HSBenefitTabsAdapter _adapter;
        /// <summary>
        /// Created in InitializeMerchants; the click handlers and ToggleMerchantDisplay read it.
        /// </summary>
        Adapters.MerchantAdapter _adapterMerchants;

        /// <summary>
        /// Name of the selected merchant, or empty with no merchant filter; comparing with it lets
        /// a second tap on the same merchant clear the filter.
        /// </summary>
        string _merchantFilter;

        Adapters.DepartmentFilterAdapter _departmentFilterAdapter;
        AndroidX.RecyclerView.Widget.RecyclerView _recyclerViewDepartmentFilter;

        /// <summary>
        /// Started in BecameVisible; the initializers await these instead of issuing their own
        /// requests, so each load runs once per initialization.
        /// </summary>
        Task<IReadOnlyList<Benefit>> _offersTask;
        Task _brandImagesTask;
        Task<IReadOnlyList<Merchant>> _merchantsTask;

        /// <summary>
        /// Kept so OnDestroy can unregister the same instance.
        /// </summary>
        Receiver _receiver;

        public static HSBenefitsMainFragment NewInstance(int position)
        {
            var fragment = new HSBenefitsMainFragment { Arguments = new Bundle() };
            fragment.Arguments.PutInt("position", position);

            return fragment;
        }

        /// <summary>
        /// Registers with the app-local broadcast manager for the four actions ProcessMessage
        /// handles; pairs with the unregister in OnDestroy.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _receiver = new Receiver(this);
            var filter = new IntentFilter();
            filter.AddAction(IntentFilterActions.OfferUpdateMessage);
            filter.AddAction(IntentFilterActions.ClipOfferMessage);
            filter.AddAction(IntentFilterActions.LocationUpdateMessage);
            filter.AddAction(IntentFilterActions.PushReceivedMessage);

            LocalBroadcastManager.GetInstance(Context).RegisterReceiver(_receiver, filter);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_hsbenefits_main, container, false);
            // Binds the InjectView fields and InjectOnClick handlers; it must run before any bound
            // field is used below.
            Cheeseknife.Inject(this, view);

            // The underline spans from 0 to the full length, so the whole "all stores" label is
            // underlined.
            var spannableString = new SpannableString(Text.Offers_All_Stores);
            spannableString.SetSpan(new UnderlineSpan(), 0, spannableString.Length(), 0);
            _textViewMerchantsShowAll.SetText(spannableString, TextView.BufferType.Spannable);

            return view;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Clearing _adapter makes a later BecameVisible take the full initialization path
            // again.
            LocalBroadcastManager.GetInstance(Context).UnregisterReceiver(_receiver);
            _adapter = null;
        }

        /// <summary>
        /// async void lets this lifecycle override await the first load, which forces a reload.
        /// </summary>
        public override async void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            await BecameVisible(shouldReload: true);
        }

        /// <summary>
        /// Chooses between first-time setup and refresh. With no tab adapter or offer task, it
        /// starts the offer and merchant loads, then the header, merchant and offer initializers
        /// that consume them. It then awaits the banner, header, merchants and offers in that
        /// order, while the syndicated count runs unawaited. Otherwise it refetches offers only
        /// when shouldReload is true. A view event is tracked on both paths.
        /// </summary>
        public override async Task BecameVisible(bool shouldReload = false)
        {
            if (IsDetached)
                return;

            await base.BecameVisible(shouldReload);

            if (_adapter == null || _offersTask == null)
            {
                // Captures the current source for SetBanner; the other calls read the property
                // again.
                var tokenSource = CancellationTokenSource;
                // Both load tasks must be assigned before InitializeMerchants and InitializeOffers
                // start, because those await these fields.
                _offersTask = LoadOffers(CancellationTokenSource);
                _merchantsTask = LoadMerchants(CancellationTokenSource);

                var setRewardHeaderTask = SetRewardHeaderData(false, CancellationTokenSource);
                var initMerchants = InitializeMerchants(true, CancellationTokenSource);
                var setUpOffersTask = InitializeOffers(CancellationTokenSource);
                LoadSyndicatedOfferCount(CancellationTokenSource);

                await SetBanner(tokenSource);
                await setRewardHeaderTask;
                await initMerchants;
                await setUpOffersTask;
            }
            else
            {
                if (shouldReload)
                {
                    // With ConfigureAwait(false), the tracking call below may run off the UI
                    // thread.
                    await RefreshOffers(true)
                        .ConfigureAwait(false);
                }
            }

            AppTrackingService.Track(TrackingEvent.OffersViewTab);
        }

        [InjectOnClick(Resource.Id.textViewMerchantsShowAll)]
        async void MerchantShowAll_Click(object sender, System.EventArgs e)
        {
            _merchantFilter = string.Empty;
            ToggleMerchantDisplay(false);
            SetMerchantHeader(string.Empty);
            HSBenefitCollection.SetMerchantFilter(null);

            Activity?.RunOnUiThread(() =>
            {
                //reset tabs fragment
                _adapter = new Adapters.HSBenefitTabsAdapter(Context, ChildFragmentManager);
                _pager.Adapter = _adapter;

                //reset merchant adapter
                _adapterMerchants.SelectedPosition = -1;
                _adapterMerchants.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Runs the fetch inside the hosting activity's indicator wrapper. A null result is
        /// replaced with an empty list by InitializeMerchants.
        /// </summary>
        async Task<IReadOnlyList<Merchant>> LoadMerchants(CancellationTokenSource tokenSource = null)
        {
            var merchants = await ((BaseActivity)Activity).InvokeWithActivityIndicator(
                    NetworkService.Current.GetMerchantsAsync(Reward.BenefitId, Reward.PromotionId, 0, 0, CancellationTokenSource),
            null)
                .ConfigureAwait(false);

            return merchants;
        }

        /// <summary>
        /// async void, so callers cannot await it. It uses the plugin's current activity instead of
        /// this fragment's Activity. A count above zero shows the badge with the number, raised by
        /// a translation Z of 10; a null response or a zero count hides the layout.
        /// </summary>
        async void LoadSyndicatedOfferCount(CancellationTokenSource tokenSource = null)
        {
            var calvirelActivity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
            var response = await ((BaseActivity)calvirelActivity).InvokeWithActivityIndicator(
                    NetworkService.Current.GetSyndicatedOffers(CancellationTokenSource.Token),
            null);

            calvirelActivity?.RunOnUiThread(() =>
            {
                if (response?.ClipOfferCount > 0)
                {
                    if (_layoutSyndicatedOffers != null)
                    {
                        _layoutSyndicatedOffers.Visibility = ViewStates.Visible;
                        _textViewSyndicatedOfferCount.Text = response.ClipOfferCount.ToString();

                        AndroidX.Core.View.ViewCompat.SetTranslationZ(_textViewSyndicatedOfferCount, 10);
                    }
                }
                else
                {
                    if (_layoutSyndicatedOffers != null)
                    {
                        _layoutSyndicatedOffers.Visibility = ViewStates.Gone;
                    }
                }
            });

        }

        /// <summary>
        /// Runs as a task with this fragment as state. It awaits the merchant load from
        /// BecameVisible and the current zip code. Then, on the UI thread, it shows the zip code,
        /// builds a horizontal list, resets the header to the prompt, applies showlist and wires
        /// the click handler.
        /// </summary>
        Task InitializeMerchants(bool showlist, CancellationTokenSource tokenSource = null)
        {
            return Task.Factory.StartNew(async (state) =>
            {
                var frag = state as HSBenefitsMainFragment;

                var merchants = await _merchantsTask.ConfigureAwait(false);
                var zipcode = await NetworkService.Current.GetCurrentZipCode().ConfigureAwait(false);

                Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    _textViewUpdateLocation.Text = zipcode;

                    //recyclerView
                    _recyclerViewMerchants.SetLayoutManager(new AndroidX.RecyclerView.Widget.LinearLayoutManager(Context, (int)Orientation.Horizontal, false));

                    // A null load becomes an empty list, so ItemCount is 0 and
                    // ToggleMerchantDisplay shows the no-merchants text.
                    _adapterMerchants = new Adapters.MerchantAdapter(Context, merchants ?? new List<Merchant>());

                    SetMerchantHeader(string.Empty);

                    ToggleMerchantDisplay(showlist);

                    _adapterMerchants.ItemClick += Adapter_MerchantClick;

                    _recyclerViewMerchants.SetAdapter(_adapterMerchants);
                });

            }, this);
        }

        [InjectOnClick(Resource.Id.textviewAddSyndicatedOffers)]
        void AddSyndicatedOffers_Click(object sender, System.EventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(SyndicatedOffersActivity));
            StartActivity(intent);
        }

        [InjectOnClick(Resource.Id.layoutUpdateMerchants)]
        void UpdateMerchants_Click(object sender, EventArgs e)
        {
            // Flips the strip: shows the list when it is hidden and hides it otherwise.
            ToggleMerchantDisplay(_recyclerViewMerchants.Visibility == ViewStates.Gone);
        }

        /// <summary>
        /// Tapping the merchant already used as the filter clears it; tapping another sets it.
        /// Example: with _merchantFilter "A", tapping A resets it to empty and position -1, while
        /// tapping B at position 2 sets "B" and highlights 2. Matching is by name, so merchants
        /// sharing a name count as one selection. Either way the strip collapses and the tab
        /// adapter is replaced, so the tabs reload with the new filter.
        /// </summary>
        async void Adapter_MerchantClick(object sender, Pelralix.Mobile.Droid.RecyclerClickEventArgs e)
        {
            // A negative position has no item to index, so the click is ignored.
            if (e.Position < 0)
                return;

            var selected = _adapterMerchants._merchants[e.Position];
            var name = selected.Name;

            int selectedMerchantPosition;

            if (_merchantFilter == name)
            {
                _merchantFilter = string.Empty;
                selectedMerchantPosition = -1;
                ToggleMerchantDisplay(false);
                SetMerchantHeader(string.Empty);
                HSBenefitCollection.SetMerchantFilter(null);

            }
            else
            {
                _merchantFilter = name;
                selectedMerchantPosition = e.Position;
                ToggleMerchantDisplay(false);
                // The header gets the name passed through Truncate(16), while the filter keeps the
                // full name.
                SetMerchantHeader(selected.Name.Truncate(16));
                HSBenefitCollection.SetMerchantFilter(name);
            }

            Activity?.RunOnUiThread(() =>
            {
                //reset tabs fragment
                _adapter = new Adapters.HSBenefitTabsAdapter(Context, ChildFragmentManager);
                _pager.Adapter = _adapter;

                //set merchant
                _adapterMerchants.SelectedPosition = selectedMerchantPosition;
                _adapterMerchants.NotifyDataSetChanged();
            });
        }

        /// <summary>
        /// Expanded, it shows the "less" icon, the store background and the location label. It also
        /// shows either the list, when the adapter has items, or the no-merchants text. "Show all"
        /// appears only with more than one merchant and an active filter: 3 merchants with filter
        /// "B" shows it, 1 merchant does not. Collapsed, it hides all four views and uses the
        /// primary colour background.
        /// </summary>
        void ToggleMerchantDisplay(bool showList)
        {
            if (showList)
            {
                _imageviewMerchantExpand.SetImageResource(Resource.Drawable.ic_expand_less_black_24dp);

                var hasZero = _adapterMerchants == null || _adapterMerchants.ItemCount <= 0;

                if (!hasZero)
                {
                    _textViewNoMerchants.Visibility = ViewStates.Gone;
                    _recyclerViewMerchants.Visibility = ViewStates.Visible;
                    _textViewUpdateLocation.Visibility = ViewStates.Visible;
                    _textViewMerchantsShowAll.Visibility = _adapterMerchants.ItemCount > 1 && !string.IsNullOrEmpty(_merchantFilter) ? ViewStates.Visible : ViewStates.Gone;
                }
                else
                {
                    _textViewNoMerchants.Visibility = ViewStates.Visible;
                    _recyclerViewMerchants.Visibility = ViewStates.Gone;
                    _textViewUpdateLocation.Visibility = ViewStates.Visible;
                    _textViewMerchantsShowAll.Visibility = ViewStates.Gone;
                }

                _layoutUpdateMerchants.SetBackgroundResource(Resource.Drawable.store_background);
                return;

            }

            _layoutUpdateMerchants.SetBackgroundResource(Resource.Color.color_primary);
            _imageviewMerchantExpand.SetImageResource(Resource.Drawable.ic_expand_more_black_24dp);
            _recyclerViewMerchants.Visibility = ViewStates.Gone;
            _textViewUpdateLocation.Visibility = ViewStates.Gone;
            _textViewMerchantsShowAll.Visibility = ViewStates.Gone;
            _textViewNoMerchants.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// A null or empty name shows the prompt and hides the name view; otherwise the prompt is
        /// blanked and the name is shown.
        /// </summary>
        void SetMerchantHeader(string merchantName)
        {
            if (string.IsNullOrEmpty(merchantName))
            {
                _textViewMerchantsHeader.Text = Text.Offer_Select_Store;
                _textViewMerchantsHeaderName.Visibility = ViewStates.Gone;

                return;
            }

            _textViewMerchantsHeader.Text = string.Empty;
            _textViewMerchantsHeaderName.Text = merchantName;
            _textViewMerchantsHeaderName.Visibility = ViewStates.Visible;
        }

        [InjectOnClick(Resource.Id.textViewUpdateLocation)]
        void UpdateLocation_Click(object sender, EventArgs e)
        {
            var intent = new Intent(Activity, typeof(UpdateLocationActivity));
            // ProcessMessage compares the broadcast extra with this same class name to tell
            // whether a location update came from this fragment.
            intent.PutExtra(Arguments_UpdateLocation, nameof(HSBenefitsMainFragment));
            StartActivity(intent);
        }

        [InjectOnClick(Resource.Id.linearLayoutScan)]
        async void ScanHSBenefit_Click(object sender, EventArgs e)
        {
            //Check the status
            var status = await Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Camera).ConfigureAwait(false);
            if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                //Request permission
                var permissionRequestResults = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Camera).ConfigureAwait(false);
                if (permissionRequestResults.ContainsKey(Plugin.Permissions.Abstractions.Permission.Camera))
                {
                    status = permissionRequestResults[Plugin.Permissions.Abstractions.Permission.Camera];
                }
            }

            //Check the results of the permissions request status
            if (status == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                Intent intent = new Intent(Activity, typeof(ScanHSBenefitActivity));
                StartActivity(intent);
            }
            else
            {

                if (!await Plugin.Permissions.CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Plugin.Permissions.Abstractions.Permission.Camera).ConfigureAwait(false))
                {
                    Activity?.RunOnUiThread(() =>
                    {
                        DisplayAlert("Please allow access to the device's camera in your system settings");
                    });
                }
            }

            AppTrackingService.Track(TrackingEvent.ScannerView);
        }

        /// <summary>
        /// Reads tokenSource.Token directly, so callers must pass a source, as BecameVisible does.
        /// </summary>
        async Task<IReadOnlyList<Benefit>> LoadOffers(CancellationTokenSource tokenSource = null)
        {
            var offers = await ((BaseActivity)Activity).InvokeWithActivityIndicator(
                    NetworkService.Current.GetHSBenefits(tokenSource.Token),
                null);

            return offers;
        }

        /// <summary>
        /// When detached, nothing is set up. Otherwise it awaits the offer load and, on the UI
        /// thread, stores the offers in the collection and attaches a new tab adapter to the pager
        /// and tabs. It then selects the trending tab and reveals both layouts.
        /// </summary>
        async Task InitializeOffers(CancellationTokenSource tokenSource = null)
        {
            if (IsDetached)
            {
                await Task.CompletedTask;
            }
            else
            {
                var offers = await _offersTask;

                Activity?.RunOnUiThread(() =>
                {
                    // A null result skips the alert; only an empty list triggers it.
                    if (offers != null && !offers.Any())
                        DisplayAlert(Text.Offers_NoneFound);

                    HSBenefitCollection.UpdateBenefits(offers, true);

                    _adapter = new Adapters.HSBenefitTabsAdapter(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, ChildFragmentManager);

                    _pager.Adapter = _adapter;
                    _departmentTabs.SetupWithViewPager(_pager);
                    _pager.OffscreenPageLimit = 3; //prevents too many framentids related error

                    // Saves the index for ProcessOfferUpdate and tells that page's fragment,
                    // fetched through InstantiateItem, that it became visible.
                    _pager.PageSelected += (object sender, AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs args) =>
                    {
                        _selectedViewPager = args.Position;

                        ((_adapter.InstantiateItem(_pager, args.Position)) as IFragmentVisible)?.BecameVisible();
                    };

                    // Runs after the listener is attached, so a page change here is reported to it
                    // as well.
                    _pager.SetCurrentItem(TrendingViewPagerPosition, true);
                    _departmentTabs.GetTabAt(TrendingViewPagerPosition).Select();

                    Helpers.FontHelper.ChangeTabsFont(Context, _departmentTabs);

                    _layoutMerchants.Visibility = ViewStates.Visible;
                    _layoutOffers.Visibility = ViewStates.Visible;
                });
            }
        }

        /// <summary>
        /// Returns at once without an activity. It fetches offers again, turning null into an empty
        /// array, and writes them to the collection. Then, on the UI thread, it alerts for no
        /// offers only when showAlert is true and swaps in a new tab adapter so the tabs rebuild.
        /// </summary>
        async Task RefreshOffers(bool showAlert = false, CancellationTokenSource tokenSource = null)
        {
            if (Activity == null) return;

            var offers = await ((BaseActivity)Activity).InvokeWithActivityIndicator(NetworkService.Current.GetHSBenefits()).ConfigureAwait(false) ?? Array.Empty<Benefit>();

            HSBenefitCollection.UpdateBenefits(offers, true);

            Activity?.RunOnUiThread(() =>
            {
                if (!offers.Any())
                {
                    if (showAlert)
                        DisplayAlert(Text.Offers_NoneFound);
                }

                _adapter = new Adapters.HSBenefitTabsAdapter(Context, ChildFragmentManager);
                _pager.Adapter = _adapter;
                Helpers.FontHelper.ChangeTabsFont(Context, _departmentTabs);
            });
        }

        /// <summary>
        /// A plain dialog with the app name as title and an OK button whose handler does nothing
        /// beyond the dialog's own dismissal.
        /// </summary>
        void DisplayAlert(string message)
        {
            var alert = new AlertDialog.Builder(Activity);
            alert.SetTitle(Text.app_name);
            alert.SetMessage(message);
            alert.SetPositiveButton(Resource.String.common_Ok, (immediateSource, args) =>
             {

             });

            alert.Show();
        }

        /// <summary>
        /// Forwards each broadcast to its owning fragment; the parameterless constructor leaves the
        /// owner null, so messages are then dropped.
        /// </summary>
        [BroadcastReceiver(Enabled = true), IntentFilter(new string[] { Pelralix.Mobile.PlatformInterface.IntentFilterActions.LocationUpdateMessage, IntentFilterActions.OfferUpdateMessage, IntentFilterActions.ClipOfferMessage, IntentFilterActions.PushReceivedMessage })]
        internal class Receiver : BroadcastReceiver
        {
            HSBenefitsMainFragment _owner;
            public Receiver() { }

            public Receiver(HSBenefitsMainFragment owner)
            {
                _owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                _owner?.ProcessMessage(intent);
            }
        }

        /// <summary>
        /// Ignored once the fragment has no activity. Offer updates refresh only the selected tab.
        /// Clip messages reload the syndicated count, the offers and the reward header. Location
        /// messages update the zip label, and push messages refetch offers. Other actions do
        /// nothing.
        /// </summary>
        public async Task ProcessMessage(Intent intent)
        {
            if (Activity == null)
                return;

            var action = intent.Action;

            switch (action)
            {
                case IntentFilterActions.OfferUpdateMessage:
                    ProcessOfferUpdate(intent);
                    break;

                case IntentFilterActions.ClipOfferMessage:
                    LoadSyndicatedOfferCount();
                    await RefreshOffers().ConfigureAwait(false);
                    await SetRewardHeaderData(true, CancellationTokenSource);
                    break;

                case IntentFilterActions.LocationUpdateMessage:
                    string argument = intent.GetStringExtra(Arguments_UpdateLocation);
                    // True when the broadcast came from this fragment's own location request.
                    await ProcessLocationUpdate(argument == nameof(HSBenefitsMainFragment), intent).ConfigureAwait(false);
                    break;

                case IntentFilterActions.PushReceivedMessage:
                    await RefreshOffers().ConfigureAwait(false);
                    break;
            }
        }

        /// <summary>
        /// A null zip code falls back to the update-location button text.
        /// </summary>
        async Task ProcessLocationUpdate(bool shouldReload, Intent intent = null)
        {
            var zipcode = await NetworkService.Current.GetCurrentZipCode();

            //need to run on UI thread
            Activity?.RunOnUiThread(() =>
            {
                _textViewUpdateLocation.Text = zipcode ?? Text.Update_Location_Button;
            });
        }

        /// <summary>
        /// Gets the fragment at _selectedViewPager and refreshes it if it implements
        /// IFragmentRefresh; nothing happens while no adapter exists.
        /// </summary>
        void ProcessOfferUpdate(Intent intent)
        {
            Activity?.RunOnUiThread(() =>
            {
                ((_adapter?.InstantiateItem(_pager, _selectedViewPager)) as IFragmentRefresh)?.Refresh(intent);
            });
        }
    }
}
