/*
 * Carries one string read from the JSON "token" field.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class CardTokenResponse
{
    [JsonProperty("token")]
    public string Token { get; set; }
}
