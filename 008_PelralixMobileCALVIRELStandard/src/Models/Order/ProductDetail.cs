/*
 * Empty BaseModel subclass; it adds no members of its own.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class ProductDetail : BaseModel
{
    public ProductDetail()
    {
    }
}
