/*
 * Shows nearby stores on a map occupying half the screen, with a scrolling list below it. Each
 * time the page becomes visible it requests the map. OnMapReady wires the marker listeners, then
 * resolves a location and loads stores under an activity indicator. The location comes from the
 * cached value, then the device's current position, then a default location. Stores are fetched
 * either by a pending product id or by the fragment's promotion id. They become map markers and
 * list rows, and tapping an info window or a list row opens driving directions. A local broadcast
 * receiver registered in OnCreate reloads the stores when a location-update message arrives.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using AndroidX.LocalBroadcastManager.Content;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Android.OS;

namespace Pelralix.Mobile.CALVIREL.Droid
{
	public class StoreLocatorFragment : BaseFragment, IOnMapReadyCallback, GoogleMap.IOnInfoWindowClickListener, GoogleMap.IOnMarkerClickListener, IFragmentVisible
    {
        private const string DefaultZipcode = "55447";

        GoogleMap _map;
        SupportMapFragment _mapFragment;
        /// <summary>
        /// Caches the resolved user location; it is reused for later store loads and as the start
        /// point of directions from the map.
        /// </summary>
        LatLng _latLng;
        StoreAdapter _storeAdapter;
        Receiver _receiver;
        [InjectView(Resource.Id.storeRecyclerView)]
        private RecyclerView _storeRecyclerView;
        /// <summary>
        /// The promotion id is sent to the store query whenever no product id is pending.
        /// </summary>
        private long _promotionId;

        /// <summary>
        /// A promotion id of -1 is passed through to the store query as is; the value is also kept
        /// in the arguments bundle, so it survives the fragment being recreated by the system.
        /// </summary>
        public static StoreLocatorFragment NewInstance(long promotionId = -1)
        {
            var fragment = new StoreLocatorFragment
            {
                Arguments = new Bundle(),
                _promotionId = promotionId
            };
            fragment.Arguments.PutLong("promotionId", promotionId);

            return fragment;

        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Restores the promotion id from the arguments, since the field initializer in
            // NewInstance is lost when the system recreates the fragment.
            if (Arguments != null && Arguments.ContainsKey("promotionId"))
            {
                _promotionId = Arguments.GetLong("promotionId");
            }
            _receiver = new Receiver(this);
            var filter = new IntentFilter();
            filter.AddAction("com.pelralix.calvirel.locationupdatemessage");
            // Registration here is paired with UnregisterReceiver in OnDestroy; the receiver
            // forwards matching messages to ProcessMessage.
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(_receiver, filter);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_store_locator, container, false);
            Cheeseknife.Inject(this, view);

            _storeRecyclerView.SetLayoutManager(new LinearLayoutManager(Context));

            InitMapFragment();

            return view;
        }

        [InjectOnClick(Resource.Id.button_location_update)]
        void UpdateLocation_Click(object sender, EventArgs e)
        {
            var updateLocationActivity = new Intent(Activity, typeof(UpdateLocationActivity));
            StartActivity(updateLocationActivity);

        }


        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
        }

        void InitMapFragment()
        {
            // An existing map fragment is reused if the child manager already holds one, for
            // example after recreation; only when none is found is a new one added.
            _mapFragment = (ChildFragmentManager.FindFragmentById(Resource.Id.map).JavaCast<SupportMapFragment>());

            if (_mapFragment == null)
            {
                var googleMapOptions = new GoogleMapOptions()
                                        .InvokeMapType(Android.Gms.Maps.GoogleMap.MapTypeNormal)
                                        .InvokeZoomControlsEnabled(true)
                                        .InvokeCompassEnabled(false);
                AndroidX.Fragment.App.FragmentTransaction fragTx = ChildFragmentManager.BeginTransaction();

                _mapFragment = SupportMapFragment.NewInstance(googleMapOptions);

                fragTx.Add(Resource.Id.map, _mapFragment.JavaCast<AndroidX.Fragment.App.Fragment>(), "map");
                // CommitAllowingStateLoss lets the add go through even after state has been saved,
                // at the cost that the transaction may not be restored.
                fragTx.CommitAllowingStateLoss();
            }

        }

        public void OnMapReady(GoogleMap map)
        {
            float dps = new DisplayMetrics().Density;
            map.SetPadding(0, (int)(50 * dps), (int)(10 * dps), (int)(150 * dps));
            
            map.SetOnInfoWindowClickListener(this);
            map.SetInfoWindowAdapter(new InfoWindowAdapter());
            map.SetOnMarkerClickListener(this);

            _map = map;

            // The indicator call is not awaited, so OnMapReady goes on to resize the map while the
            // stores are still loading.
            var cts = CancellationTokenSource;
            
            ((BaseActivity)Activity).InvokeWithActivityIndicator(GetLocationAndLoadStores(cts), cts).ConfigureAwait(false);

            // The map is sized to the screen width minus 20 pixels by half the screen height; on a
            // 1080×1920 display that is 1060×960.
            ResizeFragment(_mapFragment.JavaCast<AndroidX.Fragment.App.Fragment>(), GetViewWidth(), GetViewHeight() / 2);
        }

        private int GetViewWidth()
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            CrossCurrentActivity.Current.Activity.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
            return displayMetrics.WidthPixels - 20;
        }

        private int GetViewHeight()
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            CrossCurrentActivity.Current.Activity.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
            return displayMetrics.HeightPixels;
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(_receiver);
        }

        public override Task BecameVisible(bool shouldReload = false)
        {
            base.BecameVisible(shouldReload);

            // Every visibility call requests the map again, so OnMapReady and the store load run
            // again each time the page is shown.
            _mapFragment.GetMapAsync(this);
            AppTrackingService.Track(TrackingEvent.StoreLocatorViewMap);

            return Task.CompletedTask;
        }

        async Task GetLocationAndLoadStores(CancellationTokenSource tokenSource = null)
        {
            // A cached location short-circuits the lookups; otherwise the current position is
            // tried before the default location, and if both are null no stores are loaded.
            if (_latLng != null)
            {
                LoadStores(_latLng, null, true, tokenSource);
            }
            else 
            {
                var position = await NetworkService.Current.GetCurrentLocation();

                if (position != null)
                {
                    _latLng = new LatLng(position.Latitude, position.Longitude);
                }
                else
                {
                    UserLocation? userLocation = await NetworkService.Current.GetDefaultLocation();

                    if (userLocation != null)
                    {
                        _latLng = new LatLng(userLocation.Value.Latitude, userLocation.Value.Longitude);
                    }
                }

                if (_latLng != null)
                {
                    LoadStores(_latLng, null, true, tokenSource);
                }
            }
        }
        void ResizeFragment(AndroidX.Fragment.App.Fragment f, int newWidth, int newHeight)
        {
            if (f != null)
            {
                View v = f.View;
                var layoutParams = new LinearLayout.LayoutParams(newWidth, newHeight);
                v.LayoutParameters = layoutParams;
                v.RequestLayout();
            }
        }


        // Map Load

        async void LoadStores(LatLng latLng, string zipcode, bool showAlert = false, CancellationTokenSource tokenSource = null)
        {
            if (_map == null)
            {
                return;
            }

            // Existing markers are cleared before the query, so each load replaces the previous
            // pins.
            _map.Clear();
            Store[] stores = new Store[]{};
            var productId = (long)RewardCollection.ProductId;
            // The pending product id is consumed here: with ProductId 42, this load queries by
            // product 42, and later loads fall back to the promotion id.
            RewardCollection.ProductId = 0;
            if (productId == 0)
            {
                stores = await NetworkService.Current.GetStores(latLng.Latitude, latLng.Longitude, _promotionId, tokenSource.Token);
            }
            else 
            {
                stores = await NetworkService.Current.GetStoresByProductId(latLng.Latitude, latLng.Longitude, productId, tokenSource.Token);
            }
            _storeRecyclerView.HasFixedSize = true;

            List<Marker> markers = new List<Marker>();
            // When stores come back, the code adds markers and a new list adapter. An empty result
            // with showAlert shows a dialog and empties the list. An empty result without
            // showAlert leaves the previous list untouched.
            if (stores != null && stores.Length > 0)
            {
                markers = AddStoreMarkers(stores);

                var storeAdapter = new StoreAdapter(stores.ToArray());
                _storeRecyclerView.SetAdapter(_storeAdapter = storeAdapter);
            }
            else if (showAlert && Activity != null)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                alert.SetTitle("Stores");
                alert.SetMessage(Resource.String.store_empty);
                alert.SetPositiveButton(Resource.String.ok, (source, eventArgs) => { });
                alert.Show();

                _storeRecyclerView.SetAdapter(_storeAdapter = new StoreAdapter(new Store[] { }));
            }

            // When a location is given, the camera centres on it; the bounds of the markers are
            // used only when the location is null.
            if(latLng != null) {
                centerMapOnLatLng(_map, latLng);
            } else {
                centerMapOnMarkers(_map, markers);
            }
        }

        List<Marker> AddStoreMarkers(Store[] stores)
        {
            var markers = new List<Marker>();
            foreach (var store in stores)
            {
                var pin = BitmapDescriptorFactory.FromResource(Resource.Drawable.map_pin);
                var options = new MarkerOptions()
                    .SetPosition(new LatLng(store.Latitude, store.Longitude))
                    .SetTitle(store.Name)
                    .SetSnippet(store.AddressOne)
                    .SetIcon(pin);

                var marker = _map.AddMarker(options);
                // The Store is attached to its marker, so the info window adapter and
                // OnInfoWindowClick can read it back with ToNetObject.
                marker.Tag = store.ToJavaObject();
                markers.Add(marker);
            }

            return markers;
        }

        void showDirections(Store store)
        {
            // Directions start at the cached _latLng and end at the store. Coordinates are
            // formatted with the invariant culture so the decimal separator is always a period,
            // for example 44.98 rather than 44,98.
            var geoUri = "http://maps.google.com/maps?f=d&hl=en&saddr=" + _latLng.Latitude.ToString(CultureInfo.InvariantCulture) + "," + _latLng.Longitude.ToString(CultureInfo.InvariantCulture) + "&daddr=" + store.Latitude.ToString(CultureInfo.InvariantCulture) + "," + store.Longitude.ToString(CultureInfo.InvariantCulture);

            var mapIntent = new Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(geoUri));
            mapIntent.SetPackage("com.google.android.apps.maps");
            // The Maps app is preferred when it can handle the intent; otherwise a plain view
            // intent lets the system pick any handler.
            if (mapIntent.ResolveActivity(Activity.PackageManager) != null)
            {
                StartActivity(mapIntent);
            }
            else
            {
                var intent = new Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(geoUri));
                StartActivity(intent);
            }

            AppTrackingService.Track(TrackingEvent.StoreLocatorGetDirections);
        }

        //--------
        // Helper        
        //--------
        async void centerMapOnLatLng(GoogleMap map, LatLng latLng)
        {
            // With no location given, this resolves one the same way GetLocationAndLoadStores does
            // and caches it in _latLng.
            if (latLng == null)
            {
                // First try to load location from geolocator
                Position position = await NetworkService.Current.GetCurrentLocation().ConfigureAwait(false);

                if (position != null)
                {
                    _latLng = new LatLng(position.Latitude, position.Longitude);
                    latLng = _latLng;
                }
                else
                {
                    // Fallback and use store to locate user
                    UserLocation? userLocation = await NetworkService.Current.GetDefaultLocation();

                    if(userLocation != null){
                        _latLng = new LatLng(userLocation.Value.Latitude, userLocation.Value.Longitude);
                        latLng = _latLng;
                    }
                }
            }

            if (latLng != null && map != null)
            {
                // The camera move is posted to the UI thread because the awaits above may resume
                // elsewhere; it is skipped if the fragment has no activity.
                Activity?.RunOnUiThread(new Action(() =>
                {
                    CameraUpdate cu = CameraUpdateFactory.NewLatLngZoom(latLng, 10);
                    map.MoveCamera(cu);
                }));
            }
        }


        static void centerMapOnMarkers(GoogleMap map, List<Marker> markers)
        {
            var b = new LatLngBounds.Builder();

            foreach (var m in markers)
            {
                b.Include(m.Position);
            }
            CameraUpdate cu = CameraUpdateFactory.NewLatLngBounds(b.Build(), 0);
            if (map != null)
            {
                map.MoveCamera(cu);
            }
        }

    //------------------------
    // Marker related methods        
    //------------------------

    public bool OnMarkerClick(Marker marker)
    {
             marker.ShowInfoWindow();
             // Returning true consumes the click, so the map's default marker handling is skipped
             // and only the info window is shown.
             return true;
    }

    public void OnInfoWindowClick(Marker marker)
    {
        var store = marker.Tag.ToNetObject<Store>();
        showDirections(store);
    }

        //--------------------------------------
        // Store Holder View and Store Data Adapter
        //--------------------------------------

        public class StoreHolder : RecyclerView.ViewHolder
        {
            [InjectView(Resource.Id.store_name)]
            TextView nameTextView;
            [InjectView(Resource.Id.store_addressOne)]
            TextView addressOneTextView;
            [InjectView(Resource.Id.store_cityStateZip)]
            TextView cityStateZipTextView;
            [InjectView(Resource.Id.store_getDirections)]
            TextView getDirectionsButton;
            [InjectView(Resource.Id.storeDistance)]
            TextView distanceTextView;

            /// <summary>
            /// Set by BindStore so the directions button knows which store this row shows.
            /// </summary>
            Store _store;

            public StoreHolder(View itemView) : base(itemView)
            {
                Cheeseknife.Inject(this, itemView);
            }

            public void BindStore(Store store)
            {                
                nameTextView.Text = store.Name;                
                addressOneTextView.Text = store.AddressOne;                
                cityStateZipTextView.Text = store.City;
                distanceTextView.Text = store.Distance + " miles";
                _store = store;
            }


            [InjectOnClick(Resource.Id.store_getDirections)]
            async void GetDirectionsButton_Click(object sender, EventArgs e)
            {
                await showDirections(_store);
            }

        async Task showDirections(Store store)
            {
                // List directions use a fresh current position instead of the cached _latLng; if
                // no position is available, the tap does nothing.
                Position position = await NetworkService.Current.GetCurrentLocation();

                if (position != null)
                {
                    var geoUri = "http://maps.google.com/maps?f=d&hl=en&saddr=" + position.Latitude.ToString(CultureInfo.InvariantCulture) + "," + position.Longitude.ToString(CultureInfo.InvariantCulture) + "&daddr=" + store.Latitude.ToString(CultureInfo.InvariantCulture) + "," + store.Longitude.ToString(CultureInfo.InvariantCulture);

                var activity = CrossCurrentActivity.Current.Activity;

                var mapIntent = new Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(geoUri));
                mapIntent.SetPackage("com.google.android.apps.maps");
                if (mapIntent.ResolveActivity(activity.PackageManager) != null)
                {
                    activity.StartActivity(mapIntent);
                }
                else
                {
                    var intent = new Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(geoUri));
                    activity.StartActivity(intent);
                }
            }
        }
        }

        class StoreAdapter : BaseRecycleViewAdapter
        {
            private Store[] stores;

            public StoreAdapter(Store[] stores)
            {                
                this.stores = stores;
            }

            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                return new StoreHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.store_item, parent, false));
            }

            public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
            {
                var store = stores[position];
                (holder as StoreHolder).BindStore(store);
            }

            /// <summary>
            /// The store array is fixed at construction, so a new result set needs a new adapter,
            /// as LoadStores does.
            /// </summary>
            public override int ItemCount => stores.Length;
        }

    public class InfoWindowAdapter : Java.Lang.Object, GoogleMap.IInfoWindowAdapter
    {
        public Android.Views.View GetInfoContents(Android.Gms.Maps.Model.Marker marker)
        {
            // Only the contents are customised; GetInfoWindow returns null, so the map keeps its
            // default window frame around this view.
            Android.App.Activity context = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
            var store = marker.Tag.ToNetObject<Store>();

            View view = LayoutInflater.From(context).Inflate(Resource.Layout.map_info_layout, null);

            TextView nameTextView = (TextView)view.FindViewById(Resource.Id.store_name);
            nameTextView.Text = store.Name;

            TextView addressTextView = (TextView)view.FindViewById(Resource.Id.store_address);
            addressTextView.Text = store.AddressOne;

            return view;
        }

        public Android.Views.View GetInfoWindow(Android.Gms.Maps.Model.Marker marker)
        {
            return null;
        }
    }

        [BroadcastReceiver(Enabled = true)]
        [IntentFilter(new[] { "com.pelralix.calvirel.locationupdatemessage" })]
        internal class Receiver : BroadcastReceiver
        {
            private StoreLocatorFragment _owner;

            // A receiver built with the parameterless constructor has no owner, and its OnReceive
            // then does nothing.
            public Receiver()
            {
            }

            public Receiver(StoreLocatorFragment owner) : base()
            {
                _owner = owner;
            }

            public override void OnReceive(Context context, Intent intent)
            {
                _owner?.ProcessMessage(intent);
            }
        }

        /// <summary>
        /// Only the location-update action is handled. It replaces the cached location with the
        /// current position and reloads stores without the empty-result alert. If no position is
        /// available, nothing changes.
        /// </summary>
        public async void ProcessMessage(Intent intent)
        {     
            switch (intent.Action)
            {    
                case "com.pelralix.calvirel.locationupdatemessage":
                {
                    var position = await NetworkService.Current.GetCurrentLocation();

                    if (position != null)
                    {
                        _latLng = new LatLng(position.Latitude, position.Longitude);
                        LoadStores(_latLng, null, false, CancellationTokenSource);
                    }
                    break;
                }                
            }
        }
    }
}
