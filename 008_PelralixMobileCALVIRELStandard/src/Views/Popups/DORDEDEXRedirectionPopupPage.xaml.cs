/*
 * Shows a popup with a title, message and button that opens a redirect URL in the system browser.
 * The page is its own binding source, and it exposes two async commands that the markup can bind
 * to. The redirect command checks the URL before opening it and shows an alert when the URL is
 * missing or cannot be opened. Errors from both commands are logged through the analytics service
 * when one is registered.
 */
using System.Windows.Input;
using Controls.UserDialogs.Maui;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Pages;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public partial class DORDEDEXRedirectionPopupPage : PopupPage
    {
        string _dialogTitle;
        public string Title
        { 
            get => _dialogTitle;
            set
            {
                // The ordinal comparison skips a change notification when the value is unchanged.
                if (string.Equals(_dialogTitle, value, StringComparison.Ordinal))
                    return;
                _dialogTitle = value;
                OnPropertyChanged();
            }
        }

        string _message;
        public string Message
        {
            get => _message;
            set
            {
                if (string.Equals(_message, value, StringComparison.Ordinal))
                    return;

                _message = value;
                OnPropertyChanged();
            }
        }

        string _buttonText;
        public string ButtonText
        {
            get => _buttonText;
            set
            {
                if (string.Equals(_buttonText, value, StringComparison.Ordinal))
                    return;

                _buttonText = value;
                OnPropertyChanged();
            }
        }

        string _redirectUrl;
        public string RedirectUrl
        {
            get => _redirectUrl;
            set
            {
                if (string.Equals(_redirectUrl, value, StringComparison.Ordinal))
                    return;

                _redirectUrl = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The popup starts out dismissible unless a caller sets this to false.
        /// </summary>
        bool _isDismissible = true;
        public bool IsDismissible
        {
            get => _isDismissible;
            set
            {
                if (_isDismissible == value)
                    return;

                _isDismissible = value;
                OnPropertyChanged();
            }
        }

        readonly ICommand _redirectCommand;
        readonly ICommand _closeCommand;

        public DORDEDEXRedirectionPopupPage()
        {
            InitializeComponent();

            // Both commands are built once here, so every binding gets the same instances.
            _redirectCommand = CreateRedirectCommand();
            _closeCommand = CreateCloseCommand();
        }

        ICommand CreateRedirectCommand() =>
            new AsyncRelayCommand(async () =>
            {
                try
                {
                    // A null, empty or whitespace URL gets a generic error alert instead of an
                    // attempt to open it.
                    if (string.IsNullOrWhiteSpace(RedirectUrl))
                    {
                        await UserDialogs.Instance.AlertAsync(AppResources.Generic_Error_Message, AppResources.Error, AppResources.Popup_Button_Close);
                        return;
                    }

                    // The Uri constructor throws on relative or malformed text. That exception
                    // falls into the catch below, which logs it and shows the URL-opening error.
                    var url = new Uri(RedirectUrl);
                    await Browser.Default.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
                }
                catch (Exception ex)
                {
                    // Log the error for debugging
                    var analyticsService = BaseMauiProgram.Services?.GetService<IAnalyticsService>();
                    // The URL is logged as the text "null" when it is missing, since the
                    // dictionary value would otherwise be null.
                    analyticsService?.LogError("Error opening URL in DORDEDEX redirection popup", ex, new Dictionary<string, object>
                    {
                        { "url", RedirectUrl ?? "null" },
                        { "page", "DORDEDEXRedirectionPopupPage" },
                        { "action", "redirect_button_click" }
                    });
                    await UserDialogs.Instance.AlertAsync(AppResources.Error_Opening_Url, AppResources.Error, AppResources.Popup_Button_Close);
                }
            });

        ICommand CreateCloseCommand() =>
           new AsyncRelayCommand(async () =>
           {
               try
               {
                    // Pops the top popup on the navigation stack. A failure here is only logged
                    // and shows no alert.
                    await PopupNavigationService.Instance.PopAsync();
               }
               catch (Exception ex)
               {
                   // Log the error for debugging
                   var analyticsService = BaseMauiProgram.Services?.GetService<IAnalyticsService>();
                   analyticsService?.LogError("Error closing DORDEDEX redirection popup", ex, new Dictionary<string, object>
                   {
                       { "page", "DORDEDEXRedirectionPopupPage" },
                       { "action", "close_popup" }
                   });
               }
           });

        /// <summary>
        /// This chains to the parameterless constructor, so the components and commands exist
        /// before the properties are set.
        /// </summary>
        public DORDEDEXRedirectionPopupPage(string title, string message, string buttonText, string redirectUrl) : this()
        {
            Title = title;
            Message = message;
            ButtonText = buttonText;
            RedirectUrl = redirectUrl;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The page becomes its own BindingContext, so the markup bindings resolve against the
            // properties and commands above. This is done each time the page appears.
            BindingContext = this;
        }

        protected override bool OnBackButtonPressed()
        {
            // Prevent dismissal with the back button
            return true;
        }

        public ICommand RedirectCommand => _redirectCommand;
        public ICommand CloseCommand => _closeCommand;
    }
}
