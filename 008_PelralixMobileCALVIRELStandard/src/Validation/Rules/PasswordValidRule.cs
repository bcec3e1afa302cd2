/*
 * Requires 8 to 24 characters, with at least one digit, one uppercase letter and one lowercase
 * letter, and a first character that is not a dot.
 */
using System.Text.RegularExpressions;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class PasswordValidRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    /// <summary>
    /// The lookaheads test the whole string from its start, and the negative lookahead looks at the
    /// first character only.
    /// </summary>
    readonly Regex _passwordRegex = new Regex(@"(?=^.{8,24}$)(?=.*\d)(?![.\n])(?=.*[A-Z])(?=.*[a-z]).*$");

    public bool Check(T value)
    {
        if (value is null)
        {
            return false;
        }

        return _passwordRegex.IsMatch(value.ToString());
    }
}
