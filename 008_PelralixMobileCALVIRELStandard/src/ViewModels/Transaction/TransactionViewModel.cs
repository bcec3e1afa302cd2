/*
 * Fetches the member's transaction list into Items when FetchCommand runs and opens a
 * TransactionDetailsPage for the entry passed to ItemDetailsCommand.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views.Transaction;
using System.Windows.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Transaction;

public class TransactionViewModel : BaseViewModel<Payee>
{
    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(null);
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { });
    });

    private async Task FetchCommandInternalAsync()
    {
        // A signed-out user returns here with no request and no alert.
        if (!AppData.IsAuthenticated)
            return;

        var url = $"{AppSettingsManager.Settings?.BaseUrl}users/membertransactions?isS3Only=false";

        var items = await Api.GetMultipleAsync<Payee>(url);
        // Null means the request failed and shows the API error; an empty list is a successful
        // answer and shows the no-transactions alert instead.
        if (items == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        Items = items?.ToObservable();
        if (Items?.Any() == false)
        {
            await ShowAlertAsync(AppResources.No_transactions_Found, string.Empty);
        }
    }

    /// <summary>
    /// The command parameter is the tapped Payee, handed unchanged to the detail page.
    /// </summary>
    public override ICommand ItemDetailsCommand => new AsyncRelayCommand<Payee>(async x =>
    {
        await TransactionDetailInternalAsync(x);
    });

    private async Task TransactionDetailInternalAsync(Payee t)
    {
        await Shell.Current.Navigation.PushAsync(new TransactionDetailsPage(t));
    }
}
