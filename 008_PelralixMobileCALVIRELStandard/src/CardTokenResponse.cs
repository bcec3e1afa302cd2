/*
 * Json.NET maps the JSON "token" field onto Token, which stays null if that field is absent.
 */
using Newtonsoft.Json;

public class CardTokenResponse
{
    [JsonProperty("token")]
    public string Token { get; set; }
}
