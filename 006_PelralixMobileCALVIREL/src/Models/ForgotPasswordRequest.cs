/*
 * Request carrying the email for a password reset, plus BaseRequest's Language field.
 */
using Pelralix.Mobile.CALVIREL.Models.Shared;

namespace Pelralix.Mobile.CALVIREL.Models
{
    public class ForgotPasswordRequest : BaseRequest
    {
        public string Email { get; set; }
    }
}
