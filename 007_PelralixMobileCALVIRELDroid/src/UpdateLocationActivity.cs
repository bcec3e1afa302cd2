/*
 * Geocodes the typed place text into up to ten addresses and lists them. When one is tapped, it
 * sends that address's coordinates and postal code to NetworkService, broadcasts a local location
 * message and closes. The list starts empty, and each search replaces it as a whole. The broadcast
 * carries the UpdateLocation argument from this screen's own intent, so the screen that opened
 * this one can be told apart by whoever listens.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.Droid;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Lets the member find a place by its name or ZIP code and use it as the location of the
    /// offers and stores; the screens hear of it by the location broadcast, which names the screen
    /// that opened this one.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class UpdateLocationActivity : BaseActivity
    {
        /// <summary>
        /// Upper bound handed to the geocoder for each search; fewer addresses, or none, may come
        /// back.
        /// </summary>
        const int MaxResults = 10;

        [InjectView(Resource.Id.toolbar)]
        Toolbar _toolbar;

        [InjectView(Resource.Id.textViewTitle)]
        TextView _textViewTitle;

        [InjectView(Resource.Id.textViewDescription)]
        TextView _textViewDescription;

        [InjectView(Resource.Id.editTextLocation)]
        EditText _editTextLocation;

        [InjectView(Resource.Id.buttonUpdateLocation)]
        Button _buttonUpdateLocation;

        [InjectView(Resource.Id.recyclerViewLocations)]
        RecyclerView _recyclerViewLocations;

        LocationsAdapter _adapter;

        protected override int LayoutResource => Resource.Layout.activity_update_location;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            ShowToolbarWithBack(_toolbar);

            _textViewTitle.Text = Text.Update_Location_Title;
            _textViewDescription.Text = Text.Update_Location_Description;
            _buttonUpdateLocation.Text = Text.Update_Location_Button;

            // Starts with an empty array so the list has something to bind before the first search
            // runs.
            _adapter = new LocationsAdapter(new Address[0]);
            _adapter.ItemClick += Location_Click;
            _recyclerViewLocations.SetLayoutManager(new LinearLayoutManager(this));
            _recyclerViewLocations.SetAdapter(_adapter);
        }

        [InjectOnClick(Resource.Id.buttonUpdateLocation)]
        async void Search_Click(object sender, EventArgs e)
        {
            var locations = await InvokeWithActivityIndicator(new Geocoder(this).GetFromLocationNameAsync(_editTextLocation.Text, MaxResults));

            RunOnUiThread(() =>
            {
                // A null result becomes an empty array, so a search that finds nothing clears the
                // old rows rather than leaving them. NotifyDataSetChanged then redraws every row
                // from the new array.
                _adapter.SetLocations(locations?.ToArray() ?? new Address[0]);
                _adapter.NotifyDataSetChanged();
            });
        }

        void Location_Click(object sender, RecyclerClickEventArgs e)
        {
            // Reads the adapter's current array at the tapped position, so the address matches the
            // rows shown since the last search.
            var location = _adapter._locations[e.Position];
            NetworkService.Current.UpdateLocation(location.Latitude, location.Longitude, location.PostalCode);

            var message = new Intent(Constants.IntentLocationUpdateMessage);
            // Copied from this screen's intent; if that extra is absent, null is sent.
            message.PutExtra(BaseFragment.Arguments_UpdateLocation, Intent.GetStringExtra(BaseFragment.Arguments_UpdateLocation));
            LocalBroadcastManager.GetInstance(this).SendBroadcast(message);
            Finish();
        }
    }
}
