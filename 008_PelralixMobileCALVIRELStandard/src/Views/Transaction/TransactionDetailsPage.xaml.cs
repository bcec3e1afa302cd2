using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Transaction;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Transaction;

/// <summary>
/// The detail of the transaction tapped in the history, fetched when the page shows.
/// </summary>
public partial class TransactionDetailsPage : BaseContentPage
{
    readonly Payee _transaction;

    TransactionDetailViewModel CurrentViewModel => BindingContext as TransactionDetailViewModel;

    public TransactionDetailsPage(Payee transaction)
    {
        InitializeComponent();
        _transaction = transaction;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(_transaction);
    }
}
