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
}
