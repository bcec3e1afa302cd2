/*
 * Ranks message severity from Error at 1 down to None at 5.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public enum WarningLevels
    {
        Error = 1,
        Warning = 2,
        Info = 3,
        Success = 4,
        None = 5,
    }
}
