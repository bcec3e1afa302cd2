/*
 * Response that adds one external link string to BaseResponse's shared fields.
 */
using Pelralix.Mobile.CALVIREL.Models.Shared;

namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class ExternalLinkResponse : BaseResponse
    {
        public string ExternalLink { get; set; }
    }
}
