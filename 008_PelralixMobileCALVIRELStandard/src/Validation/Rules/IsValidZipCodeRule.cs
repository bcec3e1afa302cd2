/*
 * Accepts a string of 5 to 9 characters, after hyphens are removed, that parses as an int.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class IsValidZipCodeRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        // A value that is not a string leaves number null, and CheckInvalid then rejects it.
        var number = value as string;
        if( value is null )
        {
            return false;
        }

        if(number != null && number.Contains("-"))
        {
            // For example, "12345-6789" becomes "123456789", which has nine digits and parses as
            // an int.
            number = number.Replace("-", "");
        }

        return CheckInvalid(number) ? false : true;
    }

    private bool CheckInvalid(string zipCode)
    {
        if(zipCode == null)
            return true;
        if (zipCode.Length < 5)
            return true;
        if (zipCode.Length > 9)
            return true;
        
        return !int.TryParse(zipCode, out var _ );
    }
}
