/*
 * Accepts a value whose string form looks like a single-address email. The domain is first
 * converted to its ASCII form, so non-ASCII domains are checked by their encoded names.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class IsValidEmailRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        // Replaces everything after the first @ with the ASCII form that IdnMapping produces,
        // keeping the @ itself.
        string DomainMapper(Match match)
        {
            // IdnMapping class with default property values.
            IdnMapping idn = new IdnMapping();

            string domainName = idn.GetAscii(match.Groups[2].Value);
            return match.Groups[1].Value + domainName;
        }

        var input = value?.ToString();

        // A null or blank value fails this rule.
        if (string.IsNullOrWhiteSpace(input))
        {
            return false;
        }

        try
        {
            input = Regex.Replace(input, @"(@)(.+)$", DomainMapper,
                                        RegexOptions.None, TimeSpan.FromMilliseconds(200));
        }
        catch (RegexMatchTimeoutException)
        {
            return false;
        }
        catch (ArgumentException)
        {
            return false;
        }

        try
        {
            return Regex.IsMatch(input,
                @"^[^@\s]+@[^@\s]+\.[^@\s]+$",
                RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
        }
        catch (RegexMatchTimeoutException)
        {
            return false;
        }
    }
}
