/*
 * Accepts a value only when its string form matches a configured regular expression, optionally
 * ignoring case, and gives up after 250 ms.
 */
using System;
using System.Text.RegularExpressions;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class AllowedCharacterRule<T> : IValidationRule<T>
{
    public string AllowedCharactersRegex { get; init; } = string.Empty;

    public bool IgnoreCase { get; init; }

    public string Message { get; set; }

    public bool Check(T value)
    {
        // A value that is not a string is checked as an empty string.
        var number = value as string ?? string.Empty;
        try
        {
            if (IgnoreCase)
            {
                return Regex.IsMatch(number, AllowedCharactersRegex, RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
            }

            return Regex.IsMatch(number, AllowedCharactersRegex, RegexOptions.None, TimeSpan.FromMilliseconds(250));
        }
        catch (RegexMatchTimeoutException)
        {
            return false;
        }
    }
}
