/*
 * Shows a contact form whose fields depend on the inquiry type picked in a spinner. On every
 * resume it prefills the user's name, email and the last four card digits from the network
 * service. Any text change decides again whether the submit button is enabled, using the selected
 * type to choose which fields are required. Submitting rejects a message that looks like it holds
 * a card number, then sends the inquiry and opens the success screen when the reply message is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using InquiryType = Pelralix.Mobile.CALVIREL.Standard.Models.User.InquiryType;
using Inquiry = Pelralix.Mobile.CALVIREL.Standard.Models.User.Inquiry;
using DeviceInfo = Pelralix.Mobile.CALVIREL.Standard.Models.User.DeviceInfo;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Rotation and screen-size changes are handled without recreating the activity, and the screen
    /// stays in portrait.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ContactUsActivity : BaseActivity
    {
        /// <summary>
        /// Code of the placeholder spinner entry; selecting an entry with this code hides the whole
        /// form.
        /// </summary>
        private const string SpinnerPrompt = "0";

        Spinner _spinner;

        [InjectView(Resource.Id.layoutContactUsForm)]
        LinearLayout _layoutContactUsForm;

        [InjectView(Resource.Id.buttonContactUsSubmit)]
        Button _buttonSubmit;

        [InjectView(Resource.Id.editTextContactUsFirstName)]
        EditText _editTextFirstName;

        [InjectView(Resource.Id.editTextContactUsLastName)]
        EditText _editTextLastName;

        [InjectView(Resource.Id.editTextContactUsEmail)]
        EditText _editTextEmail;

        [InjectView(Resource.Id.editTextContactUsCardNumber)]
        EditText _editTextCardNumber;

        [InjectView(Resource.Id.textViewCardNumber)]
        TextView _textViewCardNumber;

        [InjectView(Resource.Id.editTextContactUsStoreName)]
        EditText _editTextStoreName;

        [InjectView(Resource.Id.textViewStoreName)]
        TextView _textViewStoreName;

        [InjectView(Resource.Id.textViewVisaCardMessage)]
        TextView _textViewVisaCardMessage;

        [InjectView(Resource.Id.editTextContactUsMessage)]
        EditText _editTextMessage;

        [InjectView(Resource.Id.toolbarContactUs)]
        AndroidX.AppCompat.Widget.Toolbar _toolbar;

        /// <summary>
        /// Backing list for the spinner adapter, so an adapter position indexes straight into it.
        /// </summary>
        List<InquiryType> _inquiryTypes;

        /// <summary>
        /// Last spinner choice; both the text-change handler and the submit handler read its Code.
        /// </summary>
        InquiryType _selectedInquiryType;

        protected override int LayoutResource { get { return Resource.Layout.activity_contact_us; } }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Fields marked InjectView stay null until this call, so it comes before every use of
            // them below.
            Cheeseknife.Inject(this);

            _editTextFirstName.TextChanged += EditText_TextChanged;
            _editTextLastName.TextChanged += EditText_TextChanged;
            _editTextEmail.TextChanged += EditText_TextChanged;
            _editTextMessage.TextChanged += EditText_TextChanged;
            _editTextStoreName.TextChanged += EditText_TextChanged;
            _editTextCardNumber.TextChanged += EditText_TextChanged;

            if (_toolbar != null) {
                SetSupportActionBar(_toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                _toolbar.NavigationClick += (sender, e) => {
                    Finish();
                };
            }

            _spinner = FindViewById<Spinner>(Resource.Id.spinnerInquiryType);

            _inquiryTypes = InquiryType.GetInquiryTypes();
            // Only the presence of the InquiryType extra matters here. Without it, a Select
            // placeholder with code 0 goes first, so the form starts hidden until a real type is
            // picked. With it, no placeholder is added.
            if (Intent.GetStringExtra("InquiryType") == null)
            {
                _inquiryTypes.Insert(0, new InquiryType { Code = SpinnerPrompt, Display = "Select" });
            }

            var adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, _inquiryTypes);
            // The handler is attached before the adapter is assigned, so any selection event
            // raised for the initial item reaches it and sets _selectedInquiryType.
            _spinner.ItemSelected += SpinnerInquiryType_ItemSelected;
            _spinner.Adapter = adapter;
        }

        /// <summary>
        /// Runs on each resume, so the name, email and card digits are written again every time the
        /// user returns, replacing whatever was typed in those fields.
        /// </summary>
        protected override async void OnResume()
        {
            base.OnResume();
            await PopulateUserData();
        }

        private async Task PopulateUserData()
        {
            var card = await NetworkService.Current.GetCard(false, false);
            var userProfile = await NetworkService.Current.GetUserProfile();

            // The card and the profile are fetched one after the other, and nothing is filled in
            // unless both come back non-null.
            if (userProfile != null && card != null)
            {
                RunOnUiThread(() =>
                {
                    _editTextFirstName.Text = userProfile.FirstName;
                    _editTextLastName.Text = userProfile.LastName;
                    _editTextEmail.Text = userProfile.Email;
                    // Only the last four characters of the card number are kept; for a number
                    // ending in 4321 the field gets 4321. Setting Text raises TextChanged, so the
                    // submit button state is worked out again as well.
                    _editTextCardNumber.Text = card.CardNumber.Substring(card.CardNumber.Length - 4, 4);
                });
            }
        }

        private void SpinnerInquiryType_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position maps directly to _inquiryTypes because the adapter was built from that same
            // list.
            _selectedInquiryType = _inquiryTypes[e.Position];

            if (_selectedInquiryType.Code == SpinnerPrompt)
            {
                _layoutContactUsForm.Visibility = ViewStates.Gone;
                return;
            }

            _layoutContactUsForm.Visibility = ViewStates.Visible;

            // Code 7 is the only type that shows the card number and store name fields, and
            // EditText_TextChanged requires those two fields only for this code.
            if (_selectedInquiryType.Code == "7")
            {
                _textViewCardNumber.Visibility = ViewStates.Visible;
                _editTextCardNumber.Visibility = ViewStates.Visible;
                _textViewStoreName.Visibility = ViewStates.Visible;
                _editTextStoreName.Visibility = ViewStates.Visible;
            }
            else
            {
                _textViewCardNumber.Visibility = ViewStates.Gone;
                _editTextCardNumber.Visibility = ViewStates.Gone;
                _textViewStoreName.Visibility = ViewStates.Gone;
                _editTextStoreName.Visibility = ViewStates.Gone;
            }
        }

        private void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Email, first name, last name and message must each hold non-whitespace text; a
            // message of three spaces trims to length 0 and keeps the button disabled.
            if ((_editTextEmail.Text.Trim().Length > 0) &&
                (_editTextFirstName.Text.Trim().Length > 0) &&
                (_editTextLastName.Text.Trim().Length > 0) &&
                (_editTextMessage.Text.Trim().Length > 0))
            {
                // For code 7 the store name and card number must also be non-blank; other types
                // ignore those two fields.
                if (_selectedInquiryType.Code == "7")
                {
                    _buttonSubmit.Enabled = (_editTextStoreName.Text.Trim().Length > 0) &&
                                            (_editTextCardNumber.Text.Trim().Length > 0);
                }
                else
                {
                    _buttonSubmit.Enabled = true;
                }
            }
            else
            {
                _buttonSubmit.Enabled = false;
            }
        }

        [InjectOnClick(Resource.Id.buttonContactUsSubmit)]
        async void SubmitButton_Click(object sender, EventArgs e)
        {
            // ValidateForm only screens the message text, because the required fields are already
            // enforced by the button's enabled state.
            if (ValidateForm())
            {
                var inquiry = new Inquiry
                {
                    FirstName = _editTextFirstName.Text,
                    LastName = _editTextLastName.Text,
                    Email = _editTextEmail.Text,
                    CardNumber = _editTextCardNumber.Text,
                    StoreName = _editTextStoreName.Text,
                    InquiryTypeId = _selectedInquiryType.Code,
                    CMSSiteKey = "S3HSOTC",
                    Message = _editTextMessage.Text,
                    DeviceInfo = new DeviceInfo
                    {
                        Manufacturer = Android.OS.Build.Manufacturer,
                        OSPlatform = "Android",
                        OSVersion = Android.OS.Build.VERSION.Release
                    }
                };

                // After ConfigureAwait(false) the rest of this method may continue off the UI
                // thread; ShowErrorMessage marshals its toast back to it.
                var response = await NetworkService.Current.SubmitInquiry(inquiry).ConfigureAwait(false);

                // A reply whose Message is empty counts as success; any other message is shown to
                // the user after a failure note.
                if (response?.Message.Length == 0)
                {
                    StartActivity(new Intent(this, typeof(ContactUsSuccessActivity)));
                    Finish();
                }
                else
                {
                    ShowErrorMessage("Inquiry submitted failed.Message: " + response.Message);
                }
            }
        }

        private bool ValidateForm()
        {
            var isValid = true;

            // When the HasCardNumber extension reports a match, the user gets a toast and nothing
            // is sent.
            if (_editTextMessage.Text.HasCardNumber())
            {
                ShowErrorMessage(Text.Validation_CardNumber_Detected);
                isValid = false;
            }

            return isValid;
        }

        private void ShowErrorMessage(string message)
        {
            RunOnUiThread(() =>
            {
                Toast.MakeText(this, message, ToastLength.Short).Show();
            });
        }

        /// <summary>
        /// Reads the IsVisaCard boolean extra from the launching intent, defaulting to false when
        /// it is absent.
        /// </summary>
        protected bool IsVisaCard()
        {
            return Intent.GetBooleanExtra("IsVisaCard", false);
        }
    }
}
