namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

/// <summary>
/// One line of the balance details list, already formatted for display.
/// </summary>
public class BalanceDetailItem
{
    public string Name { get; set; }
    public string Amount { get; set; }
    public string ExpirationDate { get; set; }
}
