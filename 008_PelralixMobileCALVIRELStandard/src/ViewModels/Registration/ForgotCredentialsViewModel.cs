/*
 * Drives the forgot-credentials screens on top of the registration view model, with a blank
 * RegisterCard as the form model. The password path checks connectivity and the e-mail, posts a
 * reset request, saves the e-mail as the user name and returns to the root page. The user-name
 * path logs an event and opens the forgot-e-mail page. FetchCommand must run first so that Model
 * exists for the e-mail checks.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Registration;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Registration;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Registration
{
    public class ForgotCredentialsViewModel : RegistrationViewModel
    {
        public ForgotCredentialsViewModel()
        {
        }

        public override ICommand FetchCommand => new AsyncRelayCommand(() =>
        {
            base.FetchCommand.Execute(null);
            // Gives the form a new, empty RegisterCard for the e-mail field to bind to.
            SetModel(new RegisterCard());
            return Task.CompletedTask;
        });

        public ICommand ForgotPasswordCommand => new AsyncRelayCommand(async () =>
        {
            await Application.Current?.MainPage?.Navigation?.PushAsync(new ForgotPasswordPage());
        });

        /// <summary>
        /// Hands off to the private FetchUserNameCommand so the navigation runs inside the busy
        /// wrapper.
        /// </summary>
        public ICommand ForgotUserNameCommand => new AsyncRelayCommand(() =>
        {
            FetchUserNameCommand?.Execute(null);
            return Task.CompletedTask;
        });

        public ICommand FetchPasswordCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchPasswordCommandAsyncInternal(), () => { });
        });

        private async Task FetchPasswordCommandAsyncInternal()
        {
            if (!IsConnected)
            {
                await ShowNoNetworkPopupAsync();
                return;
            }

            // Uses the full IsValidEmail check, not the simplified one the contact form uses.
            var isValidEmail = Helpers.Helpers.IsValidEmail(Model?.Email);

            if (!isValidEmail)
            {
                IsBusy = false;
                await ShowAlertAsync(AppResources.InvalidEmailFormat, AppResources.Error);
                return;
            }

            var UserFogotPasswordUrl = $"{AppSettingsManager.Settings?.BaseUrl}registration/forgotpasswordcms";

            // ConfigureAwait(false) lets the rest of this method continue off the UI thread, which
            // is why the final navigation goes through MainThread.
            var response = await Api.PostAsync<BaseModel>(new
            {
                username = Model?.Email,
                language = "EN"
            }, UserFogotPasswordUrl).ConfigureAwait(false);

            // A failed request logs the same event as a success, then is reported as an API error.
            if (response == null)
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = AppResources.Forgot_Password,
                    Action = AppResources.Forgot_Password,
                    Event = nameof(ForgotPasswordCommand),
                    EventLabel = nameof(ForgotPasswordCommand)
                });

                await ShowApiErrorAsync();
                return;
            }

            // The submitted e-mail becomes the saved user name, which the contact form later reads
            // as its default e-mail; a null e-mail saves an empty string.
            if (Model?.Email != null)
            {
                await SecureSettings.SetUserNameAsync(Model.Email);
            }
            else
            {
                await SecureSettings.SetUserNameAsync(string.Empty);
            }

            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.Forgot_Password,
                Action = AppResources.Forgot_Password,
                Event = nameof(ForgotPasswordCommand),
                EventLabel = nameof(ForgotPasswordCommand)
            });

            await ShowAlertAsync(AppResources.Your_Temporary_password ?? "", AppResources.Alert);

            await MainThread.InvokeOnMainThreadAsync(async () =>
            {
                if (Application.Current?.MainPage?.Navigation != null)
                {
                    await Application.Current.MainPage.Navigation.PopToRootAsync();
                }
            });
        }

        private ICommand FetchUserNameCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchUserNameCommandAsyncInternal(), () => { });
        });

        private async Task FetchUserNameCommandAsyncInternal()
        {
            // With no main page or navigation stack there is nothing to push onto, so the command
            // returns without doing anything.
            if (Application.Current?.MainPage == null)
            {
                return;
            }

            if (Application.Current.MainPage.Navigation == null)
            {
                return;
            }

            if (!IsConnected)
            {
                // The same event, with status true, is logged whether or not the device is online.
                LogEventWithStatus(new AppTrackingEvent
                {
                    Category = AppResources.Login_Help_Forgot_Email,
                    Action = AppResources.Login_Help_Forgot_Email,
                    Event = nameof(ForgotUserNameCommand),
                    EventLabel = nameof(ForgotUserNameCommand)
                }, true);

                await ShowNoNetworkPopupAsync();
                return;
            }

            LogEventWithStatus(new AppTrackingEvent
            {
                Category = AppResources.Login_Help_Forgot_Email,
                Action = AppResources.Login_Help_Forgot_Email,
                Event = nameof(ForgotUserNameCommand),
                EventLabel = nameof(ForgotUserNameCommand)
            }, true);
            await Application.Current.MainPage?.Navigation?.PushAsync(new ForgotEmailPage());
        }

        /// <summary>
        /// Uses a MAUI Command, so the async lambda runs without the caller awaiting it.
        /// </summary>
        public override ICommand CanContinueCommand => new Command(async () => await CanContinueCommandInternalAsync());

        private async Task CanContinueCommandInternalAsync()
        {
            // With no model yet, CanContinue keeps its previous value.
            if (Model == null) return;
            CanContinue = !string.IsNullOrEmpty(Model.Email);
            await Task.CompletedTask;
        }
    }
}
