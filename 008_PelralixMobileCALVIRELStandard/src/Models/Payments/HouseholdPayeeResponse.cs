/*
 * Carries a duplicate-check result: a flag and the ids of the matching payee and payee address,
 * mapped to JSON by attribute names. Setters notify only when a value actually changes. The ids
 * are non-nullable longs, so a payload that omits them leaves them at 0, and nothing here ties
 * them to the flag.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

public class HouseholdPayeeResponse : BaseModel
{
    private bool _isDuplicatePayeeAddress;
    private long _duplicatePayeeId;
    private long _duplicatePayeeAddressId;

    [JsonProperty("isDuplicatePayeeAddress")]
    public bool IsDuplicatePayeeAddress
    {
        get => _isDuplicatePayeeAddress;
        set
        {
            if (_isDuplicatePayeeAddress == value)
            {
                return;
            }

            _isDuplicatePayeeAddress = value;
            OnPropertyChanged(nameof(IsDuplicatePayeeAddress));
        }
    }

    [JsonProperty("duplicatePayeeId")]
    public long DuplicatePayeeId
    {
        get => _duplicatePayeeId;
        set
        {
            if (_duplicatePayeeId == value)
            {
                return;
            }

            _duplicatePayeeId = value;
            OnPropertyChanged(nameof(DuplicatePayeeId));
        }
    }

    [JsonProperty("duplicatePayeeAddressId")]
    public long DuplicatePayeeAddressId
    {
        get => _duplicatePayeeAddressId;
        set
        {
            if (_duplicatePayeeAddressId == value)
            {
                return;
            }

            _duplicatePayeeAddressId = value;
            OnPropertyChanged(nameof(DuplicatePayeeAddressId));
        }
    }
}
