/*
 * Lets the user change their password and turn biometric sign-in on or off. BecameVisible clears
 * field errors and loads the user profile, whose Email becomes the username in the change request.
 * The change button is enabled only while all three fields hold non-blank text. A click runs
 * Validate before calling ChangePassword under the activity's progress indicator, then reports the
 * result in a toast. The biometric switch is set up once the view exists: it shows only on
 * supported devices, starts from the stored "UseBiometrics" value, and asks for confirmation on
 * each toggle before writing the stored flags.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using static Acr.UserDialogs.UserDialogs;
using Pelralix.Mobile.Droid;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class ProfilePasswordFragment : BaseFragment, IFragmentVisible
    {
        #region Private Fields

        [InjectView(Resource.Id.editTextCurrentPassword)] EditText _editTextCurrentPassword;
        [InjectView(Resource.Id.editTextNewPassword)] EditText _editTextNewPassword;
        [InjectView(Resource.Id.editTextConfirmPassword)] EditText _editTextConfirmPassword;
        [InjectView(Resource.Id.buttonChangePassword)] Button _buttonChangePassword;
        [InjectView(Resource.Id.useBiometricSwitch)] Switch _useBiometricSwitch;

        #endregion

        #region Protected Fields

        /// <summary>
        /// Starts as an empty profile so the click handler has an object to read before LoadProfile
        /// finishes; LoadProfile then replaces it with the server's copy.
        /// </summary>
        protected UserProfile _userProfile = new UserProfile();
        #endregion

        #region Constructor

        public static ProfilePasswordFragment NewInstance()
        {
            return new ProfilePasswordFragment() { Arguments = new Bundle() };
        }

        #endregion

        #region LifeCycle Methods

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_profile_account_password, container, false);
            Cheeseknife.Inject(this, view);
                        
            // All three fields share one handler because the button state depends on all of them
            // together.
            _editTextCurrentPassword.TextChanged += EditText_TextChanged;
            _editTextNewPassword.TextChanged += EditText_TextChanged;
            _editTextConfirmPassword.TextChanged += EditText_TextChanged;

            return view;
        }

        // IFragmentVisible Method
        public async override Task BecameVisible(bool shouldReload = false)
        {
            // Errors from an earlier visit are removed before the reload, on the calling thread,
            // ahead of the ConfigureAwait(false) await.
            ClearErrors();

            var cancellationTokenSource = CancellationTokenSource;
            // Because of ConfigureAwait(false), the tracking call after this may run off the UI
            // thread.
            await ((BaseActivity)Activity).InvokeWithActivityIndicator(LoadProfile(cancellationTokenSource), cancellationTokenSource).ConfigureAwait(false);            
            AppTrackingService.Track(TrackingEvent.AccountPassword);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Called here, not in OnCreateView, so the injected switch exists; it runs again each
            // time the view is recreated.
            UpdateBiometricPreference();
        }

        #endregion

        #region Action Event
        void UpdateBiometricPreference()
        {
            RunOnUIThread(async () =>
            {
                // The stored flags live on the MainApplication instance, reached through the
                // current activity.
                var appContext = CrossCurrentActivity.Current.Activity.Application as MainApplication;

                var isBiometricsSupported = await BiometricsPluginHelper.IsBiometricsSupported();
                // On unsupported devices the switch is hidden, its text cleared, and the block
                // below is skipped.
                _useBiometricSwitch.Visibility = isBiometricsSupported ? ViewStates.Visible : ViewStates.Gone;
                _useBiometricSwitch.Text = isBiometricsSupported ? Text.Biometrics_Use_touch_droid : string.Empty;
                if (_useBiometricSwitch.Visibility == ViewStates.Visible)
                {
                    // Checked is set before the handler is attached, so restoring the stored value
                    // does not open the confirmation dialog.
                    _useBiometricSwitch.Checked = appContext.BoolForKey("UseBiometrics", false);
                    _useBiometricSwitch.CheckedChange += _useBiometricSwitch_CheckedChange;
                }
            });
        }

        async void _useBiometricSwitch_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Detached while it runs so that putting Checked back in the decline branches does not
            // re-enter this handler; it is reattached at the end.
            _useBiometricSwitch.CheckedChange -= _useBiometricSwitch_CheckedChange;
                        
            var appContext = CrossCurrentActivity.Current.Activity.Application as MainApplication;
            if (e.IsChecked)
            {
                // Turning on: confirming clears UserSaidNoToBiometrics and leaves UseBiometrics
                // false; declining sets the switch back to off.
                var confirmed = await UserDialogs.Instance.ConfirmAsync(Text.Biometrics_would_you_like_to_enroll_logout, string.Empty);

                if (confirmed)
                {
                    appContext.SetBoolForKey("UserSaidNoToBiometrics", false);
                    appContext.SetBoolForKey("UseBiometrics", false);
                }
                else
                {
                    _useBiometricSwitch.Checked = false;
                }
            }
            else
            {
                // Turning off: confirming stores UserSaidNoToBiometrics as true and UseBiometrics
                // as false; declining sets the switch back to on.
                var confirmed = await UserDialogs.Instance.ConfirmAsync(Text.DisableBiometricsText, string.Empty);

                if (confirmed)
                {
                    appContext.SetBoolForKey("UserSaidNoToBiometrics", true);
                    appContext.SetBoolForKey("UseBiometrics", false);
                }
                else
                {
                    _useBiometricSwitch.Checked = true;
                }
            }

            _useBiometricSwitch.CheckedChange += _useBiometricSwitch_CheckedChange;
        }

        void ClearErrors()
        {
            _editTextConfirmPassword.Error = null;
            _editTextCurrentPassword.Error = null;
            _editTextNewPassword.Error = null;
        }

        /// <summary>
        /// Bound to the button by the InjectOnClick attribute instead of a Click subscription.
        /// Nothing is sent unless Validate passes, and the current password is sent as typed, with
        /// no local check.
        /// </summary>
        [Com.Lilarcor.Cheeseknife.InjectOnClick(Resource.Id.buttonChangePassword)]
        async void ChangePasswordButton_Click(object sender, System.EventArgs e)
        {
            if (Validate())
            {
                var cancellationTokenSource = CancellationTokenSource;
                var updateResult = await ((BaseActivity)Activity).InvokeWithActivityIndicator(
                    NetworkService.Current.ChangePassword(
                        new UserPassword
                        {
                            Username = _userProfile.Email,
                            CurrentPassword = _editTextCurrentPassword.Text,
                            NewPassword = _editTextNewPassword.Text
                        }, cancellationTokenSource.Token), cancellationTokenSource).ConfigureAwait(false);

                // The await above uses ConfigureAwait(false), so the toast is posted back to the
                // UI thread; if the fragment is detached, no result is shown.
                Activity?.RunOnUiThread(() =>
                {
                    if (updateResult)
                    {
                        Toast.MakeText(Activity, Text.Profile_Result_Submit_Password_Success, ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(Activity, Text.Profile_Result_Submit_Password_Failed, ToastLength.Short).Show();
                    }
                });
            }
        }

        async Task LoadProfile(CancellationTokenSource tokenSource = null)
        {
            var userProfile = await NetworkService.Current.GetUserProfile(tokenSource.Token).ConfigureAwait(false);
            _userProfile = userProfile;
        }

        bool Validate()
        {
            var isOK = true;

            // The new and confirm fields are checked separately so each can show its own error.
            if (!_editTextNewPassword.Text.IsValidPassword())
            {
                _editTextNewPassword.Error = Text.Validation_Password_Invalid;
                isOK = false;
            }

            if (!_editTextConfirmPassword.Text.IsValidPassword())
            {
                _editTextConfirmPassword.Error = Text.Validation_Password_Invalid;
                isOK = false;
            }

            // The match check runs only when both fields passed IsValidPassword. Two valid entries
            // that differ by one character fail Equals and put the mismatch error on the confirm
            // field. The comparison is exact and case-sensitive.
            if (isOK && !_editTextNewPassword.Text.Equals(_editTextConfirmPassword.Text))
            {
                _editTextConfirmPassword.Error = Text.Validation_Password_Mismatch;
                isOK = false;
            }

            return isOK;
        }

        void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Trim makes whitespace-only input count as empty, so three spaces in any field keep
            // the button disabled.
            if (_editTextCurrentPassword.Text.Trim().Length > 0 && _editTextNewPassword.Text.Trim().Length > 0 && _editTextConfirmPassword.Text.Trim().Length > 0)
            {
                _buttonChangePassword.Enabled = true;
            }
            else
            {
                _buttonChangePassword.Enabled = false;
            }
        }

        #endregion
    }
}
