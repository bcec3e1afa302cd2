/*
 * Change-notifying holder of the HasFunds flag; assigning the current value raises nothing.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class CardReplacementInfo : BaseModel
{
    private bool _hasFunds;

    public bool HasFunds
    {
        get => _hasFunds;
        set
        {
            if (_hasFunds == value)
            {
                return;
            }

            _hasFunds = value;
            OnPropertyChanged();
        }
    }
}
