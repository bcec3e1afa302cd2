/*
 * Accepts a value whose string form has 4 to 15 characters and parses as a long.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class IsValidProductUpcRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        if(value is null)
        {
            return false;
        }
        else if (value.ToString().Length < 4)
        {
            return false;
        }
        else if (value.ToString().Length > 15)
        {
            return false;
        }
        else if (!long.TryParse(value.ToString(), out _))
        {
            return false;
        }
        else
        {
            return true;
        }
    }
}
