/*
 * Accepts a value whose string form contains exactly ten digits, ignoring every other character.
 */
using System.Text.RegularExpressions;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class IsValidPhoneNumberRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        if(value is null)
        {
            return false;
        }

        // Separators are discarded: "12-34-56-78-90" leaves ten digits and passes.
        var replace = Regex.Replace(value.ToString(), "[^0-9]", string.Empty);
        if(replace.Length != 10)
        {
            return false;
        }
        return true;
    }
}
