/*
 * Declares an empty model class with only a parameterless constructor.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.PromotionItem
{
    public class PromotionItemModel
    {
        public PromotionItemModel()
        {

        }
    }
}
