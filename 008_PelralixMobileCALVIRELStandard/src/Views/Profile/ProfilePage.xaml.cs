using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

/// <summary>
/// The member's profile from the flyout: names and e-mails to update, the password, the accounts
/// and deleting the account.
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

    /// <summary>
    /// The password is changed from the profile, as the older version's profile has it.
    /// </summary>
    async void Password_Clicked(object sender, EventArgs e)
    {
        await Navigation.PushAsync(new UpdatePasswordPage());
    }
}
