/*
 * Holds a token response that Newtonsoft.Json fills from the snake_case keys access_token,
 * refresh_token and expires_in, which the JsonProperty attributes map onto the C# properties.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel
{
    public class HsIdTokenResponse : BaseModel
    {
        private string accessToken;
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string AccessToken{
            get { return accessToken; }
            set { SetProperty(ref accessToken, value); }
        }

        private string refreshToken;
        [Newtonsoft.Json.JsonProperty("refresh_token")]
        public string RefreshToken{
            get { return refreshToken; }
            set { SetProperty(ref refreshToken, value); }
        }

        /// <summary>
        /// ExpiresIn is a non-nullable long, so a response without expires_in leaves it at 0.
        /// </summary>
        private long expiresIn;
        [Newtonsoft.Json.JsonProperty("expires_in")]
        public long ExpiresIn{
            get { return expiresIn; }
            set { SetProperty(ref expiresIn, value); }
        }
    }
}
