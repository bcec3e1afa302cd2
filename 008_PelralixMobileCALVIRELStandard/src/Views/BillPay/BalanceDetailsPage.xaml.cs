using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

/// <summary>
/// The available balance and expiration of each benefit whose funds bill pay may use.
/// </summary>
public partial class BalanceDetailsPage : BaseContentPage
{
    public BalanceDetailsPage(List<BalanceDetailItem> promotions)
    {
        InitializeComponent();
        BalanceDetailsView.ItemsSource = promotions;
    }
}
