/*
 * Carries a promotion id and product id, each notifying its ModelsCode key only when the assigned
 * value differs.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class ProductItemArgs: BaseModel
{
    long _promotionId;
    long _productId;

    public long PromotionId
    {
        get => _promotionId;
        set
        {
            // Both ids start at zero, so setting 0 on a fresh instance sends no notification.
            if (_promotionId == value)
                return;

            _promotionId = value;

            NotifyPropertyChanged(ModelsCode.PromotionId);
        }
    }

    public long ProductId
    {
        get => _productId;
        set
        {
            if (_productId == value)
                return;

            _productId = value;

            NotifyPropertyChanged(ModelsCode.ProductId);
        }
    }
}
