/*
 * Shows a form for requesting a replacement card, prefilled from the member's stored address.
 * OnCreate loads the state list and then the member from NetworkService, sets up the toolbar, and
 * fills a disabled state spinner and the address fields. Submitting builds an Address from the
 * form, picks the card whose IsVisa matches the launching Intent's flag, and sends the replacement
 * request. The result appears as a toast and the screen closes in both cases. OnDestroy drops the
 * loaded references.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Models.Registration;
using Pelralix.Mobile.CALVIREL.Services;
using Square.Picasso;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize), ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ReplaceCardActivity : BaseActivity
    {
        [InjectView(Resource.Id.editTextAddressOne)]
        EditText _editTextAddressOne;

        [InjectView(Resource.Id.editTextAddressTwo)]
        EditText _editTextAddressTwo;

        [InjectView(Resource.Id.editTextCity)]
        EditText _editTextCity;

        [InjectView(Resource.Id.editTextZip)]
        EditText _editTextZip;

        [InjectView(Resource.Id.toolbar)]
        AndroidX.AppCompat.Widget.Toolbar _toolbar;

        private Models.Shared.State[] _states;
        private Models.User.Member _member;

        private Models.Registration.Address _address;
        private Spinner _spinner;

        protected override int LayoutResource => Resource.Layout.activity_replace_card;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // States are awaited before the member, so the spinner can be filled first and then
            // moved to the member's state.
            _states = await NetworkService.Current.GetStates();

            _member = await NetworkService.Current.GetMember();

            RunOnUiThread(() => {
                // Toolbar
                if (_toolbar != null)
                {
                    SetSupportActionBar(_toolbar);
                    SupportActionBar.SetDisplayShowTitleEnabled(false);
                    SupportActionBar.SetDisplayHomeAsUpEnabled(true);

                    // cheeseknife navigation click event wasn't firing here so using base implementation
                    _toolbar.NavigationClick += (sender, e) => Finish();
                }
            });

            _spinner = FindViewById<Spinner>(Resource.Id.state_spinner);
            ArrayAdapter adapter = new ArrayAdapter(this, global::Android.Resource.Layout.SimpleSpinnerItem, _states);
            _spinner.Adapter = adapter;
            // With the spinner disabled, the user cannot change the state on this screen.
            _spinner.Enabled = false;

            if (_member != null)
            {
                // Selects the index of the first state whose Code equals the member's state.
                _spinner.SetSelection(Array.IndexOf(_states, _states.FirstOrDefault(x => x.Code == _member.State)));
            }
            if (_member != null)
            {
                _editTextAddressOne.Text = _member.AddressOne;
                _editTextAddressTwo.Text = _member.AddressTwo;
                _editTextCity.Text = _member.City;
                _editTextZip.Text = _member.Zip;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        [InjectOnClick(Resource.Id.imageButtonSubmitButton)]
        async void SubmitButton_ClickAsync(object sender, EventArgs e)
        {
            // Returns early on taps that come before OnCreate's awaits have filled these fields,
            // or after OnDestroy has cleared them.
            if (_states == null || _spinner == null)
                return;

            _address = new Models.Registration.Address()
            {
                State = _states[_spinner.SelectedItemPosition].Code,
                AddressOne = _editTextAddressOne.Text,
                AddressTwo = _editTextAddressTwo.Text,
                City = _editTextCity.Text,
                Zip = _editTextZip.Text
            };

            // A missing IsVisa extra counts as false, which picks the first non-Visa card in
            // CardCollection.
            var isVisa = this.Intent.GetBooleanExtra("IsVisa", false);
            var card = Models.Benefit.CardCollection.Cards.FirstOrDefault(t => t.IsVisa == isVisa);
            string response = await NetworkService.Current.RequestReplaceCard(card).ConfigureAwait(false);

            // An empty response means success; any other text is shown to the user as the message.
            if (string.IsNullOrEmpty(response))
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "Request submitted successfully.", ToastLength.Short).Show();
                });
                Finish();
            }
            else
            {
                RunOnUiThread(() => 
                {
                    Toast.MakeText(this, response, ToastLength.Long).Show();
                    this.Finish();
                });
            }
        }
        
        protected override void OnDestroy()
        {
            base.OnDestroy();

            // After these are cleared, a late submit tap hits the null guard and returns early.
            _states = null;
            _member = null;
            _address = null;
            _spinner = null;
        }
    }
}
