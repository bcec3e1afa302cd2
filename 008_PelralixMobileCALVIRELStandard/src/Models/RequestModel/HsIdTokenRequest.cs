/*
 * Carries the fields of a token request. The JsonProperty attributes make Newtonsoft.Json read and
 * write these fields under the snake_case names grant_type, refresh_token and code rather than the
 * C# property names. All three start as null.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel
{
    public class HsIdTokenRequest : BaseModel
    {
        private string grantType;
        [Newtonsoft.Json.JsonProperty("grant_type")]
        public string GrantType{
            get { return grantType; }
            set { SetProperty(ref grantType, value); }
        }

        private string refreshToken;
        [Newtonsoft.Json.JsonProperty("refresh_token")]
        public string RefreshToken{
            get { return refreshToken; }
            set { SetProperty(ref refreshToken, value); }
        }

        private string code;
        [Newtonsoft.Json.JsonProperty("code")]
        public string Code{
            get { return code; }
            set { SetProperty(ref code, value); }
        }
    }
}
