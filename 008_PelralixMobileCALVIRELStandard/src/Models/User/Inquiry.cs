/*
 * Collects one contact inquiry in a change-notifying model: the sender's name, card number, store,
 * site key, inquiry type and device details. Each setter leaves the field alone when the new value
 * is equal; otherwise it stores the value and calls OnPropertyChanged with no argument. Strings
 * use ordinal comparison, so a change in letter case alone counts as a change, and null and empty
 * string differ.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class Inquiry : BaseModel
{
    private string _firstName;
    private string _lastName;
    private string _cardNumber;
    private string _storeName;
    private string _cMSSiteKey;
    private string _inquiryTypeId;
    private DeviceInfo _deviceInfo;

    public string FirstName
    {
        get => _firstName;
        set
        {
            if (string.Equals(_firstName, value, StringComparison.Ordinal))
            {
                return;
            }

            _firstName = value;
            OnPropertyChanged();
        }
    }

    public string LastName
    {
        get => _lastName;
        set
        {
            if (string.Equals(_lastName, value, StringComparison.Ordinal))
            {
                return;
            }

            _lastName = value;
            OnPropertyChanged();
        }
    }

    public string CardNumber
    {
        get => _cardNumber;
        set
        {
            if (string.Equals(_cardNumber, value, StringComparison.Ordinal))
            {
                return;
            }

            _cardNumber = value;
            OnPropertyChanged();
        }
    }

    public string StoreName
    {
        get => _storeName;
        set
        {
            if (string.Equals(_storeName, value, StringComparison.Ordinal))
            {
                return;
            }

            _storeName = value;
            OnPropertyChanged();
        }
    }

    public string CMSSiteKey
    {
        get => _cMSSiteKey;
        set
        {
            if (string.Equals(_cMSSiteKey, value, StringComparison.Ordinal))
            {
                return;
            }

            _cMSSiteKey = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Kept as a string, the same form as the InquiryType code constants such as "6".
    /// </summary>
    public string InquiryTypeId
    {
        get => _inquiryTypeId;
        set
        {
            if (string.Equals(_inquiryTypeId, value, StringComparison.Ordinal))
            {
                return;
            }

            _inquiryTypeId = value;
            OnPropertyChanged();
        }
    }

    public DeviceInfo DeviceInfo
    {
        get => _deviceInfo;
        set
        {
            // DeviceInfo does not override Equals, so this is a reference check. Editing fields of
            // the stored instance raises nothing, while assigning a new instance with identical
            // values always notifies.
            if (Equals(_deviceInfo, value))
            {
                return;
            }

            _deviceInfo = value;
            OnPropertyChanged();
        }
    }
}
