/*
 * Init-only description of a piece of web content: site key, ContentKey, title and banner image
 * address, set once through an object initializer.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class WebContentModel : BaseModel
{
    public string SiteKey
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }

    public ContentKey ContentKey
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }

    public string Title
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }

    public string BannerImageUrl
    {
        get;
        init => ChangeAndNotify(ref field, value);
    }
}
