/*
 * Holds one card's server data in a change-notifying model and derives display values from it.
 * Each setter returns early on an unchanged value; otherwise it stores the value and calls
 * OnPropertyChanged. Several setters also name the computed properties that read their field:
 * CardNumber feeds Last4 and AccessibleCardNumber, TypeOfCard feeds AccessibleCardNumber, CardText
 * feeds AccessibleCardText, and CardStatus feeds IsActive, CardStatusColor, NeedsActivation and
 * IsFrozen. Members marked JsonIgnore are skipped by Newtonsoft, and status strings are matched
 * exactly and case-sensitively.
 */
using Newtonsoft.Json;
using Color = Microsoft.Maui.Graphics.Color;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class Card : BaseModel
{
    private string _imageUrl;
    private bool _isCardReplaceAllowed;
    /// <summary>
    /// Raw type as received; TypeOfCard remaps it on read, while GetCardType returns it unchanged.
    /// </summary>
    private string _typeofCard;
    private string _cardText;
    private string _cardStatus;
    private long _id;
    private string _cardNumber;
    private Status _status;
    private bool _isS3Card;
    private bool _isDualCard;
    private bool _isVisa;
    private string _ivrCardActivationNumber;
    private string _cardProductType;
    private string _activationText;

    public string ImageUrl
    {
        get => _imageUrl;
        set
        {
            if (string.Equals(_imageUrl, value, StringComparison.Ordinal))
            {
                return;
            }

            _imageUrl = value;
            OnPropertyChanged();
        }
    }

    public bool IsCardReplaceAllowed
    {
        get => _isCardReplaceAllowed;
        set
        {
            if (_isCardReplaceAllowed == value)
            {
                return;
            }

            _isCardReplaceAllowed = value;
            OnPropertyChanged();
        }
    }

    public string TypeOfCard
    {
        // DEBIT, DUAL and S3MAG read as VISA, case-sensitively. For example, stored "DUAL" gives
        // "VISA", and any other value, including null, passes through.
        get => _typeofCard switch
        {
            "DEBIT" or "DUAL" or "S3MAG" => "VISA",
            _ => _typeofCard
        };
        set
        {
            // Compares with the raw field, not the mapped getter, so changing "DEBIT" to "VISA"
            // notifies even though TypeOfCard reads "VISA" both times.
            if (string.Equals(_typeofCard, value, StringComparison.Ordinal))
            {
                return;
            }

            _typeofCard = value;
            OnPropertyChanged(nameof(AccessibleCardNumber));
            OnPropertyChanged(nameof(TypeOfCard));
        }
    }

    public string GetCardType()
    {
        return _typeofCard;
    }

    public string CardText
    {
        get => _cardText;
        set
        {
            if (string.Equals(_cardText, value, StringComparison.Ordinal))
            {
                return;
            }

            _cardText = value;
            OnPropertyChanged(nameof(AccessibleCardText));
            OnPropertyChanged(nameof(CardText));
        }
    }

    public string CardStatus
    {
        get => _cardStatus;
        set
        {
            if (string.Equals(_cardStatus, value, StringComparison.Ordinal))
            {
                return;
            }

            _cardStatus = value;
            OnPropertyChanged(nameof(IsActive));
            OnPropertyChanged(nameof(CardStatusColor));
            OnPropertyChanged(nameof(NeedsActivation));
            OnPropertyChanged(nameof(IsFrozen));
            OnPropertyChanged(nameof(CardStatus));
        }
    }
        
    /// <summary>
    /// For example, "4111222233334444" gives "4444". A null number gives null, and the number needs
    /// at least four characters. It has no field, so CardNumber's setter notifies it.
    /// </summary>
    public string Last4 => CardNumber?.Substring(CardNumber.Length - 4, 4);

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
            OnPropertyChanged(nameof(Last4));
            OnPropertyChanged(nameof(AccessibleCardNumber));
            OnPropertyChanged(nameof(CardNumber));
        }
    }

    public Status Status
    {
        get => _status;
        set
        {
            // Status does not override Equals, so this is a reference check: a new Status with the
            // same Code still counts as a change.
            if (Equals(_status, value))
            {
                return;
            }

            _status = value;
            OnPropertyChanged();
        }
    }

    public bool IsS3Card
    {
        get => _isS3Card;
        set
        {
            if (_isS3Card == value)
            {
                return;
            }

            _isS3Card = value;
            OnPropertyChanged();
        }
    }

    public bool IsDualCard
    {
        get => _isDualCard;
        set
        {
            if (_isDualCard == value)
            {
                return;
            }

            _isDualCard = value;
            OnPropertyChanged();
        }
    }

    public bool IsVisa
    {
        get => _isVisa;
        set
        {
            if (_isVisa == value)
            {
                return;
            }

            _isVisa = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Exact match, so "active" or null give false.
    /// </summary>
    public bool IsActive => CardStatus == "Active";

    public string IvrCardActivationNumber
    {
        get => _ivrCardActivationNumber;
        set
        {
            if (string.Equals(_ivrCardActivationNumber, value, StringComparison.Ordinal))
            {
                return;
            }

            _ivrCardActivationNumber = value;
            OnPropertyChanged();
        }
    }

    public string CardProductType
    {
        get => _cardProductType;
        set
        {
            if (string.Equals(_cardProductType, value, StringComparison.Ordinal))
            {
                return;
            }

            _cardProductType = value;
            OnPropertyChanged();
        }
    }

    [JsonIgnore]
    public Color CardStatusColor
    {
        get
        {
            // Null and unrecognized statuses get the CardInactive resource, "Active" gets
            // CardActive, and both waiting texts get yellow. With no Application.Current, the
            // resource branches give null.
            return CardStatus switch
            {
                null => (Color)Application.Current?.Resources["CardInactive"], "Active" => (Color)Application.Current?.Resources["CardActive"], "Waiting" or "Waiting for Activation" => Colors.Yellow,
                _ => (Color)Application.Current?.Resources["CardInactive"]
            };
        }
    }

    [JsonIgnore]
    public bool NeedsActivation => CardStatus is "Waiting" or "Waiting for Activation";

    /// <summary>
    /// JsonIgnore keeps Newtonsoft from reading or writing it, so it only holds what code assigns.
    /// </summary>
    [JsonIgnore]
    public string ActivationText
    {
        get => _activationText;
        set
        {
            if (string.Equals(_activationText, value, StringComparison.Ordinal))
            {
                return;
            }

            _activationText = value;
            OnPropertyChanged();
        }
    }

    [JsonIgnore]
    public string AccessibleCardText => $"{AppResources.Landing_Card_Header} {CardText}";
    [JsonIgnore]
    public bool IsFrozen => CardStatus == "Frozen";
    /// <summary>
    /// Uses the mapped TypeOfCard and the whole CardNumber, so a "DEBIT" card is described as VISA.
    /// </summary>
    [JsonIgnore]
    public string AccessibleCardNumber => string.Format(AppResources.YourCard, TypeOfCard) + " Image " + CardNumber;

    /// <summary>
    /// Invariant lowercasing makes "Digital" and "DIGITAL" match, and a null product type gives
    /// false. Because it is a method, it raises no notification.
    /// </summary>
    public bool IsDigitalCard() => CardProductType?.ToLowerInvariant() == "digital";
}
