/*
 * Maps the error and error_description JSON fields of an HTTP error body onto public fields.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Models
{
    public class HttpErrorResponseModel
    {
        [JsonProperty("error")]
        public string Error;

        [JsonProperty("error_description")]
        public string ErrorDescription;
    }
}
