/*
 * Adds no members, so an AppShellModel carries only BaseModel's state.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class AppShellModel : BaseModel
    {
        public AppShellModel()
        {
        }
    }
}
