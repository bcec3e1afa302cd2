/*
 * Wraps one Profile and notifies only when Equals judges the assigned Profile different.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class UserProfileResponse : BaseModel
{
    private Profile _profile;

    public Profile Profile
    {
        get => _profile;
        set
        {
            if (Equals(_profile, value))
            {
                return;
            }

            _profile = value;
            OnPropertyChanged();
        }
    }
}
