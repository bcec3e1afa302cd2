/*
 * Init-only, nullable search values: latitude, longitude, zip and promotion id, all as doubles. A
 * value left out of the initializer stays null.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class StorePromotionArgs : BaseModel
{
    public double? Latitude
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }


    public double? Longitude
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }


    public double? Zip
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }


    public double? PromotionId
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }
}
