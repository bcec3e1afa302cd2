using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Transaction;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Transaction;

/// <summary>
/// The member's card transactions from the flyout; a tapped one opens its details.
/// </summary>
public partial class TransactionHistoryPage : BaseContentPage
{
    TransactionViewModel CurrentViewModel => BindingContext as TransactionViewModel;

    public TransactionHistoryPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(null);
    }

    /// <summary>
    /// The tapped transaction opens its details; the selection is cleared, since the list's items
    /// are all equal as BaseModels and a second one selected would change nothing.
    /// </summary>
    void Transactions_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection.FirstOrDefault() is not Payee transaction)
            return;
        TransactionsView.SelectedItem = null;
        CurrentViewModel.ItemDetailsCommand.Execute(transaction);
    }
}
