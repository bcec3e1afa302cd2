using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Registration;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Registration;

/// <summary>
/// Registers the member's card and creates the login in one step: the card number, ZIP code and
/// date of birth, then the e-mail and password.
/// </summary>
public partial class CardRegistrationPage : BaseContentPage
{
    CreateLoginViewModel CurrentViewModel => BindingContext as CreateLoginViewModel;

    public CardRegistrationPage()
    {
        InitializeComponent();
    }

    void Entry_Completed(object sender, EventArgs args)
    {
        CurrentViewModel.CanContinueCommand.Execute(null);
    }
}
