/*
 * Describes a bill pay program's settings: its fee, its delivery date, and whether it requires a
 * service address and allows rent or mortgage payments. Unlike the sibling models, no property
 * here carries a JsonProperty name, so any mapping to a payload relies on the property names
 * themselves. Each setter skips OnPropertyChanged when the new value equals the stored one.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

public class BillPayProgramDetailsResponse : BaseModel
{
    private long _programId;
    private bool _isServiceAddressRequired;
    /// <summary>
    /// Backs IsFeeRequired; nothing ties FeeAmount to this flag, so a nonzero fee can sit beside a
    /// false flag.
    /// </summary>
    private bool _feeRequired;
    private decimal _feeAmount;
    private DateTime _deliveryByDate;
    private bool _isRentOrMortgageAllowed;


    public long ProgramId
    {
        get => _programId;
        set
        {
            if (_programId == value)
            {
                return;
            }

            _programId = value;
            OnPropertyChanged(nameof(ProgramId));
        }
    }

    public bool IsServiceAddressRequired
    {
        get => _isServiceAddressRequired;
        set
        {
            if (_isServiceAddressRequired == value)
            {
                return;
            }

            _isServiceAddressRequired = value;
            OnPropertyChanged(nameof(IsServiceAddressRequired));
        }
    }

    public bool IsFeeRequired
    {
        get => _feeRequired;
        set
        {
            if (_feeRequired == value)
            {
                return;
            }

            _feeRequired = value;
            OnPropertyChanged(nameof(IsFeeRequired));
        }
    }

    public decimal FeeAmount
    {
        get => _feeAmount;
        set
        {
            // Decimal == ignores scale, so setting 5.00m over 5.0m counts as equal and raises no
            // notification.
            if (_feeAmount == value)
            {
                return;
            }

            _feeAmount = value;
            OnPropertyChanged(nameof(FeeAmount));
        }
    }

    public DateTime DeliveryByDate
    {
        get => _deliveryByDate;
        set
        {
            // DateTime == compares ticks only and ignores Kind, so the same clock time tagged Utc
            // instead of Local counts as unchanged.
            if (_deliveryByDate == value)
            {
                return;
            }

            _deliveryByDate = value;
            OnPropertyChanged(nameof(DeliveryByDate));
        }
    }

    public bool IsRentOrMortgageAllowed
    {
        get => _isRentOrMortgageAllowed;
        set
        {
            if (_isRentOrMortgageAllowed == value)
            {
                return;
            }

            _isRentOrMortgageAllowed = value;
            OnPropertyChanged(nameof(IsRentOrMortgageAllowed));
        }
    }
}
