/*
 * Loads the user's notification preferences from the users/preferences endpoint, splits them by
 * Code into email and push lists of NotificationSettingViewModel, and posts single-setting changes
 * back to the same endpoint. FetchCommand runs the base fetch and then the internal fetch inside
 * the busy wrapper. The internal fetch replaces whole collections, and the setters also raise the
 * derived HasEmailNotifications and HasPushNotifications. ToggleSettingAsync changes the shared
 * UserSetting in place before posting, and puts the earlier value back when the server fails or
 * rejects the change.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Controls.UserDialogs.Maui;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile
{
    public class NotificationSettingsViewModel : BaseViewModel<BaseModel>
    {
        public NotificationSettingsViewModel()
        {
            Model = new BaseModel();
            Title = AppResources.Flyout_Notifications;
            // Both lists start empty rather than null, so HasEmailNotifications and
            // HasPushNotifications can call Any() before any fetch has run.
            EmailNotifications = new ObservableCollection<NotificationSettingViewModel>();
            PushNotifications = new ObservableCollection<NotificationSettingViewModel>();
        }

        public override ICommand FetchCommand
        {
            get
            {
                // Each read of the property builds a new command.
                return new AsyncRelayCommand(async () =>
                {
                    // ICommand.Execute returns void, so the base fetch is started but not awaited
                    // before the preferences request begins.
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
            // When the user is signed out or offline, the fetch returns early and leaves the
            // current lists unchanged.
            if (!AppData.IsAuthenticated || !ConnectivityManager.IsConnected)
            {
                return;
            }

            try
            {
                var url = $"{AppSettingsManager.Settings?.BaseUrl}users/preferences";
                var response = await Api.GetSingleAsync<IEnumerable<UserSetting>>(url);

                // A null response means the request failed, so the generic API error is shown and
                // the existing lists are kept.
                if (response == null)
                {
                    await ShowApiErrorAsync();
                    return;
                }

                if (response != null)
                {
                    // Only the codes "E" and "P" are used, so a setting with any other code lands
                    // in neither list. For example, codes E, P, E and X give two email entries and
                    // one push entry, and X is dropped. Assigning a new collection goes through
                    // the setter, which raises the Has property.
                    EmailNotifications = new ObservableCollection<NotificationSettingViewModel>( response?.Where(x => x.Code == "E")?.Select(x => new NotificationSettingViewModel(x)));
                    PushNotifications = new ObservableCollection<NotificationSettingViewModel>(response?.Where(x => x.Code == "P")?.Select(x => new NotificationSettingViewModel(x)));
                }
            }
            catch (NullReferenceException ex)
            {
                // Do nothing
            }
            catch (Exception ex)
            {
                // Any exception other than NullReferenceException ends here with the load-error
                // alert. A NullReferenceException is caught above and shows nothing.
                await ShowAlertAsync(AppResources.NotificationSettings_LoadError_Message, AppResources.Error);
            }
        }

        ObservableCollection<NotificationSettingViewModel> _pushNotifications;
        public ObservableCollection<NotificationSettingViewModel> PushNotifications
        {
            get => _pushNotifications;
            set
            {
                // Assigning the same instance again raises no notifications.
                if (Equals(_pushNotifications, value))
                {
                    return;
                }

                _pushNotifications = value;
                // HasPushNotifications is computed from the collection, so it is raised with it.
                // Adding items to the existing collection does not raise it; only replacing the
                // collection does.
                OnPropertyChanged(nameof(HasPushNotifications));
                OnPropertyChanged(nameof(PushNotifications));
            }
        }

        ObservableCollection<NotificationSettingViewModel> _emailNotifications;
        public ObservableCollection<NotificationSettingViewModel> EmailNotifications
        {
            get => _emailNotifications;
            set
            {
                if (Equals(_emailNotifications, value))
                {
                    return;
                }

                _emailNotifications = value;
                OnPropertyChanged(nameof(HasEmailNotifications));
                OnPropertyChanged(nameof(EmailNotifications));
            }
        }

        public bool HasPushNotifications => PushNotifications.Any();
        public bool HasEmailNotifications => EmailNotifications.Any();

        /// <summary>
        /// Writes newValue onto the wrapped UserSetting, then posts that setting alone. Returns
        /// true only when the response is non-null and its Message is blank. In the two failure
        /// branches it restores the value it read before the change.
        /// </summary>
        internal async Task<bool> ToggleSettingAsync(NotificationSettingViewModel setting, bool newValue)
        {
            var url = $"{AppSettingsManager.Settings?.BaseUrl}users/preferences";

            try
            {
                var currentValue = setting.IsEnabled;

                setting.Setting.EnabledFlag = newValue;

                // The finally block clears IsBusy on every exit, including the early returns.
                IsBusy = true;

                // The changed setting is sent as a one-element list.
                var response = await Api.PostAsync<BaseModel>(new List<UserSetting> { setting.Setting }, url);

                if (response == null)
                {
                    setting.Setting.EnabledFlag = currentValue;
                    await ShowApiErrorAsync();
                    return false;
                }

                // A non-blank Message counts as the server rejecting the change, even though a
                // response came back.
                if (!string.IsNullOrWhiteSpace(response.Message))
                {
                    setting.Setting.EnabledFlag = currentValue;

                    await ShowAlertAsync(AppResources.NotificationSettings_Error_Message, AppResources.Error);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                IsBusy = false;
            }

            // This line is reached only after an exception, which is swallowed without a message.
            // The setting keeps newValue in that case.
            return false;
        }
    }
}
