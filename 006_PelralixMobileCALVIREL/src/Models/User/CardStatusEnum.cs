/*
 * Three card status values numbered zero to two; A is default.
 */
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public enum CardStatusEnum
    {
        A,
        I,
        W
    }
}
