/*
 * The two client platforms; Android is zero and the default.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public enum AppType { Android, iOS }
}
