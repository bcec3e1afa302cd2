/*
 * Holds one payee address as read from and written to JSON, plus two client-side members,
 * IsChecked and SelectionStatus, that carry no JsonProperty name. Every setter compares the new
 * value with the stored one and returns early when they match, so OnPropertyChanged only runs on a
 * real change. Strings compare ordinally, value types with ==, and AuditInfo through Equals.
 * Setting IsChecked also reports SelectionStatus, because SelectionStatus is computed from
 * IsChecked and has no setter of its own to report it.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

public class Address : BaseModel
{
    private string? _addressOne;
    private string? _addressTwo;
    private string? _city;
    private string? _state;
    private string? _zip;
    /// <summary>
    /// Both combined strings are stored as received and are not built from the separate parts, so
    /// changing City, State or Zip leaves CityStateZip and AddressCityStateZip as they were.
    /// </summary>
    private string? _cityStateZip;
    private string? _addressCityStateZip;
    private bool _isChecked;
    private long _id;
    private long _payeeId;
    private bool _primaryAddress;
    private bool _hasConfirmation;
    private string? _status;
    private bool _shouldDisplay;
    private AuditInfo? _auditInfo;

    [JsonProperty("addressOne")]
    public string? AddressOne
    {
        get => _addressOne;
        set
        {
            // The ordinal comparison is case-sensitive, so "Main St" replacing "main st" counts as
            // a change and notifies; null against null is equal, but null against "" is not.
            if (string.Equals(_addressOne, value, StringComparison.Ordinal))
            {
                return;
            }

            _addressOne = value;
            OnPropertyChanged(nameof(AddressOne));
        }
    }

    [JsonProperty("addressTwo")]
    public string? AddressTwo
    {
        get => _addressTwo;
        set
        {
            if (string.Equals(_addressTwo, value, StringComparison.Ordinal))
            {
                return;
            }

            _addressTwo = value;
            OnPropertyChanged(nameof(AddressTwo));
        }
    }

    [JsonProperty("city")]
    public string? City
    {
        get => _city;
        set
        {
            if (string.Equals(_city, value, StringComparison.Ordinal))
            {
                return;
            }

            _city = value;
            OnPropertyChanged(nameof(City));
        }
    }

    [JsonProperty("state")]
    public string? State
    {
        get => _state;
        set
        {
            if (string.Equals(_state, value, StringComparison.Ordinal))
            {
                return;
            }

            _state = value;
            OnPropertyChanged(nameof(State));
        }
    }

    [JsonProperty("zip")]
    public string? Zip
    {
        get => _zip;
        set
        {
            if (string.Equals(_zip, value, StringComparison.Ordinal))
            {
                return;
            }

            _zip = value;
            OnPropertyChanged(nameof(Zip));
        }
    }

    [JsonProperty("cityStateZip")]
    public string? CityStateZip
    {
        get => _cityStateZip;
        set
        {
            if (string.Equals(_cityStateZip, value, StringComparison.Ordinal))
            {
                return;
            }

            _cityStateZip = value;
            OnPropertyChanged(nameof(CityStateZip));
        }
    }

    [JsonProperty("addressCityStateZip")]
    public string? AddressCityStateZip
    {
        get => _addressCityStateZip;
        set
        {
            if (string.Equals(_addressCityStateZip, value, StringComparison.Ordinal))
            {
                return;
            }

            _addressCityStateZip = value;
            OnPropertyChanged(nameof(AddressCityStateZip));
        }
    }

    [JsonProperty("id")]
    public long Id
    {
        get => _id;
        set
        {
            if (_id == value)
            {
                return;
            }

            _id = value;
            OnPropertyChanged(nameof(Id));
        }
    }

    [JsonProperty("payeeId")]
    public long PayeeId
    {
        get => _payeeId;
        set
        {
            if (_payeeId == value)
            {
                return;
            }

            _payeeId = value;
            OnPropertyChanged(nameof(PayeeId));
        }
    }

    /// <summary>
    /// The JSON name "isPrimaryAddress" maps to the backing field _primaryAddress, whose name lacks
    /// the "Is" prefix.
    /// </summary>
    [JsonProperty("isPrimaryAddress")]
    public bool IsPrimaryAddress
    {
        get => _primaryAddress;
        set
        {
            if (_primaryAddress == value)
            {
                return;
            }

            _primaryAddress = value;
            OnPropertyChanged(nameof(IsPrimaryAddress));
        }
    }

    [JsonProperty("hasConfirmation")]
    public bool HasConfirmation
    {
        get => _hasConfirmation;
        set
        {
            if (_hasConfirmation == value)
            {
                return;
            }

            _hasConfirmation = value;
            OnPropertyChanged(nameof(HasConfirmation));
        }
    }

    [JsonProperty("status")]
    public string? Status
    {
        get => _status;
        set
        {
            if (string.Equals(_status, value, StringComparison.Ordinal))
            {
                return;
            }

            _status = value;
            OnPropertyChanged(nameof(Status));
        }
    }

    [JsonProperty("shouldDisplay")]
    public bool ShouldDisplay
    {
        get => _shouldDisplay;
        set
        {
            if (_shouldDisplay == value)
            {
                return;
            }

            _shouldDisplay = value;
            OnPropertyChanged(nameof(ShouldDisplay));
        }
    }

    [JsonProperty("auditInfo")]
    public AuditInfo? AuditInfo
    {
        get => _auditInfo;
        set
        {
            // Equals treats two nulls as equal and null against an instance as different, so
            // clearing or first assigning AuditInfo always notifies.
            if (Equals(_auditInfo, value))
            {
                return;
            }

            _auditInfo = value;
            OnPropertyChanged(nameof(AuditInfo));
        }
    }

    public bool IsChecked
    {
        get => _isChecked;
        set
        {
            // Without this early return, re-selecting an already checked address would notify both
            // properties again for no change.
            if (_isChecked == value)
                return;
            
            _isChecked = value;
            // SelectionStatus is reported first, then IsChecked, and this call is the only place
            // SelectionStatus is ever reported.
            OnPropertyChanged(nameof(SelectionStatus));
            OnPropertyChanged(nameof(IsChecked));
        }
    }

    /// <summary>
    /// Returns one of two fixed character strings, chosen by IsChecked and recomputed on every
    /// read, so nothing is cached.
    /// </summary>
    public string SelectionStatus => IsChecked ? "\uF192" : "\uF111";
}
