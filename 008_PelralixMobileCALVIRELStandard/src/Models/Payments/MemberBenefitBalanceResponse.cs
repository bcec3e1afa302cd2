namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

/// <summary>
/// The bill-pay balance of one of the member's benefits.
/// </summary>
public class MemberBenefitBalanceResponse : BillPayModelBase
{
}
