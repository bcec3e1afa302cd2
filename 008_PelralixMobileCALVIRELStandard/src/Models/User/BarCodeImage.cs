/*
 * Carries barcode content as one string, without change notification.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class BarCodeImage
{
    public string Data { get; set; }
}
