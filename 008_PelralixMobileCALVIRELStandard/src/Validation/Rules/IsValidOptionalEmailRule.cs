/*
 * Like the email rule, but a missing value is allowed. When a value is present, it must contain an
 * @ and use only letters, digits, dots, hyphens and underscores after its domain is converted to
 * ASCII.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

public class IsValidOptionalEmailRule<T> : IValidationRule<T>
{
    public string Message { get; set; }

    public bool Check(T value)
    {
        string DomainMapper(Match match)
        {
            // IdnMapping class with default property values.
            IdnMapping idn = new IdnMapping();

            string domainName = idn.GetAscii(match.Groups[2].Value);
            return match.Groups[1].Value + domainName;
        }

        var input = value?.ToString();

        // Leaving the field blank satisfies this rule.
        if (string.IsNullOrWhiteSpace(input))
        {
            return true;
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
            // Either side of the @ may be empty and no dot is required. Any space, plus sign or
            // second @ makes the value fail.
            return Regex.IsMatch(input,
                @"^[\.a-zA-Z0-9\-_]*@[\.a-zA-Z0-9\-_]*$",
                RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));
        }
        catch (RegexMatchTimeoutException)
        {
            return false;
        }
    }
}
