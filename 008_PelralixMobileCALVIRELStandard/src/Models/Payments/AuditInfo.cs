/*
 * Plain JSON container for who added and who last updated a record, when and from what source. It
 * does not derive from BaseModel, so its auto-properties report no changes when set.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

public class AuditInfo
{
    [JsonProperty("addedDate")]
    public DateTimeOffset AddedDate { get; set; }

    [JsonProperty("addedUser")]
    public string? AddedUser { get; set; }

    [JsonProperty("addedSource")]
    public string? AddedSource { get; set; }

    [JsonProperty("updatedDate")]
    public DateTimeOffset UpdatedDate { get; set; }

    [JsonProperty("updatedUser")]
    public string? UpdatedUser { get; set; }

    [JsonProperty("updatedSource")]
    public string? UpdatedSource { get; set; }
}
