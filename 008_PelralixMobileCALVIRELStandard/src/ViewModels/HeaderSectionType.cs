/*
 * Names header sections, valued 0 to 5 in declaration order.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public enum HeaderSectionType
{
    Discounts,
    Store,
    MyBenefits,
    ViewCard,
    ShopOnline,
    BillPay
}
