/*
 * Holds a user's profile values as strings, set only through init accessors that assign readonly
 * fields, so they cannot change after object initialization. Each init accessor still follows the
 * change-notifying pattern: it compares with the current field, which is null at that point, and
 * stores and notifies only when they differ. Date of birth, household size and gender stay as
 * text, with no parsing or validation here.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class Profile : BaseModel
{
    private readonly string _firstName;
    private readonly string _lastName;
    private readonly string _zipCode;
    private readonly string _alternateEmail;
    private readonly string _dateOfBirth;
    private readonly string _householdSize;
    private readonly string _gender;

    public string FirstName
    {
        get => _firstName;
        // Init accessors may assign readonly fields. Passing null is skipped because the field
        // already holds null, so no notification fires.
        init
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
        init
        {
            if (string.Equals(_lastName, value, StringComparison.Ordinal))
            {
                return;
            }

            _lastName = value;
            OnPropertyChanged();
        }
    }

    public string ZipCode
    {
        get => _zipCode;
        init
        {
            if (string.Equals(_zipCode, value, StringComparison.Ordinal))
            {
                return;
            }

            _zipCode = value;
            OnPropertyChanged();
        }
    }

    public string AlternateEmail
    {
        get => _alternateEmail;
        init
        {
            if (string.Equals(_alternateEmail, value, StringComparison.Ordinal))
            {
                return;
            }

            _alternateEmail = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Stored as given; no date format is enforced.
    /// </summary>
    public string DateOfBirth
    {
        get => _dateOfBirth;
        init
        {
            if (string.Equals(_dateOfBirth, value, StringComparison.Ordinal))
            {
                return;
            }

            _dateOfBirth = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// A string, not a number, so a value such as "4" passes through unchanged.
    /// </summary>
    public string HouseholdSize
    {
        get => _householdSize;
        init
        {
            if (string.Equals(_householdSize, value, StringComparison.Ordinal))
            {
                return;
            }

            _householdSize = value;
            OnPropertyChanged();
        }
    }

    public string Gender
    {
        get => _gender;
        init
        {
            if (string.Equals(_gender, value, StringComparison.Ordinal))
            {
                return;
            }

            _gender = value;
            OnPropertyChanged();
        }
    }
}
