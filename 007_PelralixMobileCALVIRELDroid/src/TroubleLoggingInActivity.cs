/*
 * Shows a help screen whose texts all come from the shared Text resources. Its three buttons open
 * the forgotten e-mail screen, open the forgotten password screen, or close this one. Cheeseknife
 * fills the view fields and binds the click handlers from their attributes. The Username extra
 * this screen was started with is never read here; it is only copied onto the password screen's
 * intent.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Resources;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// The log-in help: the way to a forgotten e-mail address or password (the typed user name goes
    /// on to the password screen), or back to the log-in.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TroubleLoggingInActivity : BaseActivity
    {
        [InjectView(Resource.Id.toolbar)]
        Toolbar _toolbar;

        [InjectView(Resource.Id.textViewHeader)]
        TextView _textViewHeader;

        [InjectView(Resource.Id.textViewBody)]
        TextView _textViewBody;

        [InjectView(Resource.Id.buttonForgotEmail)]
        Button _buttonForgotEmail;

        [InjectView(Resource.Id.buttonForgotPassword)]
        Button _buttonForgotPassword;

        [InjectView(Resource.Id.buttonReturn)]
        Button _buttonReturn;

        protected override int LayoutResource => Resource.Layout.activity_trouble_logging_in;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Fills the InjectView fields and binds the InjectOnClick handlers. The lines below
            // read those fields, so they must come after this call.
            Cheeseknife.Inject(this);

            ShowToolbarWithBack(_toolbar);

            _textViewHeader.Text = Text.Login_Help_Header;
            _textViewBody.Text = Text.Login_Help_Body;
            _buttonForgotEmail.Text = Text.Login_Help_Forgot_Email;
            _buttonForgotPassword.Text = Text.Login_Help_Forgot_Password;
            _buttonReturn.Text = Text.Login_Help_Return;
        }

        [InjectOnClick(Resource.Id.buttonForgotEmail)]
        void ForgotEmail_Click(object sender, EventArgs e) => StartActivity(new Intent(this, typeof(ForgotEmailActivity)));

        [InjectOnClick(Resource.Id.buttonForgotPassword)]
        void ForgotPassword_Click(object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(ForgotPasswordActivity));
            // If the caller sent no Username extra, GetStringExtra gives null, and null is passed
            // on.
            intent.PutExtra("Username", Intent.GetStringExtra("Username"));
            StartActivity(intent);
        }

        [InjectOnClick(Resource.Id.buttonReturn)]
        void Return_Click(object sender, EventArgs e) => Finish();
    }
}
