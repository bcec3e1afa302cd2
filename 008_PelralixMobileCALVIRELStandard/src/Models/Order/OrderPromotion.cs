/*
 * Carries one promotion's cart totals and balances as plain auto-properties that raise no change
 * notifications.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class OrderPromotion
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public int CartItemCount { get; set; }
        public decimal NotToExceedAmount { get; set; }
        public decimal CartTotal { get; set; }
        public decimal CartTax { get; set; }
        public decimal CurrentBalance { get; set; }
        public decimal CartBalance { get; set; }

        /// <summary>
        /// The balance counts as low only when strictly negative: -0.01 is low, 0 is not.
        /// </summary>
        public bool IsBalanceLow => CartBalance < decimal.Zero;
    }
}
