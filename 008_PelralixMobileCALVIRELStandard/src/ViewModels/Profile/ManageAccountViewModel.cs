/*
 * Lets the user pick one of their linked accounts and log in with it, add or update an account in
 * a browser wrapper, or close the popup. Fetching loads the accounts, marks the last used card (or
 * the first account) as selected and moves it to the top. Each selection change keeps at most one
 * item selected and recomputes CanContinue. Login stores the chosen account and its refresh token,
 * closes the modal, then hands off to the secondary login view model when one is set, otherwise to
 * this view model's own login.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

public class ManageAccountViewModel : BaseViewModel<Account>
{
    /// <summary>
    /// When set, login is delegated to this view model instead of the inherited login.
    /// </summary>
    SecondaryLoginViewModel? _secondaryLoginViewModel;

    public SecondaryLoginViewModel? SecondaryLoginViewModel
    {
        get => _secondaryLoginViewModel;
        set
        {
            if (Equals(_secondaryLoginViewModel, value)) return;
            _secondaryLoginViewModel = value;
            OnPropertyChanged();
        }
    }
    
    public override void SetModel(Account? model)
    {
        base.SetModel(model);
        // Continue is enabled only while a model account is set.
        CanContinue = model != null;
    }

    public bool IsChecked => Settings.DoNowShowAddAccount;

    public ManageAccountViewModel() : base()
    {
    }

    public override ICommand NextCommand => new AsyncRelayCommand(async () =>
    {
        // Closing also pops the modal and starts a refetch before the step-up page is pushed as a
        // popup.
        ClosePopupCommand.Execute(default);
        var redirectUrl = AppSettingsManager.Settings?.DioBaseUrl + "/StepUpIntroScreen";
        await PopupNavigationService.Instance.PushAsync(new BrowserWrapper(redirectUrl, () =>
        {
        }));
    });

    public override ICommand LoginCommand => new AsyncRelayCommand(async () =>
    {
        if (SecondaryLoginViewModel != null)
        {
            var selectedAccount = Items?.FirstOrDefault(t => t.IsSelected);
            var refreshToken = selectedAccount?.RefreshToken;

            AppData.CurrentAccount = selectedAccount;
            AppData.LastCardId = selectedAccount?.CardNumber;
            // The account, card id and refresh token are saved before the modal is popped, so the
            // login that follows uses them. With nothing selected, all three are set to null.
            await SecureSettings.SetRefreshTokenAsync(refreshToken);
            await Shell.Current.Navigation.PopModalAsync();
    
            await SecondaryLoginViewModel.LoginCommandAsync(true, refreshToken);
        }
        else
        {
            var selectedAccount = Items?.FirstOrDefault(t => t.IsSelected);
            var refreshToken = selectedAccount?.RefreshToken;
            AppData.CurrentAccount = selectedAccount;
            AppData.LastCardId = selectedAccount?.CardNumber;
            await SecureSettings.SetRefreshTokenAsync(refreshToken);
            await Shell.Current.Navigation.PopModalAsync();
            await LoginCommandAsync(true, refreshToken);
        }
    });

    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        try
        {
            IsBusy = true;
            Items = await FetchAccounts();
            
            if (Items is { Count: > 0 })
            {
                // Example: with LastCardId "B" and cards A, B, C, card B is selected and the
                // stable sort reorders them B, A, C. If no card matches LastCardId, nothing is
                // selected and CanContinue ends false.
                var selectedItem = 
                    AppData.LastCardId != null ?
                        Items.FirstOrDefault(t => t.CardNumber == AppData.LastCardId) :
                        Items.FirstOrDefault();

                if (selectedItem != null)
                {
                    selectedItem.IsSelected = true;
                }

                Items = Items.OrderByDescending(t => t.IsSelected).ToObservable();
            }
            CanContinue = Items is { Count: > 0 } && Items.Any(t => t.IsSelected);
            IsBusy = false;
        }
        catch (Exception e)
        {
            // Any failure while loading is shown to the user as an alert with the exception
            // message.
            IsBusy = false;
            Console.WriteLine(e);
            await UserDialogs.Instance.AlertAsync(e.Message, AppResources.Error);
        }
        finally
        {
            IsBusy = false;
        }
    });
    
    public ICommand CheckChangedCommand => new AsyncRelayCommand<bool>(async x =>
    {
        Settings.DoNowShowAddAccount = x;
        await Task.CompletedTask;
    });

    public ICommand SelectionChangedCommand => new Command<Account>(OnSelectionChanged);

    void OnSelectionChanged(Account selectedAccount)
    {
        // All items are cleared first, and the match is by card number, so at most one item stays
        // selected.
        Items?.ToList().ForEach(t => t.IsSelected = false);
        Model = selectedAccount;
        
        var selectedItem = Items?.FirstOrDefault(t => t.CardNumber == selectedAccount.CardNumber);
        if (selectedItem != null)
        {
            selectedItem.IsSelected = true;
        }

        CanContinue = Items is { Count: > 0 } && Items.Any(t => t.IsSelected);
    }

    public ICommand AddAccountCommand => new AsyncRelayCommand(async () =>
    {
        // After the browser flow ends, the callback refetches so a newly added account appears.
        var redirectUrl = AppSettingsManager.Settings?.DioBaseUrl + "/AuthorizeHSID?action=addAccount&source=calvirel-app&redirectUrl=" + _multipleAccountsRedirectUrl;
        await Shell.Current.Navigation.PushModalAsync(new BrowserWrapper(redirectUrl, () => {
            FetchCommand?.Execute(default);
        }));
    });
    
    public override ICommand UpdateCommand => new AsyncRelayCommand(async () =>
    {
        var redirectUrl = AppSettingsManager.Settings?.DioBaseUrl + "/UpdateHSID?source=calvirel-app&redirectUrl=" + _multipleAccountsRedirectUrl;
        await Shell.Current.Navigation.PushModalAsync(new BrowserWrapper(redirectUrl, () => {
            FetchCommand?.Execute(default);
        }));
    });

    public ICommand ClosePopupCommand => new AsyncRelayCommand(async () =>
    {
        await Shell.Current.Navigation.PopModalAsync();
        FetchCommand?.Execute(default);
    });
}
