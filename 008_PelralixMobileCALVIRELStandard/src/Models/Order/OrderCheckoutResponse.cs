/*
 * Carries a checkout's decimal order id and integer warning level, both zero by default.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class OrderCheckoutResponse : BaseModel
{
    public decimal OrderId { get; set; } = 0;

    public int WarningLevel { get; set; } = 0;
}
