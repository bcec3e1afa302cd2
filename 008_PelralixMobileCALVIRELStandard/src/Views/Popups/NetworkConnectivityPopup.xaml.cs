/*
 * Presents a popup whose bindable message text is given at construction, binding to itself on
 * appearing. Its dismiss command closes the whole popup stack through the shared navigation
 * service, not just this page.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.Input;
using Mopups.Pages;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class NetworkConnectivityPopup : PopupPage
{
    private string _message;
    public string Message
    {
        get => _message;
        set
        {
            // Ordinal equality skips the change notification when the text is unchanged, including
            // when both values are null.
            if (string.Equals(_message, value, StringComparison.Ordinal))
                return;
            _message = value;
            OnPropertyChanged(nameof(Message));
        }
    }

    public NetworkConnectivityPopup()
    {
        InitializeComponent();
    }

    public NetworkConnectivityPopup(string message) : this()
    {
        // Runs after InitializeComponent through this(), so the notification reaches already-built
        // controls.
        Message = message;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BindingContext = this;
    }

    protected override bool OnBackButtonPressed() => false;

    /// <summary>
    /// Each read of the property builds a new command instance.
    /// </summary>
    public ICommand DismissCommand => new AsyncRelayCommand(() => PopupNavigationService.Instance.PopAllAsync());
}
