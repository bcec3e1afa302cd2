/*
 * Describes one promotion in a change-notifying model: identifier, type, icon, site key code,
 * reward category, network type, and flags for debit and for online or in-store shopping. Every
 * setter returns early when the value is unchanged; otherwise it stores the value and calls
 * OnPropertyChanged with no argument.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class SimplePromotion : BaseModel
{
    private long _id;
    private string _type;
    private string _icon;
    private string _siteKeyCode;
    private bool _isDebit;
    private string _rewardCategory;
    private bool _onlineShoppingEnabled;
    private bool _isInStoreShoppingEnabled;
    private string _networkType;

    /// <summary>
    /// Explicit parameterless constructor; fields keep their defaults, so Id is 0, flags are false
    /// and strings are null.
    /// </summary>
    public SimplePromotion()
    {
    }

    public long Id
    {
        get => _id;
        set
        {
            // On a new instance, assigning 0 is skipped and raises nothing, since the field
            // already holds 0.
            if (_id == value)
            {
                return;
            }

            _id = value;
            OnPropertyChanged();
        }
    }

    public string Type
    {
        get => _type;
        set
        {
            // Ordinal comparison: null and empty string differ, so assigning "" over null
            // notifies, and changing "a" to "A" also notifies.
            if (string.Equals(_type, value, StringComparison.Ordinal))
            {
                return;
            }

            _type = value;
            OnPropertyChanged();
        }
    }

    public string Icon
    {
        get => _icon;
        set
        {
            if (string.Equals(_icon, value, StringComparison.Ordinal))
            {
                return;
            }

            _icon = value;
            OnPropertyChanged();
        }
    }

    public string SiteKeyCode
    {
        get => _siteKeyCode;
        set
        {
            if (string.Equals(_siteKeyCode, value, StringComparison.Ordinal))
            {
                return;
            }

            _siteKeyCode = value;
            OnPropertyChanged();
        }
    }

    public bool IsDebit
    {
        get => _isDebit;
        set
        {
            // Boolean flags notify only on an actual flip; assigning false on a fresh instance
            // raises nothing.
            if (_isDebit == value)
            {
                return;
            }

            _isDebit = value;
            OnPropertyChanged();
        }
    }

    public string RewardCategory
    {
        get => _rewardCategory;
        set
        {
            if (string.Equals(_rewardCategory, value, StringComparison.Ordinal))
            {
                return;
            }

            _rewardCategory = value;
            OnPropertyChanged();
        }
    }

    public bool OnlineShoppingEnabled
    {
        get => _onlineShoppingEnabled;
        set
        {
            if (_onlineShoppingEnabled == value)
            {
                return;
            }

            _onlineShoppingEnabled = value;
            OnPropertyChanged();
        }
    }

    public bool IsInStoreShoppingEnabled
    {
        get => _isInStoreShoppingEnabled;
        set
        {
            if (_isInStoreShoppingEnabled == value)
            {
                return;
            }

            _isInStoreShoppingEnabled = value;
            OnPropertyChanged();
        }
    }

    public string NetworkType
    {
        get => _networkType;
        set
        {
            if (string.Equals(_networkType, value, StringComparison.Ordinal))
            {
                return;
            }

            _networkType = value;
            OnPropertyChanged();
        }
    }
}
