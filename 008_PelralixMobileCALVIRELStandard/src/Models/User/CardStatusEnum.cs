/*
 * Card status codes as single-letter members, valued 0 through 3 in order.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User
{
    public enum CardStatusEnum
    {
        A,
        I,
        W,
        F
    }
}
