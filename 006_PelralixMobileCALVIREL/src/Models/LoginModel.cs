/*
 * Login form with lowercase, underscore-style property names and no renaming attributes. It holds
 * a grant type, credentials or a refresh token, and app and device details.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public class LoginModel
    {
        public string grant_type { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string refresh_token { get; set; }
        public string appname { get; set; }
        public string appversion { get; set; }
        public string buildversion { get; set; }
        public string manufacturer { get; set; }
        public string osplatform { get; set; }
        public string osversion { get; set; }
    }
}
