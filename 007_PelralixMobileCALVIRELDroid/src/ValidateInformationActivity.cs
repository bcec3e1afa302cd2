/*
 * Collects a card number, ZIP code and date of birth and checks only that none is blank. It then
 * passes them as one JSON string extra, keyed RegisterCard, to CreateAccountActivity, which must
 * read that same key and deserialize the same type. No format is checked here, and the text goes
 * on exactly as typed. A tappable line starts NoCardActivity instead.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Models.Registration;
using Pelralix.Mobile.CALVIREL.Resources;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// The first step of activating a card: the member's card number, ZIP code and date of birth,
    /// which go on to the account step (CreateAccountActivity) as its registration; a member
    /// without a card number is told how to get one.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ValidateInformationActivity : BaseActivity
    {
        [InjectView(Resource.Id.toolbar)]
        Toolbar _toolbar;

        [InjectView(Resource.Id.editTextCardNumber)]
        EditText _editTextCardNumber;

        [InjectView(Resource.Id.editTextZipCode)]
        EditText _editTextZipCode;

        [InjectView(Resource.Id.editTextDateOfBirth)]
        EditText _editTextDateOfBirth;

        [InjectView(Resource.Id.buttonVerify)]
        Button _buttonVerify;

        [InjectView(Resource.Id.textViewNoCardNumber)]
        TextView _textViewNoCardNumber;

        protected override int LayoutResource => Resource.Layout.activity_validate_information;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            ShowToolbarWithBack(_toolbar);

            _editTextCardNumber.Hint = Text.Reg_CardNumber;
            _editTextZipCode.Hint = Text.Reg_Zipcode;
            _editTextDateOfBirth.Hint = Text.Reg_Birthday;
            _buttonVerify.Text = Text.Reg_VerifyText;
            _textViewNoCardNumber.Text = Text.Reg_No_Cardnumber;
        }

        [InjectOnClick(Resource.Id.buttonVerify)]
        void Verify_Click(object sender, EventArgs e)
        {
            // Validate has already set an error on every blank field, so the user sees all
            // problems at once. Nothing is sent while any field is blank.
            if (!Validate())
            {
                return;
            }

            var intent = new Intent(this, typeof(CreateAccountActivity));
            // Json.NET turns the object into a single string so it fits in one extra. The text is
            // not trimmed, so a ZIP typed as ' 12345' arrives with its leading space.
            intent.PutExtra("RegisterCard", JsonConvert.SerializeObject(new RegisterCard
            {
                CardNumber = _editTextCardNumber.Text,
                ZipCode = _editTextZipCode.Text,
                DateOfBirth = _editTextDateOfBirth.Text,
            }));
            StartActivity(intent);
        }

        [InjectOnClick(Resource.Id.textViewNoCardNumber)]
        void NoCardNumber_Click(object sender, EventArgs e) => StartActivity(new Intent(this, typeof(NoCardActivity)));

        /// <summary>
        /// Each empty field gets its own error.
        /// </summary>
        bool Validate()
        {
            // Starts true and only ever flips to false, with no early return, so all three checks
            // always run.
            var isValid = true;

            // IsNullOrWhiteSpace treats a field holding only spaces as empty. A field that passes
            // keeps any surrounding spaces when it is sent.
            if (string.IsNullOrWhiteSpace(_editTextCardNumber.Text))
            {
                _editTextCardNumber.Error = Text.Validation_Cardnumber_Required;
                isValid = false;
            }

            if (string.IsNullOrWhiteSpace(_editTextZipCode.Text))
            {
                _editTextZipCode.Error = Text.Validation_ZipCode_Required;
                isValid = false;
            }

            if (string.IsNullOrWhiteSpace(_editTextDateOfBirth.Text))
            {
                _editTextDateOfBirth.Error = Text.Validation_DOB_Required;
                isValid = false;
            }

            return isValid;
        }
    }
}
