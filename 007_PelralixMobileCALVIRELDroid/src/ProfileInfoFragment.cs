/*
 * Shows the signed-in user's profile in editable fields, checks edits and sends them back, and
 * offers logout. OnCreateView binds the views, hooks the text-change handlers and fills the gender
 * spinner. BecameVisible then clears field errors and loads the profile from NetworkService onto
 * the UI thread. The update button stays disabled until the five required fields hold non-blank
 * text. A click runs Validate before building a UserProfile from the fields and the selected
 * gender. Logout signs out, clears stored session keys and restarts at the login landing screen.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Droid.Activities;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class ProfileInfoFragment : BaseFragment, IFragmentVisible
    {
        public static ProfileInfoFragment NewInstance() => new ProfileInfoFragment { Arguments = new Android.OS.Bundle() };

        [InjectView(Resource.Id.buttonLogout)]
        Button _buttonLogout;

        [InjectView(Resource.Id.buttonUpdateProfile)]
        Button _buttonUpdateProfile;

        [InjectView(Resource.Id.editTextFirstName)]
        EditText _editTextFirstName;

        [InjectView(Resource.Id.editTextLastName)]
        EditText _editTextLastName;

        [InjectView(Resource.Id.editTextEmail)]
        EditText _editTextEmail;

        [InjectView(Resource.Id.editTextSecondaryEmail)]
        EditText _editTextSecondaryEmail;

        [InjectView(Resource.Id.editTextZipCode)]
        EditText _editTextZipCode;

        [InjectView(Resource.Id.editTextDOB)]
        EditText _editTextDOB;

        [InjectView(Resource.Id.editTextHouseholdSize)]
        EditText _editTextHouseholdSize;

        [InjectView(Resource.Id.textViewVersionName)]
        TextView textViewVersionName;

        Spinner _spinner;
        private static Regex _w3CEmailRegexWithDot = new Regex(@"^[a-zA-Z0-9.!#$%&’*+/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\.[a-zA-Z0-9-]+)+$", RegexOptions.Compiled);
        /// <summary>
        /// This starts as a default Gender, so an update sent before any spinner selection or
        /// profile match carries that default's Code.
        /// </summary>
        private Gender _selectedGender = new Gender();

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater,Android.Views.ViewGroup container,Android.OS.Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.profile_info,container, false);
            Cheeseknife.Inject(this, view);

            // Secondary email and household size are not hooked, because they are optional and
            // have no effect on whether the update button is enabled.
            _editTextFirstName.TextChanged += EditText_TextChanged;
            _editTextLastName.TextChanged += EditText_TextChanged;
            _editTextEmail.TextChanged += EditText_TextChanged;
            _editTextZipCode.TextChanged += EditText_TextChanged;
            _editTextDOB.TextChanged += EditText_TextChanged;

            _spinner = view.FindViewById<Spinner>(Resource.Id.spinnerGender);

            // The adapter, SpinnerGender_ItemSelected and SelectSpinnerValue all index
            // Gender.GetGenders(), so a spinner position maps to the same Gender in each as long
            // as that list keeps its order.
            var adapter = new ArrayAdapter(Activity,
                                           Android.Resource.Layout.SimpleSpinnerItem,
                                           Gender.GetGenders());

            _spinner.ItemSelected += SpinnerGender_ItemSelected;
            // The spinner is disabled, so the user sees the gender but cannot change it here. The
            // gender matched from the loaded profile is still recorded in _selectedGender.
            _spinner.Enabled = false;
            _spinner.Adapter = adapter;

            textViewVersionName.Text = string.Format(Text.Version_Number_String, PackageInfoHelper.AppName(), PackageInfoHelper.AppVersion(), PackageInfoHelper.BuildVersion());

            return view;
        }

        public override async Task BecameVisible(bool shouldReload = false)
        {
            ClearErrors();

            var tokenSource = this.CancellationTokenSource;
            // Tracking runs only after the load has finished, whether or not a profile came back.
            await ((BaseActivity)Activity).InvokeWithActivityIndicator(LoadProfile(tokenSource), tokenSource).ConfigureAwait(false);
            AppTrackingService.Track(TrackingEvent.AccountProfile);
        }

        private void ClearErrors()
        {
            _editTextDOB.Error = null;
            _editTextEmail.Error = null;
            _editTextFirstName.Error = null;
            _editTextLastName.Error = null;
            _editTextZipCode.Error = null;
        }

        private void SpinnerGender_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            _selectedGender = Gender.GetGenders()[e.Position];
        }

        /// <summary>
        /// A null result leaves the fields as they were. The field writes are posted to the UI
        /// thread of the current activity, and if there is no current activity nothing is filled.
        /// </summary>
        private async Task LoadProfile(CancellationTokenSource tokenSource = null)
        {
            var result = await NetworkService.Current.GetUserProfile(tokenSource.Token);
            if (result != null)
            {
                Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity?.RunOnUiThread(() =>
                {
                    _editTextFirstName.Text = result.FirstName;
                    _editTextLastName.Text = result.LastName;
                    _editTextEmail.Text = result.Email;
                    _editTextSecondaryEmail.Text = result.AlternateEmail;
                    _editTextZipCode.Text = result.ZipCode;
                    _editTextDOB.Text = result.DateOfBirth;
                    _editTextHouseholdSize.Text = result.HouseholdSize;
                    SelectSpinnerValue(_spinner, result.Gender);
                });
            }
        }

        [InjectOnClick(Resource.Id.buttonLogout)]
        async void LogoutButton_Click(object sender, EventArgs e)
        {

            // Sign-out is awaited first. The UserLoggedOut flag and the cleared keys (user name,
            // tokens, content site key, program type, member id) are written only after it
            // completes without throwing.
            await AuthenticationService.SignOutAsync(SignOutReason.SignOut).ConfigureAwait(false);

            ((MainApplication) Activity.Application).SetBoolForKey("UserLoggedOut", true);

            ((MainApplication) Activity.Application).ClearSet("Username");
            ((MainApplication) Activity.Application).ClearSet("Token");
            ((MainApplication) Activity.Application).ClearSet("ContentSiteKey");
            ((MainApplication) Activity.Application).ClearSet("ProgramType");
            ((MainApplication) Activity.Application).ClearSet("MemberId");
            ((MainApplication) Activity.Application).ClearSet("RefreshToken");

            // ClearTop with NewTask starts the login landing screen. Finish then closes the
            // activity that hosts this fragment.
            var intent = new Android.Content.Intent(Activity, typeof(LoginLandingActivity));
            intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);
            Activity.StartActivity(intent);

            Activity.Finish();
        }

        [InjectOnClick(Resource.Id.buttonUpdateProfile)]
        async void UpdateProfileButton_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless every check in Validate passes, and failed checks leave their
            // error text on the fields.
            if (Validate())
            {
                var updateResult = await ((BaseActivity)Activity).InvokeWithActivityIndicator(NetworkService.Current.UpdateUserProfile(new UserProfile
                    {
                        FirstName = this._editTextFirstName.Text,
                        LastName = this._editTextLastName.Text,
                        Email = this._editTextEmail.Text,
                        AlternateEmail = this._editTextSecondaryEmail.Text,
                        ZipCode = this._editTextZipCode.Text,
                        HouseholdSize = this._editTextHouseholdSize.Text,
                        Gender = this._selectedGender.Code,
                        DateOfBirth = this._editTextDOB.Text
                    }));

                // IsValid picks the toast: a fixed success message, or the result's Message
                // otherwise.
                Activity?.RunOnUiThread(() =>
                {
                    if (updateResult.IsValid)
                    {
                        Toast.MakeText(Activity, "Profile updated successfully.", ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(Activity, updateResult.Message, ToastLength.Short).Show();
                    }
                });
            }
        }

        /// <summary>
        /// This runs on every change to any of the five hooked fields and rechecks all of them, so
        /// clearing one field disables the button again. Text made only of spaces counts as empty.
        /// </summary>
        void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_editTextEmail.Text.Trim().Length > 0 &&
                _editTextDOB.Text.Trim().Length > 0 &&
                _editTextFirstName.Text.Trim().Length > 0 &&
                _editTextLastName.Text.Trim().Length > 0 &&
                _editTextZipCode.Text.Trim().Length > 0)
            {
                _buttonUpdateProfile.Enabled = true;
            }
            else
            {
                _buttonUpdateProfile.Enabled = false;
            }
        }

        /// <summary>
        /// Accepts a US ZIP of five digits with an optional four-digit extension after a hyphen or
        /// space, such as "12345-6789". Also accepts an upper-case Canadian postal code with an
        /// optional single space, such as "K1A 0B1". Lower-case letters fail because the match is
        /// case-sensitive.
        /// </summary>
        private bool IsUSOrCanadianZipCode(string zipCode)
        {
            string zipCodeRegex = @"^\d{5}(?:[-\s]\d{4})?$";
            string canadianZipRegex = @"^([ABCEGHJKLMNPRSTVXY]\d[ABCEGHJKLMNPRSTVWXYZ])\ {0,1}(\d[ABCEGHJKLMNPRSTVWXYZ]\d)$";

            bool isValid = true;

            if (!Regex.Match(zipCode, zipCodeRegex).Success && !Regex.Match(zipCode, canadianZipRegex).Success)
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Every check runs even after one fails, so all invalid fields get their error text in one
        /// pass. The primary email is always checked, the secondary only when non-empty, and the
        /// date of birth must parse with DateTime.TryParse under the current culture.
        /// </summary>
        private bool Validate()
        {
            var isValid = true;

            if (!_w3CEmailRegexWithDot.IsMatch(this._editTextEmail.Text))
            {
                _editTextEmail.Error = Text.Login_InvalidEmailFormat;
                isValid = false;
            }

            if(!string.IsNullOrEmpty(this._editTextSecondaryEmail.Text) && !_w3CEmailRegexWithDot.IsMatch(this._editTextSecondaryEmail.Text))
            {
                _editTextSecondaryEmail.Error = Text.Login_InvalidEmailFormat;
                isValid = false;
            }

            if (!DateTime.TryParse(this._editTextDOB.Text, out _))
            {
                _editTextDOB.Error = Text.Validation_DOB_Required;
                isValid = false;
            }

            if (!IsUSOrCanadianZipCode(_editTextZipCode.Text))
            {
                _editTextZipCode.Error = Text.Validation_ZipCode_Required;
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Walks the adapter's positions and takes the first Gender whose Code equals the profile's
        /// code. With no match, neither the spinner nor _selectedGender changes.
        /// </summary>
        private void SelectSpinnerValue(Spinner spinner, string code)
        {
            for (int i = 0; i < spinner.Count; i++)
            {
                if (Gender.GetGenders()[i].Code == code)
                {
                    _selectedGender = Gender.GetGenders()[i];
                    spinner.SetSelection(i);
                    break;
                }
            }
        }
    }
}
