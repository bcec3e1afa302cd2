/*
 * Enumerates transaction kinds, each with a Description label for display.
 */
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public enum TransactionStatusEnum
    {
        /// <summary>
        /// Values are implicit, running from Purchase at 0 to PurchaseReturn at 7.
        /// </summary>
        [Description("Purchase")]
        Purchase,
        [Description("Return")]
        Return,
        [Description("Void")]
        Void,
        [Description("Fee")]
        Fee,
        /// <summary>
        /// Compound statuses have spaced labels, so read Description rather than the member name
        /// for readable text.
        /// </summary>
        [Description("Purchase Void")]
        PurchaseVoid,
        [Description("Pending Purchase")]
        PendingPurchase,
        [Description("Cash Withdrawal")]
        CashWithdrawal,
        [Description("Purchase Return")]
        PurchaseReturn
    }
}
