/*
 * Plain card-payment holder with settable properties and no change notifications, unlike the
 * BaseModel types.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class PaymentInfo
{
    public PaymentInfo()
    {
    }

    public string CardType { get; set; }

    public string SecurityCode { get; set; }

    public string CardNumber { get; set; }

    public decimal AmountApplied { get; set; }
}
