/*
 * Plain product entry tied to a benefit by BenefitId; raises no change notifications.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

public class Product
{
    public long Id { get; set; }
    public string ImageUrl { get; set; }
    public string Name { get; set; }
    public long BenefitId { get; set; }
}
