/*
 * Wraps a status code; with no Equals override, instances compare by reference.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class Status
{
    public string Code { get; set; }
}
