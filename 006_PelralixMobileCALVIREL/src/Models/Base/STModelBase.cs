/*
 * Declares a public model base class that defines no members of its own.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Base
{
    public class STModelBase
    {
    }
}
