/*
 * Holds one card's identifier, two card numbers, expiry date and security code in a
 * change-notifying model. Each setter returns early on an unchanged value; otherwise it stores the
 * value and calls OnPropertyChanged.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class VaultCard : BaseModel
{
    private long _id;
    private string _s3PanNumber;
    private string _debitPanNumber;
    private DateTime _expirationDate;
    private string _cvv;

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

    public string S3PanNumber
    {
        get => _s3PanNumber;
        set
        {
            // Ordinal comparison, so null and empty string count as different values.
            if (string.Equals(_s3PanNumber, value, StringComparison.Ordinal))
            {
                return;
            }

            _s3PanNumber = value;
            OnPropertyChanged();
        }
    }

    public string DebitPanNumber
    {
        get => _debitPanNumber;
        set
        {
            if (string.Equals(_debitPanNumber, value, StringComparison.Ordinal))
            {
                return;
            }

            _debitPanNumber = value;
            OnPropertyChanged();
        }
    }

    public DateTime ExpirationDate
    {
        get => _expirationDate;
        set
        {
            // DateTime.Equals compares ticks only, so a value differing just in Kind counts as
            // unchanged. The field starts at DateTime.MinValue.
            if (DateTime.Equals(_expirationDate, value))
            {
                return;
            }

            _expirationDate = value;
            OnPropertyChanged();
        }
    }

    public string Cvv
    {
        get => _cvv;
        set
        {
            if (string.Equals(_cvv, value, StringComparison.Ordinal))
            {
                return;
            }

            _cvv = value;
            OnPropertyChanged();
        }
    }
}
