/*
 * Reads one flag from the JSON "isDIOExpEnabled" field and notifies listeners when it changes.
 */
using MvvmHelpers;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models
{
    public class DioExperience : BaseModel
    {
        [JsonProperty("isDIOExpEnabled")]
        public bool IsDioExpEnabled
        {
            get;
            set => SetProperty(ref field, value);
        }
    }
}
