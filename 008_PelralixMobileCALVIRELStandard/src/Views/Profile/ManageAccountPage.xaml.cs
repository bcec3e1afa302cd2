using System.Collections.ObjectModel;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

/// <summary>
/// The accounts of the member's sign-in to choose one to log in with, opened as a modal. Given the
/// accounts it shows them, else it fetches them; given a secondary login, that one logs in.
/// </summary>
public partial class ManageAccountPage : AwaitablePopupPage
{
    ManageAccountViewModel CurrentViewModel => BindingContext as ManageAccountViewModel;

    public ManageAccountPage()
    {
        InitializeComponent();
    }

    public ManageAccountPage(ObservableCollection<Account> accounts) : this()
    {
        CurrentViewModel.Items = accounts;
    }

    public ManageAccountPage(SecondaryLoginViewModel secondaryLoginViewModel) : this()
    {
        CurrentViewModel.SecondaryLoginViewModel = secondaryLoginViewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (CurrentViewModel.Items == null)
        {
            CurrentViewModel.FetchCommand.Execute(null);
        }
    }

    /// <summary>
    /// The tapped account is the one chosen (its check shows it); the selection is cleared, since
    /// the accounts are all equal as BaseModels and choosing another would change nothing.
    /// </summary>
    void Accounts_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection.FirstOrDefault() is not Account account)
            return;
        AccountsView.SelectedItem = null;
        CurrentViewModel.SelectionChangedCommand.Execute(account);
    }
}
