/*
 * Base for request models, giving each one a Language string.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Shared
{
    public class BaseRequest
    {
        public string Language { get; set; }
    }
}
