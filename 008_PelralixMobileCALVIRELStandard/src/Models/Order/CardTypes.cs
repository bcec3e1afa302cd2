/*
 * String constants naming card brands; the Amex constant's value is AmericanExpress.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;
public static class CardTypes
{
	public const string Visa = "Visa";
	public const string MasterCard = "MasterCard";
	public const string Amex = "AmericanExpress";
	public const string Discover = "Discover";
}
