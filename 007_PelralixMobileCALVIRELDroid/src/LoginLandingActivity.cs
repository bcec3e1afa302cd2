/*
 * The entry screen offers login or card activation. It stays in portrait and handles orientation
 * and screen-size changes without being recreated. Button handlers are attached in OnResume and
 * removed in OnDestroy, and each one starts its activity when the button is pressed down rather
 * than released. Every resume also awaits CheckUpdate from BaseActivity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginLandingActivity : BaseActivity
    {
        protected override int LayoutResource => Resource.Layout.login_landing;
        /// <summary>
        /// With the optional injection, a layout that lacks this id leaves the field null instead
        /// of failing the injection.
        /// </summary>
        [InjectOptionalView(Resource.Id.activateCardButton)]
        private Button _activateCardButton;
        [InjectOptionalView(Resource.Id.logInButton)]
        private Button _loginButton;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Fills the button fields from the layout set through LayoutResource; they stay null
            // until this runs.
            Cheeseknife.Inject(this);
        }

        protected override async void OnResume()
        {
            base.OnResume();
            _loginButton.Touch += LoginAction;
            _activateCardButton.Touch += ActivateCardAction;

            // This runs after the handlers are attached, so the buttons respond while the update
            // check is still in progress.
            await CheckUpdate();
        }

        private void LoginAction(object sender, Android.Views.View.TouchEventArgs e)
        {
            // Only the Down action starts the activity, so the Move and Up events of the same
            // touch start nothing more.
            if (e.Event.Action == MotionEventActions.Down)
            {
                Intent loginIntent = new Intent(this, typeof(LoginActivity));
                StartActivity(loginIntent);
            }
        }

        private void ActivateCardAction(object sender, Android.Views.View.TouchEventArgs e)
        {
            if (e.Event.Action == MotionEventActions.Down)
            {
                Intent activateIntent = new Intent(this, typeof(ValidateInformationActivity));
                StartActivity(activateIntent);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Uses the same method groups as the subscriptions, so these removals match the
            // handlers that were added.
            _loginButton.Touch -= LoginAction;
            _activateCardButton.Touch -= ActivateCardAction;
        }
    }
}
