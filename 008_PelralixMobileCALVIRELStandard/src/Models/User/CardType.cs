/*
 * Card kinds, with None at -1, below every real kind.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User
{
    public enum CardType
    {
        None = -1,
        S3 = 0,
        VISA = 1,
        S3MAG = 2,
        DUAL = 3,
        DEBIT = 4,
        DIGITAL = 5,
    }
}
