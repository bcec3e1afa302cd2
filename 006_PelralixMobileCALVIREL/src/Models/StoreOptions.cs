/*
 * Store availability options; unset values are OnlineOnly (zero), not None.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public enum StoreOptions
    {
        OnlineOnly,
        RetailOnly,
        OnlineAndRetail,
        None
    }
}
