/*
 * Extends the address-verification model with contact fields, an error message, a warning level, a
 * suggested address and a nullable update status. Most properties are settable and notify only on
 * change, but ErrorMessage and WarningLevel can be set only during object initialization.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class ShippingVerificationModel : AddressVerificationModel
{
    private string _phone;

    public string Phone
    {
        get => _phone;
        set
        {
            if (string.Equals(_phone, value, StringComparison.Ordinal))
                return;

            _phone = value;
            OnPropertyChanged();
        }
    }

    private string _emailAddress;

    public string EmailAddress
    {
        get => _emailAddress;
        set
        {
            if (string.Equals(_emailAddress, value, StringComparison.Ordinal))
                return;

            _emailAddress = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The init accessor may assign this readonly field; during initialization the field still
    /// holds null, so initializing ErrorMessage to null hits the early return and raises no
    /// notification.
    /// </summary>
    private readonly string _errorMessage;

    public string ErrorMessage
    {
        get => _errorMessage;
        init
        {
            if (string.Equals(_errorMessage, value, StringComparison.Ordinal))
                return;

            _errorMessage = value;
            OnPropertyChanged();
        }
    }

    private readonly WarningLevels _warningLevel;

    public WarningLevels WarningLevel
    {
        get => _warningLevel;
        init
        {
            if (_warningLevel == value)
                return;

            _warningLevel = value;
            OnPropertyChanged();
        }
    }

    private Address _suggestedAddress;

    public Address SuggestedAddress
    {
        get => _suggestedAddress;
        set
        {
            if (Equals(_suggestedAddress, value))
                return;

            _suggestedAddress = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Three states: null, true and false; Equals treats two nulls as equal, so setting null over
    /// null raises nothing.
    /// </summary>
    private bool? _updateStatus;

    public bool? UpdateStatus
    {
        get => _updateStatus;
        set
        {
            if (Equals(_updateStatus, value)) return;
            _updateStatus = value;
            OnPropertyChanged();
        }
    }
}
