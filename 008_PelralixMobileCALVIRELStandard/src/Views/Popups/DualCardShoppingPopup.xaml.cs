/*
 * Shows a message in a popup that binds to its own properties, and offers a dismiss command that
 * closes every open popup through the shared popup navigation service.
 */
using System.Windows.Input;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using CommunityToolkit.Mvvm.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class DualCardShoppingPopup : Mopups.Pages.PopupPage
{
    private string _message;
    public string Message
    {
        get => _message;
        set
        {
            // Ordinal comparison skips the change notification when the same text is set again.
            if (string.Equals(_message, value, StringComparison.Ordinal))
                return;

            _message = value;
            OnPropertyChanged(nameof(Message));
        }
    }

    public DualCardShoppingPopup()
    {
        InitializeComponent();
    }

    public DualCardShoppingPopup(string message)
        : this()
    {
        Message = message;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Binding to the page itself lets the markup reach Message and DismissCommand.
        this.BindingContext = this;
    }

    protected override bool OnBackButtonPressed() => false;
    public ICommand DismissCommand 
    {
        get
        {
            // Each read of the property builds a new command instance.
            return new AsyncRelayCommand( () => 
            {
                return PopupNavigationService.Instance.PopAllAsync();
            });
        }
        
    }
}
