/*
 * Response that adds a HasFunds flag to BaseResponse's shared fields.
 */
namespace Pelralix.Mobile.CALVIREL.Models.User
{
    public class ReplacementInfoResponse : BaseResponse
    {
        public bool HasFunds { get; set; }
    }
}
