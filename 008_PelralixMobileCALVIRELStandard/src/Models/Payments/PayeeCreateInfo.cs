using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

/// <summary>
/// The payee a household payee record points at; an Id of 0 means the payee does not exist on
/// the server yet.
/// </summary>
public class PayeeCreateInfo : BaseModel
{
    [JsonProperty("id")]
    public long Id { get; set; }
}
