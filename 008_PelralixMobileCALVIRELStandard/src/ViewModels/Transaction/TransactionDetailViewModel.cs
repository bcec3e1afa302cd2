/*
 * Loads one transaction's details for the Payee passed to FetchCommand, querying by its id and
 * debit-card flag, and publishes the result as the model plus a heading string.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Transaction;

public class TransactionDetailViewModel : BaseViewModel<TransactionDetail>
{
    public override ICommand FetchCommand => new AsyncRelayCommand<Payee>(async s =>
    {
        base.FetchCommand.Execute(null);
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(s), () => { });
    });

    private string _transactionIdString;
    public string TransactionIdString
    {
        get => _transactionIdString;
        set
        {
            if (string.Equals(_transactionIdString, value, StringComparison.Ordinal))
                return;

            _transactionIdString = value;
            OnPropertyChanged();
        }
    }

    private async Task FetchCommandInternalAsync(Payee transaction)
    {
        if (!AppData.IsAuthenticated)
            return;

        // A null transaction leaves both query values empty.
        var url = $"{AppSettingsManager.Settings?.BaseUrl}users/transaction-details?transactionId={transaction?.Id}&isDebit={transaction?.IsDebitCardType}";
        var item = await Api.GetSingleAsync<TransactionDetail>(url);

        // For a Type of Purchase and an Id of 42 this gives "Purchase #42"; a null detail gives "
        // #42".
        TransactionIdString = item?.Type + " #" + transaction?.Id;

        // The model is set even when it is null, and in that case the no-transactions alert
        // follows.
        SetModel(item);
        if (item == null)
        {
            await ShowAlertAsync(AppResources.No_transactions_Found, string.Empty);
        }
    }
}
