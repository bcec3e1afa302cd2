/*
 * Response carrying one version string per mobile platform on top of BaseResponse.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public class AppVersionResponse : BaseResponse
    {
        public string iOS { get; set; }
        public string Android { get; set; }
    }
}
