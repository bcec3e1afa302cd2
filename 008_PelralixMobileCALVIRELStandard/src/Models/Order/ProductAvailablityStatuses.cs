/*
 * String constants naming product availability states; matches against them need this exact
 * spelling, spacing and case.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class ProductAvailablityStatuses
{
    public const string OutOfStock = "Out of stock";
    public const string Unknown = "Unknown";
    public const string Discontinued = "Discontinued";
    public const string Available = "Available";
}
