/*
 * Maps a token reply's access token, type and lifetime through Newtonsoft attributes; it has no
 * refresh or extra fields.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Model
{
    public class VaultTokenResponseModel
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
    }
}
