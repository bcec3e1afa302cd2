using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

/// <summary>
/// The member's profile from the flyout: names and e-mails to update, the accounts and deleting
/// the account.
/// </summary>
public partial class ProfilePage : BaseContentPage
{
    ProfileViewModel CurrentViewModel => BindingContext as ProfileViewModel;

    public ProfilePage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(null);
    }
}
