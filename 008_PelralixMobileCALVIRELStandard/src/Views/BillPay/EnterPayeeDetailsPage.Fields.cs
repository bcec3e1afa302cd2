namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

/// <summary>
/// The named controls that InitializeComponent creates.
/// </summary>
public partial class EnterPayeeDetailsPage
{
    private Entry CompanyNameEntry;
    private Entry CompanyNickNameEntry;
    private CheckBox IsRentCheckbox;
}
