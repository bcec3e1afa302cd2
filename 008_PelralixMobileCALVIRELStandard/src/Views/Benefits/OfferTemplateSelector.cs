/*
 * Chooses the tiled template for benefit items that are tile offers, are locked or need unlocking,
 * and the regular template for all other items.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
public class OfferTemplateSelector: DataTemplateSelector
{
    public DataTemplate RegularOfferTemplate { get; set; }
    public DataTemplate TiledOfferTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        var offer = item as HsBenefit;
        // One flag is enough: for example, a locked offer that is not a tile offer still gets the
        // tiled template.
        if (offer.IsTileOffer || offer.IsLocked || offer.UnlockRequired)
        {
            return TiledOfferTemplate;
        }
        else
        {
            return RegularOfferTemplate;
        }
    }
}
