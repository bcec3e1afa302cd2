/*
 * Drives the registration step where a new member picks login credentials for the card held in the
 * RegisterCard model. CanContinueCommand enables continuing once the email passes a simplified
 * check and both password fields are filled. NextCommand then runs the full email, password and
 * match checks and stops at the first failure with an alert and a failed tracking event. When all
 * pass, RegisterCard posts the model, and a valid reply carrying a login is unpacked into secure
 * storage, AppData and Settings before the token is refreshed and navigation resets to the landing
 * page. Separate visibility toggles flip each Entry's masking and swap its eye icon.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Registration;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Registration
{
    public class CreateLoginViewModel : BaseViewModel<RegisterCard>
    {
        /// <summary>
        /// RegisterCard compares this against the reply's Message, so a reply flagged invalid whose
        /// message equals this text is still treated as valid.
        /// </summary>
        private const string BenefitsAvailableInFuture = "98";
        
        public string PasswordVisibilityAccessibilityText
        {
            get => passwordVisibilityAccessibilityText;
            set
            {
                // The ordinal comparison means only a real change in text raises PropertyChanged,
                // so setting the same string again does not refresh bindings.
                if (string.Equals(passwordVisibilityAccessibilityText, value, StringComparison.Ordinal))
                {
                    return;
                }

                passwordVisibilityAccessibilityText = value;
                OnPropertyChanged();
            }
        }

        public string PasswordVisibilityHelpText
        {
            get => passwordVisibilityHelpText;
            set
            {
                if (string.Equals(passwordVisibilityHelpText, value , StringComparison.Ordinal))
                {
                    return;
                }

                passwordVisibilityHelpText = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both help texts join the accessibility preamble to the same requirement strings that
        /// NextCommand shows in its alerts, so a screen reader announces the rule the check
        /// enforces.
        /// </summary>
        public string PasswordHelpText => $"{AccessibilityResources.Password_Helper_Text}{AppResources.Password_Minimum_requirement}";

        public string PasswordMatchHelpText => $"{AccessibilityResources.Password_Helper_Text}{AppResources.Password_Match_requirement}";

        /// <summary>
        /// The image name becomes an ImageSource through implicit string conversion.
        /// ShowHidePasswordInternal sets it to visibility while the Entry masks text and to
        /// visibility_off while the text shows.
        /// </summary>
        private ImageSource passwordImageSource = "visibility_off";
        public ImageSource PasswordImageSource
        {
            get => passwordImageSource;
            set
            {
                if (Equals(passwordImageSource, value))
                {
                    return;
                }

                passwordImageSource = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This uses the same icon scheme as PasswordImageSource but is driven by the confirm
        /// field's own toggle, so each field keeps its own icon.
        /// </summary>
        private ImageSource confirmPasswordImageSource = "visibility_off";
        public ImageSource ConfirmPasswordImageSource
        {
            get => confirmPasswordImageSource;
            set
            {
                if (Equals(confirmPasswordImageSource, value))
                {
                    return;
                }

                confirmPasswordImageSource = value;
                OnPropertyChanged();
            }
        }

        public CreateLoginViewModel()
        {
            // Changing IsPassword from its default false to true runs OnIsPasswordChanged, so both
            // accessibility strings are filled from the start. CanContinue stays false until
            // CanContinueCommand checks the fields.
            IsPassword = true;
            CanContinue = false;
        }

        private bool isPassword;
        public bool IsPassword
        {
            get => isPassword;
            set
            {
                if (isPassword == value)
                {
                    return;
                }

                isPassword = value;
                // This runs before OnPropertyChanged, so the accessibility texts already match the
                // new state when listeners react to IsPassword.
                OnIsPasswordChanged();
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// When IsPassword is true it picks Password_Visibility_On with the Password_Visible help,
        /// and when false it picks the Off and Invisible pair. Each help text is the preamble, a
        /// space, then the word.
        /// </summary>
        private void OnIsPasswordChanged()
        {
            if (IsPassword)
            {
                PasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_On;
                PasswordVisibilityHelpText = $"{AccessibilityResources.Password_Help_Text_Preamble} {AccessibilityResources.Password_Visible}";
            }
            else
            {
                PasswordVisibilityAccessibilityText = AccessibilityResources.Password_Visibility_Off;
                PasswordVisibilityHelpText = $"{AccessibilityResources.Password_Help_Text_Preamble} {AccessibilityResources.Password_Invisible}";
            }
        }

        private string passwordVisibilityAccessibilityText;

        private string passwordVisibilityHelpText;

        /// <summary>
        /// A new Command is built on every read of the property. The view passes the Entry as the
        /// command parameter, and that Entry's masking is what gets toggled.
        /// </summary>
        public ICommand ShowHidePasswordCommand => new Command<Entry>(x => ShowHidePasswordInternal(x));

        private void ShowHidePasswordInternal(Entry entry)
        {
            // A null parameter would throw here, so the binding must supply the Entry itself.
            entry.IsPassword = !entry.IsPassword;
            PasswordImageSource = entry.IsPassword ? "visibility" : "visibility_off";

        }
        
        public ICommand ShowHideConfirmPasswordCommand => new Command<Entry>(x => ShowHideConfirmPasswordIntenral(x));

        private void ShowHideConfirmPasswordIntenral(Entry entry)
        {
            entry.IsPassword = !entry.IsPassword;
            ConfirmPasswordImageSource = entry.IsPassword ? "visibility": "visibility_off"; 
        }

        /// <summary>
        /// This command only updates CanContinue and trims the email; the full rule checks wait for
        /// NextCommand.
        /// </summary>
        public override ICommand CanContinueCommand => new AsyncRelayCommand(async () => { await CanContinueComamndInternalAsync(); });

        private async Task CanContinueComamndInternalAsync()
        {
            // With no Model bound yet, CanContinue keeps whatever value it last had.
            if (Model == null)
            {
                return;
            }

            var validEmail = Helpers.Helpers.IsValidEmailSimplified(Model.Email);

            if(!validEmail)
            {
                // An email that fails the simplified check shows an alert and disables continuing,
                // whatever the password fields hold.
                await ShowAlertAsync(AppResources.InvalidEmailFormat, AppResources.Error);
                CanContinue = false;
                await Task.CompletedTask;
            }
            else
            {
                // Only emptiness is tested here. For example, a one-character password with a
                // different confirmation still enables continuing, and NextCommand rejects it
                // later.
                CanContinue = (!string.IsNullOrEmpty(Model.Password) && !string.IsNullOrEmpty(Model.ConfirmPassword));
                // Trimming happens after the check, so the email loses surrounding whitespace
                // before RegisterCard copies it into UserName.
                Model.Email = Model.Email?.Trim();
                await Task.CompletedTask;
            }
        }

        /// <summary>
        /// NextCommandInternalAsync() is called while the argument is evaluated, and the resulting
        /// task is handed to ExecuteTaskWithBusyAsync with an empty second action.
        /// </summary>
        public override ICommand NextCommand => new AsyncRelayCommand(async () => { await ExecuteTaskWithBusyAsync(NextCommandInternalAsync(), () => { }); });

        private async Task NextCommandInternalAsync()
        {
            if (!IsConnected)
            {
                await ShowNoNetworkPopupAsync();
                return;
            }

            // These are the full checks, not the simplified email check from CanContinueCommand.
            // The confirmation must itself pass the password rule and be ordinally equal to the
            // password.
            var isEmailValid = Helpers.Helpers.IsValidEmail(Model.Email);
            var isPasswordValid = Helpers.Helpers.IsValidPassword(Model.Password);
            var isPasswordMatched = Helpers.Helpers.IsValidPassword(Model.ConfirmPassword) && Model.ConfirmPassword == Model.Password;
            
            var trackingEvent = new AppTrackingEvent
            {
                Category = AppResources.Registration_Step_2,
                Action = AppResources.Registration_Step_2,
                Event = AppResources.Registration_Step_2,
                EventLabel = AppResources.Registration_Step_2
            };

            // Checks run in the order email, password, match. The first failure clears IsBusy,
            // shows its own alert, logs the step as failed and returns, so later rules are never
            // reported.
            if (!isEmailValid)
            {
                IsBusy = false;
                await ShowAlertAsync(AppResources.InvalidEmailFormat, AppResources.Error);
                LogEventWithStatus(trackingEvent, false);
                
                return;
            }

            if (!isPasswordValid)
            {
                IsBusy = false;
                await ShowAlertAsync(AppResources.Password_Minimum_requirement, AppResources.Error);
                LogEventWithStatus(trackingEvent, false);
                
                return;
            }

            if (!isPasswordMatched)
            {
                IsBusy = false;
                await ShowAlertAsync(AppResources.Password_Match_requirement, AppResources.Error);
                LogEventWithStatus(trackingEvent, false);
                
                return;
            }

            // RegisterCard turns a null reply into an invalid response carrying the unknown-error
            // message, so the result used here is never null.
            var createLoginResponse = await RegisterCard();

            // A valid reply without a LoginModel takes the failure branch and shows the server's
            // message.
            if (createLoginResponse.IsValid && createLoginResponse.LoginModel != null)
            {
                var login = createLoginResponse.LoginModel;
                AppData.FromRegistration = true;
                if (createLoginResponse.MessageNumber == 98) //98 Activation Code is Required
                {
                    await ShowAlertAsync(AppResources.Card_Activation_Warning, AppResources.Warning);
                }
                
                // Credentials are written to secure storage first, so they are stored before
                // Api.RefreshAccessTokenAsync runs below.
                await SecureSettings.SetRefreshTokenAsync(login.RefreshToken);
                await SecureSettings.SetAccessTokenAsync(login.AccessToken);
                await SecureSettings.SetUserNameAsync(login.UserName);
                var base64Data = new
                {
                    isContactUsEnabled = false,
                    isPreferencesEnabled = false
                };
                // login.Data is parsed as JSON into the anonymous shape above. The template's
                // false values only fix the property types, so a flag the JSON lacks comes out
                // false.
                var data = JsonConvert.DeserializeAnonymousType(login.Data, base64Data);
                AppData.IsAuthenticated = true;
                AppData.LoginModel = login;
                Settings.ContactUsEnabled = data.isContactUsEnabled;
                Settings.NotificationSettingsEnabled = data.isPreferencesEnabled;
                // If ContentSiteKey does not parse, TryParse leaves siteKey at the enum's default
                // value, and that default is what both the theme and AppData receive.
                Enum.TryParse(login.ContentSiteKey, out SiteKey siteKey);
                ThemeHelper.SetAppTheme(siteKey);
                AppData.ContentSiteKey = siteKey;
                AppData.FirstName = login.FirstName;
                AppData.LastName = login.LastName;
                AppData.RefreshTokenExpirationTime = login.RefreshTokenExpirationTime;
                await SecureSettings.SetMemberIdAsync(login.MemberId);
                // The API client signs the landing page's requests with the new session's token.
                await Api.RefreshAccessTokenAsync();
                // Popping to the root clears the registration pages off the navigation stack
                // before Shell switches to the landing route without animation.
                await Application.Current.MainPage.Navigation.PopToRootAsync();
                await Shell.Current.GoToAsync("//LandingPage", false);
                // As the older version's registration did, a new member is offered biometric log-in.
                if (Settings.ShowPromptAboutEnrollingInBiometrics)
                {
                    // The popup is pushed over the landing page only while the biometrics prompt
                    // setting is on.
                    await PopupNavigationService.Instance.PushAsync(new EnableBiometricsPage());
                }
            }
            else
            {
                await ShowAlertAsync(createLoginResponse.Message, AppResources.Error);
            }
        }
        
        /// <summary>
        /// Sends the whole RegisterCard model to the registercardcms endpoint, with UserName set to
        /// the email. A null reply shows the API error and becomes an invalid response; every
        /// non-null reply is logged with its final validity.
        /// </summary>
        private async Task<CreateLoginResponse> RegisterCard()
        {
            // If settings are missing, the base URL is null and the interpolation yields just the
            // relative path.
            var apiBaseUrl = AppSettingsManager.Settings?.BaseUrl;
            var apiUrl = $"{apiBaseUrl}registration/registercardcms";
            Model.UserName = Model.Email;
            var request = await Api.PostAsync<CreateLoginResponse>(Model, apiUrl, null);

            if (request == null)
            {
                await ShowApiErrorAsync();
                return new CreateLoginResponse { IsValid = false, Message = AppResources.Unknown_Error };
            }

            if (!request.IsValid)
            {
                // For example, a reply with IsValid false and Message equal to
                // BenefitsAvailableInFuture becomes valid, so NextCommand goes on to sign in as
                // long as a LoginModel came back; any other message leaves the reply invalid.
                request.IsValid = request.Message == BenefitsAvailableInFuture;
            }

            var trackingEvent = new AppTrackingEvent
            {
                Category = AppResources.Registration_Step_2,
                Action = AppResources.Registration_Step_2,
                Event = AppResources.Registration_Step_2,
                EventLabel = AppResources.Registration_Step_2
            };
            LogEventWithStatus(trackingEvent, request.IsValid); // Card - Registration Step 2 (last step)
            
            return request;
        }
    }
}
