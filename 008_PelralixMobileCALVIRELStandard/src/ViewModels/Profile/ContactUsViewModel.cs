/*
 * Backs a contact form. It fills in the signed-in user's name and saved user name as the e-mail,
 * loads inquiry types behind a "Select" placeholder, and posts the form as an Inquiry to the
 * inquiry endpoint. The field setters and the selection handler recompute CanContinue, and each
 * time they call NotifyCanExecuteChanged so the submit button keeps up. FetchCommand has to run
 * before the form can be used, because it fills FeedbackTypes, which the selection handler looks
 * up by index. After a successful post the form is cleared and IsContactUsSubmitSuccess is raised,
 * alongside the SuccessMessage that fetch built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile
{
    public class ContactUsViewModel : BaseViewModel<ContactUsModel>
    {
        string _firstName;
        string _lastName;
        string _email;
        string _message;
        string _storeName;
        List<InquiryType> _feedbackTypes;
        InquiryType _selectedFeedbackType;

        /// <summary>
        /// Evaluated once per instance when it is constructed, so this instance keeps the base URL
        /// it saw at that moment.
        /// </summary>
        protected readonly string ContactUsUrl = AppSettingsManager.Settings?.BaseUrl + "users/inquiry";

        /// <summary>
        /// Positions count the "Select" placeholder that fetch inserts at index 0, so index 3 is
        /// the entry GetInquiryTypes returned at its own index 2.
        /// </summary>
        private const int _issueAtCheckoutItemIndex = 3; //Hardcoded index of the issue at checkout Option
        const int _selectItemIndex = 0; //Hardcoded index of the default select Option
        /// <summary>
        /// Put into the success message when the content service returns no support address.
        /// </summary>
        const string DefaultSupportEmail = "support@contact-desk.example";
        /// <summary>
        /// Both tokens are placeholders in the ContactUs_Success resource text, filled in during
        /// fetch.
        /// </summary>
        const string SuccessMessageReplaceToken = "REPLACEEMAIL";
        const string AppNameToken = "APP_NAME";
        bool checkoutProblem;
        bool _feedbackTypeSelected;

        public ContactUsViewModel()
        {
            Title = "Contact Us Form";
            FeedbackTypes = new List<InquiryType>();

            // Submit can run only while the form is valid and no request is running.
            // AsyncRelayCommand does not re-check this predicate on its own, which is why the code
            // calls NotifyCanExecuteChanged after CanContinue or IsBusy changes.
            SubmitCommand = new AsyncRelayCommand(SubmitCommandInternalAsync,
                () => CanContinue && !IsBusy);
        }
        /// <summary>
        /// Same condition as the SubmitCommand can-execute predicate.
        /// </summary>
        public bool CanSubmit => CanContinue && !IsBusy;

        public string FirstName
        {
            get => _firstName;
            set
            {
                if (string.Equals(_firstName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _firstName = value;
                OnPropertyChanged(nameof(FirstName));
            }
        }

        /// <summary>
        /// A new command object is created on every read; the selection handler reads it and
        /// executes it to revalidate the form.
        /// </summary>
        public override ICommand CanContinueCommand =>
            new AsyncRelayCommand(async () => await CanContinueCommandInternalAsync());

        private async Task CanContinueCommandInternalAsync()
        {
            // An invalid e-mail shows an alert and disables submit.
            if (!Helpers.Helpers.IsValidEmailSimplified(Email))
            {
                await ShowAlertAsync(AppResources.InvalidEmailFormat, AppResources.Error);
                CanContinue = false;
            }
            else
            {
                // The parentheses group both branches. Every type needs a non-empty first name,
                // last name and message, and code "7" also needs a store name. Example: a type is
                // selected with code "7", names and message are filled, StoreName is empty, so the
                // result is false. The same input with any other code gives true.
                CanContinue = FeedBackTypeSelected && (!string.IsNullOrEmpty(FirstName)
                              && !string.IsNullOrEmpty(LastName)
                              && !string.IsNullOrEmpty(Message)
                              && SelectedFeedbackType?.Code != "7"
                              || (SelectedFeedbackType?.Code == "7"
                                  && !string.IsNullOrEmpty(FirstName)
                                  && !string.IsNullOrEmpty(LastName)
                                  && !string.IsNullOrEmpty(Message)
                                  && !string.IsNullOrEmpty(StoreName)));
            }
            SubmitCommand?.NotifyCanExecuteChanged();

            await Task.CompletedTask;
        }

        public string LastName
        {
            get => _lastName;
            set
            {
                if (string.Equals(_lastName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _lastName = value;
                OnPropertyChanged(nameof(LastName));
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal))
                {
                    return;
                }

                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        public string Message
        {
            get => _message;
            set
            {
                if (string.Equals(_message, value, StringComparison.Ordinal))
                {
                    return;
                }

                _message = value;
                // Runs before the change notification, so CanContinue is already updated when
                // listeners of Message react.
                OnMessageChanged();
                OnPropertyChanged(nameof(Message));
            }
        }

        /// <summary>
        /// Checks the e-mail without showing an alert, unlike CanContinueCommandInternalAsync, so
        /// typing in the message field never opens a dialog.
        /// </summary>
        void OnMessageChanged()
        {
            // Clearing the message to whitespace disables submit; only a non-blank message
            // recomputes it.
            if (!string.IsNullOrWhiteSpace(Message))
            {
                // Like the continue command, this check needs a valid e-mail and a selected type.
                CanContinue =
            (FeedBackTypeSelected && FirstName?.Length > 0 && LastName?.Length > 0 && Email?.Length > 0 && Helpers.Helpers.IsValidEmailSimplified(Email) && Message?.Length > 0);
                // The store name is required only for the code "7" type, matching the rule in the
                // continue command.
                if (SelectedFeedbackType?.Code == "7")
                {
                    CanContinue = (CanContinue && StoreName?.Length > 0);
                }
            }
            else
            {
                CanContinue = false;
            }
            SubmitCommand?.NotifyCanExecuteChanged();
        }

        public string StoreName
        {
            get => _storeName;
            set
            {
                if (string.Equals(_storeName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _storeName = value;
                OnPropertyChanged(nameof(StoreName));
            }
        }

        public List<InquiryType> FeedbackTypes
        {
            get => _feedbackTypes;
            set
            {
                // Lists compare by reference here, so assigning a new list always raises the
                // notification, even when its contents are the same.
                if (Equals(_feedbackTypes, value))
                {
                    return;
                }

                _feedbackTypes = value;
                OnPropertyChanged(nameof(FeedbackTypes));
            }
        }

        public InquiryType SelectedFeedbackType
        {
            get => _selectedFeedbackType;
            set
            {
                if (Equals(_selectedFeedbackType, value))
                {
                    return;
                }

                _selectedFeedbackType = value;

                // The handler runs before the change notification, so FeedBackTypeSelected and
                // CheckoutProblem are already updated when listeners react.
                OnSelectedFeedbackTypeChanged();

                OnPropertyChanged(nameof(SelectedFeedbackType));
            }
        }
        void OnSelectedFeedbackTypeChanged()
        {
            // A null selection, or one not in the list, gives index -1, which counts as selected.
            // The submit reset depends on setting FeedBackTypeSelected to false afterwards.
            if (FeedbackTypes.IndexOf(SelectedFeedbackType) == _selectItemIndex)
            {
                FeedBackTypeSelected = false;
            }
            else
            {
                FeedBackTypeSelected = true;
            }

            // Example: after the placeholder insert, the entry at index 3 sets CheckoutProblem;
            // every other index, including -1, clears it.
            if (FeedbackTypes.IndexOf(SelectedFeedbackType) == _issueAtCheckoutItemIndex)
            {
                CheckoutProblem = true;
            }
            else
            {
                CheckoutProblem = false;
            }
            // Revalidates the whole form for the new type; the command is started and not awaited.
            CanContinueCommand.Execute(null);
        }

        public bool CheckoutProblem
        {
            get => checkoutProblem;
            set
            {
                if (checkoutProblem == value)
                {
                    return;
                }

                checkoutProblem = value;
                OnPropertyChanged(nameof(CheckoutProblem));
            }
        }

        public bool FeedBackTypeSelected
        {
            get => _feedbackTypeSelected;
            set
            {
                if (_feedbackTypeSelected == value)
                {
                    return;
                }

                _feedbackTypeSelected = value;
                OnPropertyChanged(nameof(FeedBackTypeSelected));
            }
        }

        bool _isContactUsSubmitSuccess;

        public bool IsContactUsSubmitSuccess
        {
            get => _isContactUsSubmitSuccess;
            set
            {
                if (_isContactUsSubmitSuccess == value)
                {
                    return;
                }

                _isContactUsSubmitSuccess = value;
                OnPropertyChanged(nameof(IsContactUsSubmitSuccess));
            }
        }

        string _successMessage;

        public string SuccessMessage
        {
            get => _successMessage;
            set
            {
                if (string.Equals(_successMessage, value, StringComparison.Ordinal))
                {
                    return;
                }

                _successMessage = value;
                OnPropertyChanged(nameof(SuccessMessage));
            }
        }

        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            // Starts the base fetch without awaiting it, then loads this form's data inside
            // ExecuteTaskWithBusyAsync.
            base.FetchCommand.Execute(null);

            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { });
        });

        private async Task FetchCommandInternalAsync()
        {
            // Signed-out users get no prefill and no inquiry types, so the type list stays as the
            // empty list from the constructor.
            if (!AppData.IsAuthenticated)
            {
                return;
            }

            IsContactUsSubmitSuccess = false;

            FirstName = AppData.FirstName;
            LastName = AppData.LastName;

            // Falls back to a fixed site key when the login model has none.
            var supportEmail =
                await _contentService.GetContent(
                    ((AppData.LoginModel.ContentSiteKey) ?? "S3HSOTC"),
                    ContentKey.SUPPORTRETADDRESS310.ToString());
            supportEmail = supportEmail ?? DefaultSupportEmail;

            // The e-mail is set before the selection below, because selecting a type runs the
            // continue check that validates it.
            Email = await SecureSettings.GetUserNameAsync();
            // When the message changes to empty, OnMessageChanged sets CanContinue to false.
            Message = string.Empty;
            // Example: a resource text containing REPLACEEMAIL and APP_NAME ends up with the
            // support address and the app's display name in their places.
            SuccessMessage = AppResources.ContactUs_Success.Replace(SuccessMessageReplaceToken, supportEmail);
            SuccessMessage = SuccessMessage.Replace(AppNameToken, AppInfo.Name);

            var feedbackTypes = InquiryType.GetInquiryTypes();
            // Selecting this placeholder leaves FeedBackTypeSelected false, so the form starts
            // with no type chosen.
            feedbackTypes.Insert(0, new InquiryType { Code = "00", Display = "Select" });
            FeedbackTypes = feedbackTypes;
            SelectedFeedbackType = FeedbackTypes[0];
            IsBusy = false;
            await Task.CompletedTask;
        }

        public IAsyncRelayCommand SubmitCommand { get; }

        async Task SubmitCommandInternalAsync()
        {
            // The card-number check runs first; a rejected message shows an alert and nothing is
            // posted.
            var validated = await ValidateForm();
            if (validated)
            {
                // Sends the device name, platform and OS version with the form fields and a fixed
                // CMS site key.
                var inquiry = new Inquiry
                {
                    InquiryTypeId = SelectedFeedbackType.Code,
                    FirstName = FirstName,
                    LastName = LastName,
                    Email = Email,
                    StoreName = StoreName,
                    Message = Message,
                    CMSSiteKey = "S3HSOTC",
                    DeviceInfo = new Models.User.DeviceInfo
                    {
                        Manufacturer = Microsoft.Maui.Devices.DeviceInfo.Name,
                        OSPlatform = Microsoft.Maui.Devices.DeviceInfo.Platform.ToString(),
                        OSVersion = Microsoft.Maui.Devices.DeviceInfo.VersionString,
                    },
                };
                // IsBusy is set only after validation passes, so a rejected message never changes
                // the busy state.
                IsBusy = true;
                try
                {
                    var inquiryResposne = await Api.PostAsync<BaseModel>(inquiry, ContactUsUrl);

                    // A null response counts as failure: an error is shown and the form keeps its
                    // input, while the finally block still clears IsBusy.
                    if (inquiryResposne == null)
                    {
                        await ShowApiErrorAsync();
                        return;
                    }
                    // Resets the form to its filled-in defaults. FeedbackTypes is emptied, so
                    // FetchCommand must run again before another type can be chosen.
                    FirstName = AppData.FirstName;
                    LastName = AppData.LastName;
                    Email = await SecureSettings.GetUserNameAsync();
                    Message = string.Empty;
                    StoreName = string.Empty;
                    FeedbackTypes = new List<InquiryType>();
                    // Clearing the selection runs the selection handler on an empty list, so the
                    // flags below are reset after it.
                    SelectedFeedbackType = null;
                    CanContinue = false;
                    FeedBackTypeSelected = false;
                    CheckoutProblem = false;
                    // The same flag is also passed as the status of the tracked submit event.
                    IsContactUsSubmitSuccess = true;
                    LogEventWithStatus(new AppTrackingEvent
                    {
                        Category = AppResources.Flyout_Contact_Us,
                        Action = AppResources.Button_Submit + "_" + AppResources.Flyout_Contact_Us,
                        Event = AppResources.Button_Submit + "_" + AppResources.Flyout_Contact_Us,
                        EventLabel = AppResources.Flyout_Contact_Us
                    }, IsContactUsSubmitSuccess);
                }
                finally
                {
                    IsBusy = false;
                    // Re-checks the can-execute predicate now that IsBusy is false, whether the
                    // post succeeded, returned null or threw.
                    SubmitCommand?.NotifyCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Only the message is checked here; the other fields are already enforced through
        /// CanContinue before the command can run.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            bool isFormValid = true;
            if (Helpers.Helpers.HasCardNumber(Message))
            {
                await ShowAlertAsync(AppResources.Validation_CardNumber_Detected,
                    AppResources.Error);
                isFormValid = false;
            }

            return isFormValid;
        }
    }
}
