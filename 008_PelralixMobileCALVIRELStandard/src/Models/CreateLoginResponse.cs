/*
 * Maps a login response, reading its token payload from the JSON "TokenResponse" field into
 * LoginModel.
 */
using MvvmHelpers;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class CreateLoginResponse : BaseModel
    {
        [JsonProperty(nameof(Message))]
        public new string Message
        {
            get;
            set => SetProperty(ref field, value);
        }

        [JsonProperty("StatusCode")]
        public new string StatusCode
        {
            get;
            set => SetProperty(ref field, value);
        }

        [JsonProperty("IsValid")]
        public new bool IsValid
        {
            get;
            set => SetProperty(ref field, value);
        }

        [JsonProperty("TokenResponse")]
        public LoginModel LoginModel {
            get;
            set => SetProperty(ref field, value);
        }
    }
}
