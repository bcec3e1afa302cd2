/*
 * Loads the signed-in user's profile into editable name and email fields and validates and posts
 * edits back to users/profile. It also deletes the account after a confirmation and opens the
 * manage-account page. The fetched profile is kept in _profile and supplies the fields the page
 * does not edit when an update is built, so an update sent before a successful fetch carries nulls
 * for them. Email validation rules are attached only during fetch. A confirmed deletion broadcasts
 * a "DeleteAccount" string message through WeakReferenceMessenger.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile
{
    public class ProfileViewModel : BaseViewModel<BaseModel>
    {
        /// <summary>
        /// Holds the last fetched profile and stays null until a fetch gets a response. The update
        /// request copies zip code, household size, date of birth and gender from it.
        /// </summary>
        Models.User.Profile _profile;

        /// <summary>
        /// Built once, when the view model is constructed. If Settings is null at that point, the
        /// base part interpolates as empty and the field holds just "users/profile".
        /// </summary>
        readonly string _updateProfileUrl = $"{AppSettingsManager.Settings?.BaseUrl}users/profile";

        string _firstName;
        public string FirstName
        {
            get => _firstName;
            set
            {
                // The comparison is ordinal, so a change of letter case alone still counts as a
                // change and is raised.
                if (string.Equals(_firstName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _firstName = value;
                OnPropertyChanged(nameof(FirstName));
            }
        }

        string _lastName;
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

        string _initials;
        public string Initials
        {
            get => _initials;
            set
            {
                if (string.Equals(_initials, value, StringComparison.Ordinal))
                {
                    return;
                }

                _initials = value;
                OnPropertyChanged(nameof(Initials));
            }
        }

        private string _profileImageSource;
        public string ProfileImageSource
        {
            get => _profileImageSource;
            set
            {
                if (string.Equals(_profileImageSource, value, StringComparison.Ordinal))
                {
                    return;
                }

                _profileImageSource = value;
                OnPropertyChanged(nameof(ProfileImageSource));
            }
        }

        /// <summary>
        /// Starts with no rules; the fetch adds the email rule later.
        /// </summary>
        ValidatedProperty<string> _emailAddress = new ValidatedProperty<string>();
        public ValidatedProperty<string> EmailAddress
        {
            get => _emailAddress;
            set
            {
                if (Equals(_emailAddress, value))
                {
                    return;
                }

                _emailAddress = value;
                OnPropertyChanged(nameof(EmailAddress));
            }
        }


        ValidatedProperty<string> _secondaryEmailAddress = new ValidatedProperty<string>();
        public ValidatedProperty<string> SecondaryEmailAddress
        {
            get => _secondaryEmailAddress;
            set
            {
                if (Equals(_secondaryEmailAddress, value))
                {
                    return;
                }

                _secondaryEmailAddress = value;
                OnPropertyChanged(nameof(SecondaryEmailAddress));
            }
        }


        bool _showEmailErrorMessage;
        public bool ShowEmailErrorMessage
        {
            get => _showEmailErrorMessage;
            set
            {
                if (_showEmailErrorMessage == value)
                {
                    return;
                }

                _showEmailErrorMessage = value;
                OnPropertyChanged(nameof(ShowEmailErrorMessage));
            }
        }

        bool _showSecondaryEmailErrorMessage;
        public bool ShowSecondaryEmailErrorMessage
        {
            get => _showSecondaryEmailErrorMessage;
            set
            {
                if (_showSecondaryEmailErrorMessage == value)
                {
                    return;
                }

                _showSecondaryEmailErrorMessage = value;
                OnPropertyChanged(nameof(ShowSecondaryEmailErrorMessage));
            }
        }

        /// <summary>
        /// Only the fetch sets this, and only to true. Nothing in this class sets it back to false.
        /// </summary>
        bool _showOfflinePopup;
        public bool ShowOfflinePopup
        {
            get => _showOfflinePopup;
            set
            {
                if (_showOfflinePopup == value)
                {
                    return;
                }

                _showOfflinePopup = value;
                OnPropertyChanged(nameof(ShowOfflinePopup));
            }
        }

        /// <summary>
        /// Each read builds a new command that runs the update inside the busy wrapper with an
        /// empty completion callback.
        /// </summary>
        public ICommand UpdateProfileCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(
                ExecuteUpdateProfileCommand(),
                () =>
                {
                });
        });

        public ProfileViewModel()
        {
            Title = AppResources.Flyout_Profile;
        }

        public override ICommand FetchCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    // ICommand.Execute returns void, so the base fetch is not awaited before the
                    // profile request starts.
                    base.FetchCommand.Execute(null);
                    await ExecuteTaskWithBusyAsync(
                      FetchCommandInternalAsync(),
                      () =>
                      {
                      });
                });
            }
        }

        async Task FetchCommandInternalAsync()
        {
            // When the user is signed out, the fetch returns before any request, so the fields and
            // the validation rules stay as they were.
            if (!AppData.IsAuthenticated)
            {
                return;
            }
            var url = $"{AppSettingsManager.Settings?.BaseUrl}users/profile";
            UserProfileResponse userProfileResponse = await Api.GetSingleAsync<UserProfileResponse>(url);
            // On a failed request the error is shown and no fields or rules change.
            if (userProfileResponse == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            _profile = userProfileResponse?.Profile;

            // The connectivity check runs after the response arrives. The offline popup appears
            // only when the profile has no usable first name, for example when it is null, empty
            // or whitespace.
            if (IsConnected == false)
            {
                if (String.IsNullOrWhiteSpace(_profile?.FirstName))
                {
                    ShowOfflinePopup = true;
                }
            }
            // The primary address gets the plain email rule and the secondary address gets the
            // optional-email rule. Until this line runs, neither property has any rules.
            EmailAddress.Rules.Add(new IsValidEmailRuleSimplified<string>());
            SecondaryEmailAddress.Rules.Add(new IsValidOptionalEmailRule<string>());
            FirstName = _profile?.FirstName;
            LastName = _profile?.LastName;
            // First letter of each name: "Ana" and "Lee" give "AL". An empty or missing name
            // contributes nothing.
            Initials = _profile?.FirstName?.Substring(0, Math.Min(1, _profile.FirstName.Length)) + _profile?.LastName?.Substring(0, Math.Min(1, _profile.LastName.Length));
            EmailAddress.Value = _profile?.Email;
            SecondaryEmailAddress.Value = _profile?.AlternateEmail;
        }

        /// <summary>
        /// Checks connectivity, validates both addresses, posts the edited profile, shows the
        /// outcome and logs it. Each later step runs only when the earlier one passes.
        /// </summary>
        async Task ExecuteUpdateProfileCommand()
        {
            // Offline, the no-network popup is shown and nothing is validated or sent.
            if (!ConnectivityManager.IsConnected)
            {
                await ShowNoNetworkPopupAsync();
                return;
            }
            EmailAddress.Validate();
            SecondaryEmailAddress.Validate();

            // Both flags are reassigned on every attempt, so an address that becomes valid hides
            // its error message again.
            ShowEmailErrorMessage = !EmailAddress.IsValid;
            ShowSecondaryEmailErrorMessage = !SecondaryEmailAddress.IsValid;

            if (ShowEmailErrorMessage || ShowSecondaryEmailErrorMessage)
            {
                IsBusy = false;
                return;
            }

            // The request mixes the edited name and addresses with the unedited fields from
            // _profile, and the language is fixed at "en". If _profile is null, those unedited
            // fields are sent as null.
            var request = new
            {
                profile = new Models.User.Profile
                {
                    FirstName = FirstName,
                    LastName = LastName,
                    Email = EmailAddress.Value,
                    AlternateEmail = SecondaryEmailAddress.Value,
                    ZipCode = _profile?.ZipCode,
                    HouseholdSize = _profile?.HouseholdSize,
                    DateOfBirth = _profile?.DateOfBirth,
                    Gender = _profile?.Gender,
                },
                language = "en",
            };

            // Posts to the URL captured at construction, not to one rebuilt from the current
            // settings.
            var result = await Api.PostAsync<BaseModel>(request, _updateProfileUrl);

            if (result == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // IsValid on the response decides between the success alert and an alert showing the
            // server's own message.
            if (result.IsValid)
            {
                await ShowAlertAsync(AppResources.UpdateProfile_Success_Message, AppResources.Information_Dialog_Title);
            }
            else
            {
                await ShowAlertAsync(result.Message, AppResources.Error);
            }

            // Logging runs only when a response arrived, because a null result returns earlier, so
            // failed requests leave no event.
            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.Flyout_Profile,
                Action = nameof(UpdateProfileCommand),
                Event = AppResources.Flyout_Profile,
                EventLabel = AppResources.Flyout_Profile
            }, result.IsValid);
        }

        /// <summary>
        /// Runs the deletion inside the busy wrapper and passes the tracking event as its
        /// completion callback.
        /// </summary>
        public override ICommand DeleteCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(
                            DeleteProfileInternalAsync(),
                            () =>
                            {
                                LogEvent(new AppTrackingEvent
                                {
                                    Category = AppResources.Flyout_Profile,
                                    Action = nameof(DeleteCommand),
                                    Event = AppResources.Delete_Account,
                                    EventLabel = AppResources.Delete_Account
                                });
                            });
        });

        async Task DeleteProfileInternalAsync()
        {
            // The confirmation shows two message parts separated by a blank line. Choosing Cancel
            // returns false, and nothing is sent.
            var result = await UserDialogs.Instance.ConfirmAsync(AppResources.Are_you_sure_delete_account1 + Environment.NewLine + Environment.NewLine + AppResources.Are_you_sure_delete_account2, AppResources.Warning,
                               AppResources.OK, AppResources.Cancel);
            if (result)
            {
                var url = $"{AppSettingsManager.Settings?.BaseUrl}users/remove";

                // Sends a DELETE to users/remove. A null result means the request failed.
                var deleteResult = await Api.DeleteAsync(url);
                if (deleteResult == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }
                // The server's message is shown as returned; this code checks only that a result
                // came back.
                await ShowAlertAsync(deleteResult.Message, AppResources.Alert);
                // The message is the string "DeleteAccount" with the token "DeleteAccount", so it
                // reaches only recipients registered for string messages on that token.
                WeakReferenceMessenger.Default.Send("DeleteAccount", "DeleteAccount");
            }
        }

        /// <summary>
        /// Pushes a new ManageAccountPage modally onto the current Shell's navigation stack each
        /// time the command runs.
        /// </summary>
        public override ICommand NextCommand => new AsyncRelayCommand(async () =>
        {
            await Shell.Current.Navigation.PushModalAsync(new ManageAccountPage());
        });
    }
}
